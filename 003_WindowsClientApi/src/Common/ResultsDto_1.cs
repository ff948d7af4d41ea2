/*
 * Pairs a results id with a client id, both strings; it is not a Dto subclass, so no ServerId is
 * carried.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common;

[Dto]
public class ResultsDto<T> {
    public ResultsDto(string resultsId, string clientId) {
        ResultsId = resultsId;
        ClientId = clientId;
    }


    [JsonInclude] public string ResultsId { get; set; }

    [JsonInclude] public string ClientId { get; set; }
}
