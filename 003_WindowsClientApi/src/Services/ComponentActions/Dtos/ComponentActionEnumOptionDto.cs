namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Represents an enum options for an enum-type Component Action parameter.
/// </summary>
[Dto]
public class ComponentActionEnumOptionDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionEnumOptionDto"/> class.
    /// </summary>
    /// <param name="id">The unique identifier for the enum option.</param>
    /// <param name="name">The name of the enum option.</param>
    public ComponentActionEnumOptionDto(
        string id,
        string name)
    {
        // Id and Name are stored without checks. With creates its result through this constructor,
        // so any check added here also applies to copies made by With.
        Id = id;
        Name = name;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionEnumOptionDto"/> class.
    /// </summary>
    public ComponentActionEnumOptionDto()
    {
    }

    /// <summary>
    ///     Gets the unique identifier for the enum option.
    /// </summary>
    [JsonInclude]
    public string Id { get; set; }

    /// <summary>
    ///     Gets the name of the enum option.
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }

    /// <summary>
    ///     Returns a new <see cref="ComponentActionEnumOptionDto" /> instance
    ///     with the given parameters replaced by the given values.
    /// </summary>
    /// <param name="id">If specified, replaces the <c>Id</c> property of the new instance.</param>
    /// <param name="name">If specified, replaces the <c>Name</c> property of the new instance.</param>
    /// <returns>The newly created object.</returns>
    public ComponentActionEnumOptionDto With(With<string> id = default, With<string> name = default)
        => new(id.Or(Id), name.Or(Name));
}
