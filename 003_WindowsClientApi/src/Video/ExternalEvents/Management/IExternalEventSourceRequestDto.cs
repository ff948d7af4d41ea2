/*
 * Shared read-only shape of the add and edit source requests: key, name and view frame, each
 * marked as a data member.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalEvents.Management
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
