/*
 * Wraps one scheduled export result value; the parameterless constructor leaves Result at its enum
 * default.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

	[DataContract]
	public class ScheduledExportConfigurationResultDto : Dto
	{
    public ScheduledExportConfigurationResultDto()
    { }

    public ScheduledExportConfigurationResultDto(ScheduledExportConfigurationResult result)
    {
      Result = result;
    }

    [DataMember]
    public ScheduledExportConfigurationResult Result { get; set; }
	}
}
