using System;
using JetBrains.Annotations;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>Result for a renewal of a remoting certificate</summary>
    [Dto]
    public class RenewRemotingCertificateResultDto
    {
        /// <summary>Constructor</summary>
        public RenewRemotingCertificateResultDto(
            bool isSuccessful,
            [CanBeNull] DateTime? newCertificateValidFromDateTime)
        {
            // The date may be null, so check IsSuccessful before relying on it. It is expected in
            // UTC per its doc.
            IsSuccessful = isSuccessful;
            NewCertificateValidFromDateTime = newCertificateValidFromDateTime;
        }

        /// <summary>Constructor</summary>
        public RenewRemotingCertificateResultDto()
        {
        }

        /// <summary>Wheter the operation was successful</summary>
        [JsonInclude]
        public bool IsSuccessful { get; set; }

        /// <summary>The time when the remoting certificate validity starts, UTC.</summary>
        [JsonInclude]
        [CanBeNull]
        public DateTime? NewCertificateValidFromDateTime { get; set; }
    }
}
