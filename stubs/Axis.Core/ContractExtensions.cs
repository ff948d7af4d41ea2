// Stand-in for Axis.Core (the maker's core library, not available): argument checks in extension form.
namespace Axis.Core;

public static class ContractExtensions
{
    public static T RequiresNotNull<T>(this T value)
    {
        if (value is null)
        {
            throw new ArgumentNullException(nameof(value));
        }

        return value;
    }
}
