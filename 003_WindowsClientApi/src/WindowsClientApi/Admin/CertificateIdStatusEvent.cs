/*
 * Server status event carrying one certificate id, which it writes into its log message.
 */
namespace WindowsClientApi.Admin;

public class CertificateIdStatusEvent : ServerStatusEvent
{
    public string CertificateId { get; set; }

    public override string CreateLogMessage()
    {
        return "CertificateId: " + CertificateId;
    }
}
