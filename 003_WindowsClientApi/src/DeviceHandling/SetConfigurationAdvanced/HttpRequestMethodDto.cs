/*
 * Picks POST or GET for an advanced configuration request; POST is the default zero value.
 */
namespace WindowsClientApi.DeviceHandling.SetConfigurationAdvanced
{
    public enum HttpRequestMethodDto
    {
        Post,
        Get
    }
}
