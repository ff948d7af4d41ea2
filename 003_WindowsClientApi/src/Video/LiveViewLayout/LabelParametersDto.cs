/*
 * Serializable text settings for a label: font name and size, italic and underline flags, an
 * integer rotation and an RGB colour held as three bytes. Clone rebuilds the settings through the
 * full constructor, keeping the original Id and Version.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System;
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public class LabelParametersDto : DBDto, ICloneable
  {
    /// <summary>
    /// The italic and underline parameters are stored in ItalicFont and UnderlineFont.
    /// </summary>
    public LabelParametersDto(
        int? id,
        int? version,
        int rotation,
        bool italic,
        bool underline,
        string name,
        double size,
        byte labelColorR,
        byte labelColorG,
        byte labelColorB) : base(id, version)
    {
      this.Rotation = rotation;
      this.ItalicFont = italic;
      this.UnderlineFont = underline;
      this.Name = name;
      this.Size = size;
      this.LabelColorR = labelColorR;
      this.LabelColorG = labelColorG;
      this.LabelColorB = labelColorB;
    }

    public LabelParametersDto() { }

    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public double Size { get; set; }
    [DataMember]
    public byte LabelColorR { get; set; }
    [DataMember]
    public byte LabelColorG { get; set; }
    [DataMember]
    public byte LabelColorB { get; set; }
    [DataMember]
    public int Rotation { get; set; }
    [DataMember]
    public bool ItalicFont { get; set; }
    [DataMember]
    public bool UnderlineFont { get; set; }

    /// <summary>
    /// Arguments follow the constructor's order rather than the order the properties are declared
    /// in, with rotation first.
    /// </summary>
    public object Clone()
    {
      return
        new LabelParametersDto(
          this.Id,
          this.Version,
          this.Rotation,
          this.ItalicFont,
          this.UnderlineFont,
          this.Name,
          this.Size,
          this.LabelColorR,
          this.LabelColorG,
          this.LabelColorB);
    }
  }
}
