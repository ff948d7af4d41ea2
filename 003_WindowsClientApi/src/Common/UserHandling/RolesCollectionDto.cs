using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// A collection of <see cref="RoleDto"/> that support both on object reference and index based search
    /// </summary>
    [Dto]
    public class RolesCollectionDto : Dto, IList<RoleDto>
    {
        [JsonInclude]
        private IList<RoleDto> roles;

        public RolesCollectionDto()
        {
            roles = new List<RoleDto>();
        }

        public int Count => roles.Count;

        public bool IsReadOnly => false;

        public RoleDto this[int index]
        {
            get => roles[index];
            set => roles[index] = value;
        }

        /// <summary>
        /// Find a specific role instance by identifier.
        /// </summary>
        /// <param name="id">The identifier to search for.</param>
        /// <returns>The role instance with same id or nonthing.</returns>
        public RoleDto FindRoleById(int id)
        {
            // A linear scan. With duplicate ids, the first match in list order wins, and null is
            // returned when none match.
            foreach (var role in roles)
            {
                if (role.Id == id)
                {
                    return role;
                }
            }

            return null; // Nothing found
        }

        /// <summary>
        /// Find a specific role instance by list index.
        /// </summary>
        /// <param name="index">The index to search for</param>
        /// <returns>The role instance with same list index or nothing</returns>
        /// <exception cref="ArgumentException"></exception>
        public RoleDto FindRoleByIndex(int index)
        {
            // Note, -1 is used as an enabler to short-circuit to return null/nothing
            if (index == -1)
            {
                return null;
            }

            // Index must equal the list position. Add keeps this true, but writes through the
            // indexer do not update Index, so a replaced role can make this throw. Out-of-range
            // indexes other than -1 throw ArgumentOutOfRangeException from the list.
            if (roles[index].Index != index)
            {
                throw new ArgumentException("Role index does not match index key.", nameof(index));
            }

            return roles[index];
        }

        public void Add(RoleDto item)
        {
            roles.Add(item);
            // Set after adding so that Index equals the new position. For example, the third role
            // added gets Index 2.
            item.Index = this.Count - 1;
        }

        public int IndexOf(RoleDto item)
        {
            throw new NotImplementedException("IndexOf");
        }

        public void Insert(int index, RoleDto item)
        {
            throw new NotImplementedException("Insert");
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException("RemoteAt");
        }

        public void Clear()
        {
            throw new NotImplementedException("Clear");
        }

        public bool Contains(RoleDto item)
        {
            throw new NotImplementedException("Contains");
        }

        public void CopyTo(RoleDto[] array, int arrayIndex)
        {
            throw new NotImplementedException("CopyTo");
        }

        public bool Remove(RoleDto item)
        {
            throw new NotImplementedException("Remove");
        }
        
        public IEnumerator<RoleDto> GetEnumerator()
        {
            return roles.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return roles.GetEnumerator();
        }
    }
}
