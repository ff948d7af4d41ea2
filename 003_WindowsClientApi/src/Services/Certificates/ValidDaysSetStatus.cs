/*
 * Reports setting valid days; Failed comes first and is the default zero value.
 */
namespace WindowsClientApi.Services.Certificates
{
    public enum ValidDaysSetStatus
    {
        Failed,
        Ok
    }
}
