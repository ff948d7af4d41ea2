/*
 * Enumerates where a web page is shown; Tab is zero, the default.
 */
namespace WindowsClientApi.Services.WebPages.Dtos;

public enum PresentationPlace
{
    Tab = 0,
    ConfigurationItem,
    ViewItem,
    Dialog,
    PermissionTab
}
