/*
 * Event for an I/O port whose state changed: the port id through the base class, plus the new
 * state and the revision string.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOPortStateChangedEventArgs : IOPortChangedEventArgs
    {
        public IOPortStateChangedEventArgs()
        {
        }

        /// <summary>
        /// portObjectId ends up in the inherited ChangedObjectsId.
        /// </summary>
        public IOPortStateChangedEventArgs(int portObjectId, IOState state, string revision)
            : base(portObjectId)
        {
            State = state;
            Revision = revision;
        }

        [JsonInclude]
        public IOState State { get; set; }

        [JsonInclude]
        public string Revision { get; set; }
    }
}
