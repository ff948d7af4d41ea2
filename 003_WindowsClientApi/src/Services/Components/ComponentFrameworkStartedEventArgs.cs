/*
 * ServerEventArgs subtype with no payload, so its type alone is the message.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Components;

[Dto]
public class ComponentFrameworkStartedEventArgs : ServerEventArgs
{
    public ComponentFrameworkStartedEventArgs()
    {
    }
}
