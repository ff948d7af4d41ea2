/*
 * Holds how a label's text is drawn: rotation, italic and underline switches, size, and an RGB
 * colour kept as three bytes. Clone copies the object by passing every property back into the full
 * constructor.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.Layout;

[Dto]
public class LabelParametersDto : Dto, ICloneable
{
    public LabelParametersDto(int rotation, bool italic, bool underline, double size, byte labelColorR, byte labelColorG, byte labelColorB)
    {
        Rotation = rotation;
        ItalicFont = italic;
        UnderlineFont = underline;
        Size = size;
        LabelColorR = labelColorR;
        LabelColorG = labelColorG;
        LabelColorB = labelColorB;
    }

    public LabelParametersDto():base()
    {
    }

    [JsonInclude]
    public double Size { get; set; }

    [JsonInclude]
    public byte LabelColorR { get; set; }

    [JsonInclude]
    public byte LabelColorG { get; set; }

    [JsonInclude]
    public byte LabelColorB { get; set; }

    [JsonInclude]
    public int Rotation { get; set; }

    [JsonInclude]
    public bool ItalicFont { get; set; }

    [JsonInclude]
    public bool UnderlineFont { get; set; }

    public object Clone()
    {
        // The arguments follow the constructor's order (rotation, italic, underline, size,
        // colours), not the property order, which lists Size first. The two bools are positional,
        // so swapping them would still compile.
        return new LabelParametersDto(Rotation, ItalicFont, UnderlineFont, Size, LabelColorR, LabelColorG, LabelColorB);
    }
}
