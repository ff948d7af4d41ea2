/*
 * Subtype that handlers for AcapVmdConfigurationException also catch.
 */
namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
  public class Vmd2ConfigurationException : AcapVmdConfigurationException
  {
    public Vmd2ConfigurationException(string message)
      : base(message)
    {
    }
  }
}
