/*
 * Icon for a web page, held as SVG markup text, a placeholder color and a UseDefault flag, all
 * stored as given without parsing.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos;

[Dto]
public class SvgIconDto : Dto
{
    public SvgIconDto(string svgData, string placeHolderColor, bool useDefault)
    {
        SvgData = svgData;
        PlaceHolderColor = placeHolderColor;
        UseDefault = useDefault;
    }
    
    public SvgIconDto()
    {
    }
    
    [JsonInclude]
    public string SvgData { get; set; }
    
    [JsonInclude]
    public string PlaceHolderColor { get; set; }
    
    [JsonInclude]
    public bool UseDefault { get; set; }
}
