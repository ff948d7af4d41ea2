/*
 * Server event payload listing device tag changes, one DeviceTagChangedDto per changed tag, so
 * several changes can travel in one event.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceTags
{
    [DtoAttribute]
    public class DeviceTagsChangedEventArgs : ServerEventArgs
    {
        public DeviceTagsChangedEventArgs(IList<DeviceTagChangedDto> changes)
        {
            Changes = changes;
        }

        public DeviceTagsChangedEventArgs()
        {
        }

        [JsonInclude]
        public IList<DeviceTagChangedDto> Changes { get; set; }
    }
}
