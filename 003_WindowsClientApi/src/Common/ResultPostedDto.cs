/*
 * Holds a single string Id; it is not a Dto subclass and carries no ServerId.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common;

[Dto]
public class ResultPostedDto {
    public ResultPostedDto(string id) {
        Id = id;
    }


    public ResultPostedDto() {
    }


    [JsonInclude] public string Id { get; set; }
}
