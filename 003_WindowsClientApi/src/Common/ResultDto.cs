/*
 * Carries a results id string; it does not derive from Dto, so it has no ServerId.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common;

[Dto]
public class ResultDto {
    public ResultDto(string resultsId) {
        ResultsId = resultsId;
    }


    public ResultDto() {
    }


    [JsonInclude] public string ResultsId { get; set; }
}
