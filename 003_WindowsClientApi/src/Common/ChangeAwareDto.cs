/*
 * Wraps a value with a flag that turns true whenever the Value setter runs; the constructor taking
 * a value writes the field directly, so the flag stays false.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common;

[Dto]
public class ChangeAwareDto<T> : Dto {
    private T valueField;

    public ChangeAwareDto(T value) {
        valueField = value;
    }

    public ChangeAwareDto() {
        ValueChanged = false;
    }

    [JsonInclude] public T Value {
        get => valueField;
        set {
            valueField = value;
            ValueChanged = true;
        }
    }

    [JsonInclude] public bool ValueChanged { get; set; }
}
