// Stand-in for Axis.Core (the maker's core library, not available): the null check in extension form.
namespace Axis.Core;

public static class ContractExtensions
{
    public static T RequiresNotNull<T>(this T value) => Contracts.ContractExtensions.RequiresNotNull(value);
}
