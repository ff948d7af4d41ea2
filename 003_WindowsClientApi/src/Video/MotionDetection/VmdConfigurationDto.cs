/*
 * Wraps the area configuration with optional VMD4-only settings; leaving out the second
 * constructor argument stores null there.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Video.MotionDetection.AcapVmd;

  [DataContract]
  public class VmdConfigurationDto
  {
    public VmdConfigurationDto(VmdAreaConfigurationDto vmdAreaConfiguration, Vmd4SpecificConfigurationDto vmd4SpecificConfiguration = null)
    {
      VmdAreaConfiguration = vmdAreaConfiguration;
      Vmd4SpecificConfiguration = vmd4SpecificConfiguration;
    }

    [DataMember]
    public VmdAreaConfigurationDto VmdAreaConfiguration { get; set; }

    /// <summary>
    /// Null when no VMD4-specific settings were supplied, so readers must check before use.
    /// </summary>
    [DataMember]
    public Vmd4SpecificConfigurationDto Vmd4SpecificConfiguration { get; set; }
  }
}
