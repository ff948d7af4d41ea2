/*
 * Data contract that reports the outcome of removing a system: whether the device list could be
 * read, how many devices there were and how many were removed, and one flag for each removed part,
 * the last flag covering the system itself. Values are set only through the constructor; the
 * private setters are there for the data contract serializer, which fills the members when a
 * message is read back.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.AxisConnect
{
    [DataContract]
    public class SystemRemovedResultDto
    {
        public SystemRemovedResultDto(
            bool succeededToGetDevices,
            int devicesBeforeRemoval,
            int devicesRemoved,
            bool vmsRemoved,
            bool communicationAgentRemoved,
            bool folderRemoved,
            bool systemRemoved)
        {
            // The assignments follow the parameter order one for one, so a change to the contract
            // needs the constructor and the members updated together.
            this.SucceededToGetDevices = succeededToGetDevices;
            this.DevicesBeforeRemoval = devicesBeforeRemoval;
            this.DevicesRemoved = devicesRemoved;
            this.VmsRemoved = vmsRemoved;
            this.CommunicationAgentRemoved = communicationAgentRemoved;
            this.FolderRemoved = folderRemoved;
            this.SystemRemoved = systemRemoved;
        }

        [DataMember]
        public bool SucceededToGetDevices { get; private set; }

        [DataMember]
        public int DevicesBeforeRemoval { get; private set; }

        [DataMember]
        public int DevicesRemoved { get; private set; }

        [DataMember]
        public bool VmsRemoved { get; private set; }

        [DataMember]
        public bool CommunicationAgentRemoved { get; private set; }

        [DataMember]
        public bool FolderRemoved { get; private set; }

        [DataMember]
        public bool SystemRemoved { get; private set; }
    }
}
