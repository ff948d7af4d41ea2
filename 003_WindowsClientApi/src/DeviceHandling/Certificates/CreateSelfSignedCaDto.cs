using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// Data Transfer Object containing parameters to generate
    /// a self signed Certificate Authority on a client.
    /// </summary>
    [DataContract]
    public class CreateSelfSignedCaDto : Dto
    {
        /// <summary>
        /// Gets the common name.
        /// </summary>
        /// <value>
        /// The common name.
        /// </value>
        [DataMember]
        public string CommonName { get; }

        /// <summary>
        /// Gets the organization.
        /// </summary>
        /// <value>
        /// The organization.
        /// </value>
        [DataMember]
        public string Organization { get; }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        [DataMember]
        public string Unit { get; }

        /// <summary>
        /// Gets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        [DataMember]
        public string Country { get; }

        /// <summary>
        /// Gets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        [DataMember]
        public string City { get; }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        [DataMember]
        public string State { get; }

        /// <summary>
        /// Gets the default URL for an
        /// Online Certification Status Protocol (OCSP) responder.
        /// </summary>
        /// <value>
        /// The absolute URL of the OCSP responder or
        /// <see cref="string.Empty"/> if there is no OCSP responder.
        /// </value>
        [DataMember]
        public string OnlineCertificationStatusProtocol { get; }

        /// <summary>
        /// Gets the default distribution point for the Certificate Revocation List (CRL).
        /// </summary>
        /// <value>
        /// The URL of the CRL distribution point or 
        /// <see cref="string.Empty"/> if there is no CRL distribution point.
        /// </value>
        [DataMember]
        public string CertificateRevocationList { get; }

        /// <summary>
        /// Gets the encryption method.
        /// </summary>
        /// <value>
        /// The encryption method.
        /// </value>
        [DataMember]
        public EncryptionMethodDto EncryptionMethod { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateSelfSignedCaDto" /> class.
        /// </summary>
        /// <param name="commonName">The common name.</param>
        /// <param name="organization">The organization.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="country">The country.</param>
        /// <param name="city">The city.</param>
        /// <param name="state">The state.</param>
        /// <param name="onlineCertificationStatusProtocol">The OCSP.</param>
        /// <param name="certificateRevocationList">The CRL.</param>
        /// <param name="encryptionMethod">The encryption method.</param>
        public CreateSelfSignedCaDto(
            string commonName,
            string organization,
            string unit,
            string country,
            string city,
            string state,
            string onlineCertificationStatusProtocol,
            string certificateRevocationList,
            EncryptionMethodDto encryptionMethod)
        {
            // Every value is stored exactly as passed, with no trimming or validation, so null or
            // empty names reach the properties unchanged. These getter-only properties are
            // assigned only in this constructor.
            CommonName = commonName;
            Organization = organization;
            Unit = unit;
            Country = country;
            City = city;
            State = state;
            // A null is not turned into string.Empty here. The documented "no OCSP responder"
            // value therefore only holds when the caller passes string.Empty itself.
            OnlineCertificationStatusProtocol = onlineCertificationStatusProtocol;
            // The same holds for the CRL distribution point: only a caller-supplied string.Empty
            // means there is none, and a null stays null.
            CertificateRevocationList = certificateRevocationList;
            // The enum is not range-checked. A value cast from an integer outside the four named
            // members is kept as is.
            EncryptionMethod = encryptionMethod;
        }
    }
}
