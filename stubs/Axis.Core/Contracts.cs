// Stand-in for Axis.Core.Contracts (the maker's contract checks, not available): each check throws
// ArgumentException, or ArgumentNullException for a null value, when its condition fails.
namespace Axis.Core.Contracts;

public static class Parameter
{
    public static void Requires(bool condition) => Requires(condition, "Parameter requirement failed.");

    public static void Requires(bool condition, string message)
    {
        if (!condition)
        {
            throw new ArgumentException(message);
        }
    }

    public static void RequiresNotNull<T>(T value)
    {
        if (value is null)
        {
            throw new ArgumentNullException(nameof(value));
        }
    }

    public static void RequiresNotNullOrWhiteSpace(string value)
    {
        RequiresNotNull(value);
        Requires(!string.IsNullOrWhiteSpace(value), "The value must not be empty or white space.");
    }
}

public static class Asserter
{
    public static void Requires(bool condition) => Parameter.Requires(condition, "Assertion failed.");
}
