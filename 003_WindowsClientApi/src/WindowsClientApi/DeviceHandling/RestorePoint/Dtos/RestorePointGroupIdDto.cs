using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore point Id dto.
    /// </summary>
    [DataContract]
    public class RestorePointGroupIdDto : Dto, IEquatable<RestorePointGroupIdDto>
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="id">Restore point group id.</param>
        public RestorePointGroupIdDto(Guid id)
        {
            Id = id;
        }

        /// <summary>
        /// Restore point id.
        /// </summary>
        [DataMember]
        public Guid Id { get; private set; }

        /// <summary>
        /// Equality operator.
        /// </summary>
        /// <param name="obj1">Obj1.</param>
        /// <param name="obj2">Obj2.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public static bool operator ==(RestorePointGroupIdDto obj1, RestorePointGroupIdDto obj2)
        {
            // object.Equals returns true for two nulls or the same reference and false if only one
            // is null. Otherwise it calls the virtual Equals, which ends in the typed Equals
            // below. Writing obj1 == obj2 here would recurse.
            return Equals(obj1, obj2);
        }

        /// <summary>
        /// Not equal operator.
        /// </summary>
        /// <param name="obj1">Obj1.</param>
        /// <param name="obj2">Obj2.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public static bool operator !=(RestorePointGroupIdDto obj1, RestorePointGroupIdDto obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Equal method.
        /// </summary>
        /// <param name="other">Other RestorePointGroupIdDto to compare with.</param>
        /// <returns>True if equal.</returns>
        public bool Equals(RestorePointGroupIdDto other)
        {
            // This != goes through the overloaded operator. A null second argument is handled
            // inside object.Equals without a virtual call, so there is no recursion.
            if (other != null)
            {
                if (Id.Equals(other.Id))
                {
                    // Both Id and ServerId must match, so the same Guid on two servers is not
                    // equal.
                    return ServerId.Equals(other.ServerId);
                }
            }

            return false;
        }

        /// <summary>
        /// Equal method.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as RestorePointGroupIdDto);
        }

        /// <summary>
        /// Get hash code.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            // The hash uses only Id. Equal objects therefore share a hash, while same-Guid objects
            // from different servers share a bucket but compare unequal.
            return Id.GetHashCode();
        }
    }
}
