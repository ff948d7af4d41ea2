// Stand-in for GS.Core (a library of the maker, not available): two AcsCore files import it and use nothing from it.
namespace GS.Core
{
    internal static class NamespaceMarker
    {
    }
}
