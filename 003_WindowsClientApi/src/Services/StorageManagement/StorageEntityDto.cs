/*
 * A DBDto subclass that adds no members; its public constructors pass server id, id and version
 * straight to the base.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.StorageManagement
{
    public class StorageEntityDto : DBDto
    {
        public StorageEntityDto(Guid serverId, int id, int version)
            : base(serverId, id, version)
        {
        }

        public StorageEntityDto(int id, int version)
            : base(id, version)
        {
        }

        /// <summary>
        /// Private parameterless constructor, callable only from within the class or through
        /// reflection.
        /// </summary>
        private StorageEntityDto()
        {
        }
    }
}
