namespace WindowsClientApi.Services.Certificates;

/// <summary>
///     Result DTO for setting value for valid days.
/// </summary>
[Dto]
public class ValidDaysSetResultDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ValidDaysSetResultDto"/> class.
    /// </summary>
    /// <param name="status"><see cref="ValidDaysSetStatus" />.</param>
    public ValidDaysSetResultDto(ValidDaysSetStatus status)
    {
        // Status is the only payload; the parameterless constructor leaves it at the enum's zero
        // value.
        Status = status;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ValidDaysSetResultDto"/> class.
    ///     <para>
    ///         Requied by conversion from DTO to COM.
    ///     </para>
    /// </summary>
    public ValidDaysSetResultDto()
    {
    }

    /// <summary>
    ///     Gets the set valid days result.
    /// </summary>
    [JsonInclude]
    public ValidDaysSetStatus Status { get; set; }
}
