/*
 * Request to add an external event source on a server, holding its key, name and view frame; it
 * satisfies IExternalEventSourceRequestDto.
 */
using System;
using System.Runtime.Serialization;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    [DataContract]
    public class AddExternalEventSourceRequestDto : Dto, IExternalEventSourceRequestDto
    {
        public AddExternalEventSourceRequestDto(Guid serverId, string sourceKey, string name, ViewFrameDto view)
            : base(serverId)
        {
            SourceKey = sourceKey;
            Name = name;
            View = view;
        }

        [DataMember]
        public string SourceKey { get; set; }
        
        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public ViewFrameDto View { get; set; }
        
        /// <summary>
        /// Builds a new instance from each argument's Or call, with this instance's current value
        /// as the alternative. The original object is left unchanged, so one request can serve as a
        /// template for several variants.
        /// </summary>
        public AddExternalEventSourceRequestDto With(With<Guid> serverId = default(With<Guid>), With<string> sourceKey = default(With<string>),
            With<string> name = default(With<string>), With<ViewFrameDto> view = default(With<ViewFrameDto>))
        {
            return new AddExternalEventSourceRequestDto(serverId.Or(ServerId),sourceKey.Or(SourceKey),name.Or(Name),view.Or(View));
        }
    }
}
