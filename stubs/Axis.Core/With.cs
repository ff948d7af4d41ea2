// Stand-in for Axis.Core (the maker's core library, not available): an optional value for the generated
// With(...) copy methods; a default With<T> means "keep the current value".
namespace Axis.Core;

public readonly struct With<T>
{
    private readonly T value;
    private readonly bool hasValue;

    public With(T value)
    {
        this.value = value;
        hasValue = true;
    }

    public T Or(T current) => hasValue ? value : current;

    public static implicit operator With<T>(T value) => new(value);
}
