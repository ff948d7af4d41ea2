/*
 * Subtype caught by any handler for AcapVmdConfigurationException as well.
 */
namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
  public class Vmd4ConfigurationException : AcapVmdConfigurationException
  {
    public Vmd4ConfigurationException(string message)
      : base(message)
    {
    }
  }
}
