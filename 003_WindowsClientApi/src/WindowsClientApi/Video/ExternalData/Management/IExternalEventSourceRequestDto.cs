/*
 * Fields shared by the add and edit source requests, so code can read the key, name and view from
 * either one.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalData.Management
{
    public interface IExternalEventSourceRequestDto
    {
        [DataMember]
        string SourceKey { get; }

        [DataMember]
        string Name { get; }

        [DataMember]
        ViewFrameDto View { get; }
    }
}
