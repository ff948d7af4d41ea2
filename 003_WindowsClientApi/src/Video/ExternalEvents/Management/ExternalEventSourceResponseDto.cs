/*
 * Describes one external event source: an integer API key, a name and a ViewFrameDto, all set once
 * in the constructor and read-only afterwards. The key is a plain int stored without checks.
 */
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class ExternalEventSourceResponseDto : Dto
    {
        public ExternalEventSourceResponseDto(int apiKey, string name, ViewFrameDto view)
        {
            this.ApiKey = apiKey;
            this.Name = name;
            this.View = view;
        }

        [DataMember]
        public int ApiKey { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public ViewFrameDto View { get; private set; }
    }
}
