using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents a permission which can be assigned to a role or a user directly.
    /// </summary>
    [Dto]
    public class PermissionDto : DBDto
    {
        /// <summary>
        /// Creates an object of PermissionDto.
        /// </summary>
        /// <param name="id">The unique indentifier for the permission.</param>
        /// <param name="version">The version of the permission.</param>
        /// <param name="name">The display name for the permission.</param>
        public PermissionDto(int id, int version, string name) : base(id, version)
        {
            // The name is stored as given; a null or empty value is not rejected.
            Name = name;
        }

        /// <summary>
        /// Leaves Name null until it is assigned.
        /// </summary>
        public PermissionDto() { }

        /// <summary>
        /// Gets/Sets the display name for the permission.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }
    }
}
