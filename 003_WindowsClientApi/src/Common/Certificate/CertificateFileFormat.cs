namespace WindowsClientApi.Common.Certificate
{
    /// <summary>
    /// Different formats for exporting certificate chains and keys.
    /// </summary>
    public enum CertificateFileFormat
    {
        /// <summary>
        /// Public Key Cryptography Standard #12 format.
        /// </summary>
        Pfx,

        /// <summary>
        /// Privacy Enhanced Mail format.
        /// </summary>
        Pem,

        /// <summary>
        /// Distinguished Encoding Rules format.
        /// </summary>
        Der
    }
}
