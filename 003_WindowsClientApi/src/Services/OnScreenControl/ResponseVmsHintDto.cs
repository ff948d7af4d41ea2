/*
 * Enumerates hints for a response value: Display, Store, or Unknown.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    public enum ResponseVmsHintDto
    {
        Display,
        Store,
        Unknown
    }
}
