/*
 * Server event with no data of its own; its type alone tells listeners that web pages need a
 * flush.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages;

[Dto]
public class WebPageFlushRequiredEventArgs : ServerEventArgs
{
    public WebPageFlushRequiredEventArgs()
    {
    }
}
