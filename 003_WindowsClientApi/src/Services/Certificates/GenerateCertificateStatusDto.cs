/*
 * Reports whether certificate generation succeeded; Ok is the default zero value.
 */
namespace WindowsClientApi.Services.Certificates
{
    public enum GenerateCertificateStatusDto
    {
        Ok,
        Failed
    }
}
