namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Contains information about the range of allowed mount values.
/// </summary>
[Dto]
public class ComponentActionRangeDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionRangeDto"/> class.
    /// </summary>
    /// <param name="min">Minimum value.</param>
    /// <param name="max">Maximum value.</param>
    public ComponentActionRangeDto(int? min, int? max)
    {
        // Either bound may be null, leaving that side unset; min is not checked to be at most max,
        // so a range of 5 to 2 is stored as given.
        Min = min;
        // With builds its result through this constructor, so any validation added here also
        // applies to copies.
        Max = max;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionRangeDto"/> class.
    /// </summary>
    public ComponentActionRangeDto()
    {
    }

    /// <summary>
    ///     Gets the minimum value.
    /// </summary>
    [JsonInclude]
    public int? Min { get; set; }

    /// <summary>
    ///     Gets the maximum value.
    /// </summary>
    [JsonInclude]
    public int? Max { get; set; }

    /// <summary>
    ///     Returns a new <see cref="ComponentActionRangeDto" /> instance
    ///     with the given parameters replaced by the given values.
    /// </summary>
    /// <param name="min">If specified, replaces the <c>Min</c> property of the new instance.</param>
    /// <param name="max">If specified, replaces the <c>Max</c> property of the new instance.</param>
    /// <returns>The newly created object.</returns>
    public ComponentActionRangeDto With(With<int?> min = default, With<int?> max = default)
        => new(min.Or(Min), max.Or(Max));
}
