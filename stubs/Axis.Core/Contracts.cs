// Stand-in for Axis.Core.Contracts (the maker's contract checks, not available): each check throws
// ArgumentException, or ArgumentNullException for a null value, when its condition fails.
using System.Globalization;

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

    public static void RequiresNotNull<T>(T value) => RequiresNotNull(value, nameof(value));

    public static void RequiresNotNull<T>(T value, string name)
    {
        if (value is null)
        {
            throw new ArgumentNullException(name);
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
    public static void Requires(bool condition) => Requires(condition, "Assertion failed.");

    public static void Requires(bool condition, string message) => Parameter.Requires(condition, message);

    public static void Requires(bool condition, string message, string name)
    {
        if (!condition)
        {
            throw new ArgumentException(message, name);
        }
    }

    /// <summary>The exception to throw where the code has reached a state it should never reach.</summary>
    public static Exception FailException(string format, params object[] args) =>
        new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, format, args));
}

/// <summary>The checks of <see cref="Parameter"/> in extension form, also on (value, name) pairs.</summary>
public static class ContractExtensions
{
    public static void Requires(this bool condition) => Parameter.Requires(condition);

    public static void Requires(this (bool Condition, string Name) parameter) =>
        Asserter.Requires(parameter.Condition, "Parameter requirement failed.", parameter.Name);

    public static T RequiresNotNull<T>(this T value)
    {
        Parameter.RequiresNotNull(value);
        return value;
    }

    public static void RequiresNotNull<T>(this (T Value, string Name) parameter) => Parameter.RequiresNotNull(parameter.Value, parameter.Name);
}
