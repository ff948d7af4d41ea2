/*
 * Free-text parameter whose SelectedValue may be null, registered under discriminator 3.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class StringParameterDto : ParameterBaseDto
{
    [JsonInclude]
    public string? SelectedValue { get; set; }

    public StringParameterDto()
    {
    }
}
