/*
 * Names an asset's state: disconnected (the default), connected or lacking permission.
 */
namespace WindowsClientApi.Services.AssetList
{
    public enum StatusDto
    {
        Disconnected,
        Connected,
        NoPermission
    }
}
