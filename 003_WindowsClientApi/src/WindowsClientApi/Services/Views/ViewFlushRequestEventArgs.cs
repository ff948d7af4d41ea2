/*
 * Server event with no data of its own; the type alone signals a view flush request.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views;

[Dto]
public class ViewFlushRequestEventArgs : ServerEventArgs
{
    public ViewFlushRequestEventArgs()
    {
    }
}
