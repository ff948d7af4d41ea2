using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// CertificateDetailsDto is used to transfer information about a certificate subject, issuer, etc.
/// </summary>
[Dto]
public class CertificateDetailsDto : Dto
{
    /// <summary>
    /// A plain name/value pair, e.g. Field "Subject" with its text; neither part is validated.
    /// </summary>
    public CertificateDetailsDto(string field, string value)
    {
        Field = field;
        Value = value;
    }

    public CertificateDetailsDto()
    {
    }

    /// <summary>
    /// The field type, for example "Subject" or "Version".
    /// </summary>
    [JsonInclude]
    public string Field { get; set; }

    /// <summary>
    /// The value of the field.
    /// </summary>
    [JsonInclude]
    public string Value { get; set; }
}
