/*
 * Adds a typed Result payload to ResultDto; only the full constructor is declared.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common;

[Dto]
public class ResultDto<T> : ResultDto {
    public ResultDto(string resultsId, T result) : base(resultsId) {
        Result = result;
    }

    [JsonInclude] public T Result { get; set; }
}
