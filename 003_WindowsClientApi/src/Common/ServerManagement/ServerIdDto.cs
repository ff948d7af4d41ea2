/*
 * Wraps a server id with value equality: two instances are equal when their ServerId values match.
 * A Guid converts to this type implicitly.
 */
using System;

namespace WindowsClientApi.Common.ServerManagement
{
    [Dto]
    public class ServerIdDto : Dto, IEquatable<ServerIdDto>
    {
        public ServerIdDto()
        {
        }

        public ServerIdDto(Guid serverId) : base(serverId)
        {
        }

        public static implicit operator ServerIdDto(Guid serverId)
        {
            return new(serverId);
        }

        /// <summary>
        /// object.Equals handles nulls first: null == null is true, and null against an instance is
        /// false. Otherwise Equals(ServerIdDto) compares ServerId.
        /// </summary>
        public static bool operator ==(ServerIdDto obj1, ServerIdDto obj2)
        {
            return Equals(obj1, obj2);
        }

        public static bool operator !=(ServerIdDto obj1, ServerIdDto obj2)
        {
            return !(obj1 == obj2);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ServerIdDto);
        }

        /// <summary>
        /// Hashes only ServerId, matching what Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ServerId.GetHashCode();
        }

        public bool Equals(ServerIdDto other)
        {
            return other != null && this.ServerId.Equals(other.ServerId);
        }
    }
}
