/*
 * Configuration exception with overloads that build the message from a format string and
 * arguments.
 */
namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
  using System;
  using System.Globalization;

  public class AcapVmdConfigurationException : Exception
  {
    public AcapVmdConfigurationException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Formats with the invariant culture, so "{0}" with 1.5 gives "1.5" on every machine, never
    /// "1,5"; a placeholder without a matching argument makes string.Format throw FormatException.
    /// </summary>
    public AcapVmdConfigurationException(string format, params object[] args)
      : base(string.Format(CultureInfo.InvariantCulture, format, args))
    {
    }

    public AcapVmdConfigurationException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// The inner exception comes first because a params array must be the last parameter.
    /// </summary>
    public AcapVmdConfigurationException(Exception innerException, string format, params object[] args)
      : base(string.Format(CultureInfo.InvariantCulture, format, args), innerException)
    {
    }
  }
}
