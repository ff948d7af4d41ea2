/*
 * Request to edit an existing external event source, identified by its numeric source id on a
 * server, with the new key, name and view frame. All values are set once through the constructor
 * and have private setters.
 */
using System;
using System.Runtime.Serialization;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    [DataContract]
    public class EditExternalEventSourceRequestDto : Dto, IExternalEventSourceRequestDto
    {
        public EditExternalEventSourceRequestDto(Guid serverId, int sourceId, string sourceKey, string name, ViewFrameDto view) : base(serverId)
        {
            SourceId = sourceId;
            SourceKey = sourceKey;
            Name = name;
            View = view;
        }

        [DataMember]
        public int SourceId { get; private set; }

        [DataMember]
        public string SourceKey { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public ViewFrameDto View { get; private set; }
        
        /// <summary>
        /// Returns a new request built from each argument's Or result, with the matching current
        /// property as the alternative. The source id is passed through the same way, and this
        /// instance stays unchanged.
        /// </summary>
        public EditExternalEventSourceRequestDto With(With<Guid> serverId = default(With<Guid>), With<int> sourceId = default(With<int>),
            With<string> sourceKey = default(With<string>), With<string> name = default(With<string>), With<ViewFrameDto> view = default(With<ViewFrameDto>))
        {
            return new EditExternalEventSourceRequestDto(serverId.Or(ServerId), sourceId.Or(SourceId),
                sourceKey.Or(SourceKey), name.Or(Name), view.Or(View));
        }
    }
}
