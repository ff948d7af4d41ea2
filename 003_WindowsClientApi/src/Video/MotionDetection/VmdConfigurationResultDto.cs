/*
 * Reports whether a motion configuration succeeded and, with the three-argument constructor, an
 * error type and message.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class VmdConfigurationResultDto : Dto
  {
    /// <summary>
    /// With this constructor ErrorMessage stays null and ErrorType keeps its enum default, value 0.
    /// </summary>
    public VmdConfigurationResultDto(bool isSuccess)
    {
      IsSuccess = isSuccess;
    }

    /// <summary>
    /// Chains to the one-argument constructor first, then fills the error fields; isSuccess is
    /// taken as passed.
    /// </summary>
    public VmdConfigurationResultDto(bool isSuccess, VmdConfigurationResultType errorType, string errorMessage)
      : this(isSuccess)
    {
      ErrorType = errorType;
      ErrorMessage = errorMessage;
    }

    private VmdConfigurationResultDto()
    { }

    [DataMember]
    public string ErrorMessage { get; private set; }

    [DataMember]
    public VmdConfigurationResultType ErrorType { get; private set; }

    [DataMember]
    public bool IsSuccess { get; private set; }
  }
}
