/*
 * Describes the access-control data a client can request from a server: doors, and access points
 * that each link to a door and carry a direction. Both DTO classes take an id and version through
 * the DBDto base constructor and expose data-contract properties that are read-only to callers.
 * The facade returns collections of these DTOs for a given ServerIdDto and passes cancellation
 * through.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.AccessControl
{
    using Common;
    using Common.ServerManagement;

    /// <summary>
    /// Undefined is the first member, so it has the value 0 and is what a default or uninitialized
    /// AccessControlPointDirection reads as.
    /// </summary>
    [DataContract]
    public enum AccessControlPointDirection
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        In,
        [EnumMember]
        Out,
    }

    [DataContract]
    public class AccessControlDoorDto : DBDto
    {
        public AccessControlDoorDto(
            int id,
            int version,
            string name,
            string token)
            : base(id, version)
        {
            Name = name;
            Token = token;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string Token { get; private set; }
    }

    [DataContract]
    public class AccessControlPointDto : DBDto
    {
        public AccessControlPointDto(
            int id,
            int version,
            string name,
            string token,
            AccessControlDoorDto door,
            AccessControlPointDirection direction)
            : base(id, version)
        {
            Name = name;
            Token = token;
            Door = door;
            Direction = direction;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string Token { get; private set; }

        /// <summary>
        /// The door is embedded as a full AccessControlDoorDto, so a serialized point also carries
        /// its door's name and token.
        /// </summary>
        [DataMember]
        public AccessControlDoorDto Door { get; private set; }

        [DataMember]
        public AccessControlPointDirection Direction { get; private set; }
    }

    [ServiceContract]
    public interface IAccessControlFacade
    {
        Task<IEnumerable<AccessControlDoorDto>> GetDoorsAsync(ServerIdDto serverId, CancellationToken ct);
        Task<IEnumerable<AccessControlPointDto>> GetAccessPointsAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
