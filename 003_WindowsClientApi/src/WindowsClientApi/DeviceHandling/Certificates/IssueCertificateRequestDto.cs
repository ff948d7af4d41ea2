/*
 * Defines the request to issue a new self-signed certificate and the result that returns it. The
 * request carries the private key password, subject fields, validity in days, four key usage
 * flags, and DNS and IP subject alternative names. The result holds only the issued certificate
 * bytes, which may be null.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    ///     Request for issue a new self-signed certificate.
    /// </summary>
    [Dto]
    public class IssueCertificateRequestDto : Dto
    {
        /// <summary>
        /// The server id goes to the base. Only the password, common name and valid days are
        /// required. Organization and country default to empty strings, and all four usage flags
        /// default to false.
        /// </summary>
        public IssueCertificateRequestDto(Guid serverId,
                                          string privateKeyPassword,
                                          string subjectCommonName,
                                          int validDays,
                                          string subjectOrganization = "",
                                          string subjectCountry = "",
                                          bool isUsedForServerAuthentication = false,
                                          bool isUsedForClientAuthentication = false,
                                          bool isUsedForDigitalSignatures = false,
                                          bool isUsedForNonRepudiationAuthentication = false,
                                          IList<string> subjectAlternativeNamesDns = null,
                                          IList<string> subjectAlternativeNamesIp = null) : base(serverId)
        {
            PrivateKeyPassword = privateKeyPassword;
            SubjectCommonName = subjectCommonName;
            ValidDays = validDays;
            SubjectOrganization = subjectOrganization;
            SubjectCountry = subjectCountry;
            IsUsedForServerAuthentication = isUsedForServerAuthentication;
            IsUsedForClientAuthentication = isUsedForClientAuthentication;
            IsUsedForDigitalSignatures = isUsedForDigitalSignatures;
            IsUsedForNonRepudiationAuthentication = isUsedForNonRepudiationAuthentication;
            // A null argument becomes a new empty list, so after this constructor neither
            // alternative name list is null. For example, passing nothing yields two empty lists.
            SubjectAlternativeNamesDns = subjectAlternativeNamesDns ?? new List<string>();
            SubjectAlternativeNamesIp = subjectAlternativeNamesIp ?? new List<string>();
        }

        /// <summary>
        /// For deserialization; all properties, including both lists, stay at default or null until
        /// filled.
        /// </summary>
        public IssueCertificateRequestDto()
        {
        }

        /// <summary>
        /// Password used for the issued certificate's private key.
        /// </summary>
        [JsonInclude]
        public string PrivateKeyPassword { get; set; }

        [JsonInclude]
        public string SubjectCommonName { get; set; }

        /// <summary>
        /// Validity length in days, passed through unchanged; this class does no range check.
        /// </summary>
        [JsonInclude]
        public int ValidDays { get; set; }

        /// <summary>
        /// Empty string when not supplied to the full constructor.
        /// </summary>
        [JsonInclude]
        public string SubjectOrganization { get; set; }

        [JsonInclude]
        public string SubjectCountry { get; set; }

        /// <summary>
        /// The four usage flags are independent, so any combination can be requested.
        /// </summary>
        [JsonInclude]
        public bool IsUsedForServerAuthentication { get; set; }

        [JsonInclude]
        public bool IsUsedForClientAuthentication { get; set; }

        [JsonInclude]
        public bool IsUsedForDigitalSignatures { get; set; }

        [JsonInclude]
        public bool IsUsedForNonRepudiationAuthentication { get; set; }

        /// <summary>
        /// DNS names to include as subject alternative names; never null after the full
        /// constructor.
        /// </summary>
        [JsonInclude]
        public IList<string> SubjectAlternativeNamesDns { get; set; }

        /// <summary>
        /// IP addresses to include as subject alternative names, held as strings.
        /// </summary>
        [JsonInclude]
        public IList<string> SubjectAlternativeNamesIp { get; set; }
    }

    /// <summary>
    /// Result for issuing a certificate
    /// </summary>
    [Dto]
    public class IssueCertificateResultDto
    {
        /// <summary>Constructor</summary>
        public IssueCertificateResultDto(byte[] issuedCertificateBytes)
        {
            // Stored as given; the property is marked CanBeNull.
            IssuedCertificateBytes = issuedCertificateBytes;
        }

        /// <summary>Constructor</summary>
        public IssueCertificateResultDto()
        {
        }

        /// <summary>
        /// The content of a certificate that has been issued
        /// </summary>
        [JsonInclude]
        [CanBeNull]
        public byte[] IssuedCertificateBytes { get; set; }
    }
}
