namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// The type of Certificate Authority.
    /// </summary>
    public enum CertificateAuthorityType
    {
        /// <summary>
        /// The TLS Certificate Authority.
        /// </summary>
        Tls,

        /// <summary>
        /// The Certificate Authority for 802.1X.
        /// </summary>
        Dot1X,

        /// <summary>
        /// The Certificate Authority for RADIUS.
        /// </summary>
        Radius
    }
}
