/*
 * Carries one plugin's id, name, version, status and verification flag as a serializable data
 * contract; the constructor sets all five values, and private setters keep code outside the class
 * from changing them afterwards.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Plugins;

[DataContract]
public class PluginResponseDto : Dto
{
    public PluginResponseDto(string id, string name, Version version, PluginStatusDto status, bool isVerified)
    {
        Id = id;
        Name = name;
        Version = version;
        Status = status;
        IsVerified = isVerified;
    }

    [DataMember]
    public string Id { get; private set; }

    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public Version Version { get; private set; }

    [DataMember]
    public PluginStatusDto Status { get; private set; }

    [DataMember]
    public bool IsVerified { get; private set; }
}
