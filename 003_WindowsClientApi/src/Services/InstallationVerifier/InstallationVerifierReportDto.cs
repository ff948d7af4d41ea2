/*
 * Holds a verifier report document as raw bytes with its creation date; the bytes serialize as a
 * Base64 string.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.InstallationVerifier;

[Dto]
public class InstallationVerifierReportDto(DateTime creationDate, byte[] document)
{
    public InstallationVerifierReportDto() : this(default, default!)
    {
    }

    [JsonInclude]
    public DateTime CreationDate { get; set; } = creationDate;

    [JsonInclude]
    public byte[] Document { get; set; } = document;
}
