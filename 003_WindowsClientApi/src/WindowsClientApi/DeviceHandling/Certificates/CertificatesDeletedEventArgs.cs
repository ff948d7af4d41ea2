/*
 * Server event listing the ids of certificates that were deleted.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>Event args for certificates deleted event.</summary>
[Dto]
public class CertificatesDeletedEventArgs : ServerEventArgs
{
    /// <summary>
    /// The list is stored as given.
    /// </summary>
    public CertificatesDeletedEventArgs(IReadOnlyList<CertificateIdDto> deletedCertificates)
    {
        DeletedCertificates = deletedCertificates;
    }

    /// <summary>
    /// For deserialization; DeletedCertificates stays null until filled.
    /// </summary>
    public CertificatesDeletedEventArgs()
    {
    }

    /// <summary>
    /// Each entry wraps one deleted certificate's integer id.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<CertificateIdDto> DeletedCertificates { get; set; }
}
