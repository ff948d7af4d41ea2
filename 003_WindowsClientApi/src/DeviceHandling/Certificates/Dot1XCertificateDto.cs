/*
 * Carries the details of one Dot1X certificate: id, type, validity window and status, issuer,
 * subject, completeness flag, detail entries and thumbprint. The constructor assigns every value
 * unchanged and runs no checks. Nothing here ties ValidityPeriodStatus to ValidFrom and ValidTo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
namespace WindowsClientApi.DeviceHandling.Certificates
{
    [DataContract]
    public class Dot1XCertificateDto : Dto
    {
        /// <summary>
        /// The parameter order differs from the property order, with the dates before the type and
        /// the flags, so use argument names when calling if in doubt.
        /// </summary>
        public Dot1XCertificateDto(
            int id,
            DateTime validFrom,
            DateTime validTo,
            string issuer,
            string subject,
            bool isIncomplete,
            CertificateTypeDto certificateType,
            CertificateValidityPeriodStatusDto validityPeriodStatus,
            IReadOnlyList<CertificateDetailsDto> details,
            string thumbprint)
        {
            Id = id;
            CertificateType = certificateType;
            IsIncomplete = isIncomplete;
            ValidityPeriodStatus = validityPeriodStatus;
            ValidFrom = validFrom;
            ValidTo = validTo;
            Issuer = issuer;
            Subject = subject;
            Details = details;
            Thumbprint = thumbprint;
        }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public CertificateTypeDto CertificateType { get; set; }
        [DataMember]
        public DateTime ValidFrom { get; set; }
        [DataMember]
        public DateTime ValidTo { get; set; }
        [DataMember]
        public string Issuer { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public bool IsIncomplete { get; set; }
        [DataMember]
        public CertificateValidityPeriodStatusDto ValidityPeriodStatus { get; set; }
        [DataMember]
        public IReadOnlyList<CertificateDetailsDto> Details { get; set; }
        /// <summary>
        /// Unlike the other properties, this one can be set after construction only by code inside
        /// this class or by the serializer.
        /// </summary>
        [DataMember]
        public string Thumbprint { get; private set; }
    }
}
