/*
 * Preset name and token, fixed in the constructor; the properties have no setters, so later code
 * cannot change them.
 */
namespace WindowsClientApi.Video.Ptz
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class PtzPresetRecordDto
  {
    public PtzPresetRecordDto(string name, string token)
    {
      Name = name;
      Token = token;
    }

    [DataMember]
    public string Name { get; }

    [DataMember]
    public string Token { get; }
  }
}
