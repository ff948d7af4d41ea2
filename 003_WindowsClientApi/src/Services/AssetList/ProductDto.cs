/*
 * Names the kind of asset in the list: server, device or client.
 */
namespace WindowsClientApi.Services.AssetList
{
    public enum ProductDto
    {
        Server,
        Device,
        Client
    }
}
