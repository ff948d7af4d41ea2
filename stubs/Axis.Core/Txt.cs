// Stand-in for Axis.Core.Text (the maker's text helpers, not available): invariant-culture formatting.
namespace Axis.Core.Text;

public static class Txt
{
    public static string I(FormattableString text) => FormattableString.Invariant(text);
}
