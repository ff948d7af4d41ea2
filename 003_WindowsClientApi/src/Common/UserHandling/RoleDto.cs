using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents AIME access control user role.
    /// </summary>
    [Dto]
    public class RoleDto : DBDto
    {
        /// <summary>
        /// Creates an object of RoleDto.
        /// </summary>
        /// <param name="id">The unique indentifier for the role.</param>
        /// <param name="version">The version of the role.</param>
        /// <param name="name">The display name for the role.</param>
        public RoleDto(int id, int version, string name) : base(id, version)
        {
            Name = name;
            // -1 marks a role that has not yet been placed in a RolesCollectionDto. Add overwrites
            // it with the list position, and FindRoleByIndex(-1) returns null.
            Index = -1;
        }

        /// <summary>
        /// Index defaults to 0 here, not -1.
        /// </summary>
        public RoleDto() { }

        /// <summary>
        /// Gets/Sets the display name for the role.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// Get/Set the index of the role in the collection of roles.
        /// </summary>
        [JsonInclude]
        public int Index { get; set; }
        
        /// <summary>
        /// Get/Set the role type reference of the role.
        /// </summary>
        [JsonInclude]
        public RoleTypeDto RoleTypeDto { get; set; }
    }
}
