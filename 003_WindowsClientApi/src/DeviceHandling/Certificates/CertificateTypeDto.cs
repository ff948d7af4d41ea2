namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// Values 0 to 7 are set explicitly, so reordering members keeps their numbers; a new member needs
/// its own explicit value. ClientServer, at 7, covers both client and server authentication.
/// </summary>
public enum CertificateTypeDto
{
    /// <summary>
    /// A certification authority certificate instance.
    /// </summary>
    CA = 0, 

    /// <summary>
    /// A client certificate instance.
    /// </summary>
    Client = 1, 

    /// <summary>
    /// A server certificate instance.
    /// </summary>
    Server = 2, 

    /// <summary>
    /// An externally installed client/server certificate instance
    /// </summary>
    ExternallyInstalledCS = 3, 

    /// <summary>
    /// An externally installed CA certificate instance.
    /// </summary>
    ExternallyInstalledCA = 4, 

    /// <summary>
    /// A generated client certificate.
    /// </summary>
    GeneratedClient = 5,

    /// <summary>
    /// A generated server certificate.
    /// </summary>
    GeneratedServer = 6,

    /// <summary>
    /// An auto-generated certificate, used for both client and server authentication.
    /// </summary>
    ClientServer = 7
}
