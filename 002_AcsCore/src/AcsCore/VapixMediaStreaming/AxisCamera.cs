using System.Net.Security;

namespace AcsCore.VapixMediaStreaming
{
    /// <summary>
    /// A class which keeps the critical data that is required to connect to a camera via VAPIX.
    /// </summary>
    public class AxisCamera
    {
        /// <summary>
        /// Constructs an instance of the class.
        /// </summary>
        /// <param name="address">Can be IP_address:port or domain_name:port</param>
        /// <param name="videoSource">The index of the requested video source.</param>
        /// <param name="httpPort">The HTTP port to use for the media stream.</param>
        /// <param name="httpsPort">The HTTPS port to use for the media stream.</param>
        /// <param name="firmwareGeneration">The firmware generation of the camera (null if unknown).</param>
        /// <param name="userName">The user name required to access the video.</param>
        /// <param name="password">The password for <paramref name="userName" />.</param>
        /// <param name="interfaceId">Specifies which network interface is to be used (empty if unspecified).</param>
        /// <param name="schemaMode">Specifies if the camera should be accessed using HTTP or HTTPS.</param>
        /// <param name="proxyAddress">Address of an HTTP proxy, or <see langword="null"/> if no proxy is used.</param>
        public AxisCamera(string address, int videoSource, int httpPort, int httpsPort,
            int? firmwareGeneration, string userName, string password, string interfaceId, SchemaMode schemaMode, string proxyAddress = null)
            : this(address, videoSource, httpPort, httpsPort, firmwareGeneration, userName, password, interfaceId,
                schemaMode, null, proxyAddress)
        {
        }

        /// <summary>
        /// Constructs an instance of the class.
        /// </summary>
        /// <param name="address">Can be IP_address:port or domain_name:port</param>
        /// <param name="videoSource">The index of the requested video source.</param>
        /// <param name="httpport">The HTTP port to use for the media stream.</param>
        /// <param name="httpsPort">The HTTPS port to use for the media stream.</param>
        /// <param name="firmwareGeneration">The firmware generation of the camera (null if unknown).</param>
        /// <param name="userName">The user name required to access the video.</param>
        /// <param name="password">The password for <paramref name="userName"/>.</param>
        /// <param name="interfaceId">Specifies which network interface is to be used (empty if unspecified).</param>
        /// <param name="schema">Specifies if the camera should be accessed using HTTP or HTTPS.</param>
        /// <param name="remoteCertificateValidationCallback">
        /// Policy used by the client to make decision for validating the server certificate.
        /// </param>
        /// <param name="proxyAddress">Address of an HTTP proxy, or <see langword="null"/> if no proxy is used.</param>
        public AxisCamera(string address, int videoSource, int httpport, int httpsPort,
            int? firmwareGeneration, string userName, string password, string interfaceId, SchemaMode schema,
            RemoteCertificateValidationCallback remoteCertificateValidationCallback, string proxyAddress = null)
        {
            // Every value is stored as given, without validation. The first constructor always
            // passes a null certificate callback here.
            Address = address;
            // The filter thread for the failover recording uses VideoSource in its thread name.
            // Live streams use the view index from the video configuration instead.
            VideoSource = videoSource;
            HttpPort = httpport;
            HttpsPort = httpsPort;
            // When this is null, the M-JPEG URL builder logs a warning and uses the standard frame
            // rate parameter name. RTSP vendor parameters are sent only when it equals 4.
            FirmwareGeneration = firmwareGeneration;
            // The user name and password are combined into a NetworkCredential, and the same pair
            // is used for the HTTP, RTSP and M-JPEG connections.
            UserName = userName;
            Password = password;
            // This is passed unchanged to both the HTTP connection configuration and the M-JPEG
            // connector.
            InterfaceId = interfaceId;
            // The schema selects both the URI scheme and which of HttpPort or HttpsPort is used.
            // The port stored in Address is replaced by that port.
            Schema = schema;
            // This is handed to the HTTP connection configuration. The M-JPEG connector does not
            // receive it.
            RemoteCertificateValidationCallback = remoteCertificateValidationCallback;
            // This is used only for the RTSP HTTP connection. The M-JPEG connector is not given a
            // proxy.
            ProxyAddress = proxyAddress;
        }

        /// <summary>
        /// Gets or sets the Address of the camera as IP_address:port or domain_name:port.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the HTTP-port that is to be used for the media stream.
        /// </summary>
        public int HttpPort { get; set; }

        /// <summary>
        /// Gets or sets the HTTPS-port that is to be used for the media stream.
        /// </summary>
        public int HttpsPort { get; set; }

        /// <summary>
        /// Gets or sets the video source that is to be used for the media stream.
        /// </summary>
        public int VideoSource { get; set; }

        /// <summary>
        /// Gets or sets the user name needed to access the camera.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password required to access the camera using <see cref="UserName"/>.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the interface id to specify which interface that is to be used. Empty value indicates that no
        /// specific interface is to be used.
        /// </summary>
        public string InterfaceId { get; set; }

        /// <summary>
        /// Gets or sets the firmware generation of the camera (<see langword="null"/> if it is unknown).
        /// </summary>
        public int? FirmwareGeneration { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the media stream should be established over HTTPS instead of HTTP.
        /// </summary>
        public SchemaMode Schema { get; set; }

        /// <summary>
        /// Gets or sets the policy used by the client to make decision for validating the server certificate.
        /// </summary>
        public RemoteCertificateValidationCallback RemoteCertificateValidationCallback { get; set; }

        /// <summary>
        /// Gets or sets the address of an HTTP proxy, or <see langword="null"/> if no proxy is used.
        /// </summary>
        public string ProxyAddress { get; set; }

        /// <summary>
        /// Gets the string containing the schema method to use when connecting to the <see cref="AxisCamera"/>.
        /// </summary>
        /// <returns>The schema string value.</returns>
        public string GetSchemaValue()
        {
            // Any value other than Https, including values not named in the enum, yields "http".
            return Schema == SchemaMode.Https ? "https" : "http";
        }
    }
}
