/*
 * Server event saying an I/O port object changed, carrying only its id;
 * IOPortStateChangedEventArgs extends it with state and revision.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOPortChangedEventArgs : ServerEventArgs
    {
        public IOPortChangedEventArgs(int changedObjectId)
        {
            ChangedObjectsId = changedObjectId;
        }

        public IOPortChangedEventArgs()
        {
        }

        [JsonInclude]
        public int ChangedObjectsId { get; set; }
    }
}
