// Stand-in for Telvonex.Remoting.Client (the maker's remoting client, not available): the server address
// type that the session facade names.
namespace Telvonex.Remoting.Client
{
    public class RemoteUri
    {
    }
}

// Telvonex.Core is Axis.Core under the maker's other name: its IResults<T> is the one in Axis.Core,
// so this namespace holds no public type (a second IResults<T> would be ambiguous, CS0104).
namespace Telvonex.Core
{
    internal static class NamespaceMarker
    {
    }
}
