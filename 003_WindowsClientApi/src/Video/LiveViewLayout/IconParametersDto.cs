/*
 * Serializable display settings for a map icon: size, whether and where to show the name, a
 * template key and an RGB icon colour. An optional coverage area adds range, width, rotation and
 * its own RGB colour. Each colour is held as three separate bytes, each from 0 to 255. Clone
 * copies every value through the full constructor, so the copy keeps the original Id and Version.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System;
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public class IconParametersDto : DBDto, ICloneable
  {
    /// <summary>
    /// The coverage arguments are optional and default to zero, so an icon built without them gets
    /// range 0, width 0, rotation 0 and colour (0,0,0). Rotation comes before the colour bytes in
    /// the parameter list, though it is assigned last.
    /// </summary>
    public IconParametersDto(int? id, int? version, double mapIconSize, bool showName, NamePositionDto namePosition, string iconTemplateKey, byte iconColorR, byte iconColorG, byte iconColorB, bool showCoverageArea, double coverageAreaRange = 0, int coverageAreaWidth = 0, double coverageAreaRotation = 0, byte coverageAreaColorR = 0, byte coverageAreaColorG = 0, byte coverageAreaColorB = 0)
      : base(id, version)
    {
      this.MapIconSize = mapIconSize;
      this.ShowName = showName;
      this.NamePosition = namePosition;
      this.IconTemplateKey = iconTemplateKey;
      this.IconColorR = iconColorR;
      this.IconColorG = iconColorG;
      this.IconColorB = iconColorB;
      this.ShowCoverageArea = showCoverageArea;
      this.CoverageAreaRange = coverageAreaRange;
      this.CoverageAreaWidth = coverageAreaWidth;
      this.CoverageAreaColorR = coverageAreaColorR;
      this.CoverageAreaColorG = coverageAreaColorG;
      this.CoverageAreaColorB = coverageAreaColorB;
      this.CoverageAreaRotation = coverageAreaRotation;
    }

    /// <summary>
    /// Leaves every value at its type default: numbers zero, flags false and the template key null.
    /// </summary>
    public IconParametersDto() { }

    [DataMember]
    public double MapIconSize { get; set; }
    [DataMember]
    public bool ShowName { get; set; }
    [DataMember]
    public NamePositionDto NamePosition { get; set; }
    [DataMember]
    public string IconTemplateKey { get; set; }
    [DataMember]
    public byte IconColorR { get; set; }
    [DataMember]
    public byte IconColorG { get; set; }
    [DataMember]
    public byte IconColorB { get; set; }
    [DataMember]
    public bool ShowCoverageArea { get; set; }
    [DataMember]
    public double CoverageAreaRange { get; set; }
    [DataMember]
    public int CoverageAreaWidth { get; set; }
    [DataMember]
    public byte CoverageAreaColorR { get; set; }
    [DataMember]
    public byte CoverageAreaColorG { get; set; }
    [DataMember]
    public byte CoverageAreaColorB { get; set; }
    [DataMember]
    public double CoverageAreaRotation { get; set; }

    /// <summary>
    /// Arguments follow the constructor's parameter order, with rotation between width and the
    /// colour bytes. Range and rotation are both double, so swapping them would still compile but
    /// would silently exchange the two values.
    /// </summary>
    public object Clone()
    {
      return
        new IconParametersDto(
          this.Id,
          this.Version,
          this.MapIconSize,
          this.ShowName,
          this.NamePosition,
          this.IconTemplateKey,
          this.IconColorR,
          this.IconColorG,
          this.IconColorB,
          this.ShowCoverageArea,
          this.CoverageAreaRange,
          this.CoverageAreaWidth,
          this.CoverageAreaRotation,
          this.CoverageAreaColorR,
          this.CoverageAreaColorG,
          this.CoverageAreaColorB);
    }
  }
}
