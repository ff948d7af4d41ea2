/*
 * A serialized bookmark record with a name, a description, a creation date, a time, an optional
 * camera id, a recording lock flag and an ObsoleteRecordingRef value. Identity data goes to the
 * DBDto base. The four constructors differ only in which of server id, id and version they forward
 * to that base.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bookmarks
{
    [DataContract]
    public class BookmarkDto : DBDto
    {
        /// <summary>
        /// Passes null for both id and version. This is the same as calling the (int?, int?)
        /// constructor with two nulls.
        /// </summary>
        public BookmarkDto()
            : base(null, null)
        {
        }

        public BookmarkDto(Guid serverId)
            : base(serverId, null, null)
        {
        }

        public BookmarkDto(int? id, int? version)
            : base(id, version)
        {
        }

        public BookmarkDto(Guid serverId, int? id, int? version)
            : base(serverId, id, version)
        {
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime CreationDate { get; set; }

        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public int? ObsoleteRecordingRef { get; set; }

        [DataMember]
        public int? CameraId { get; set; }

        [DataMember]
        public bool RecordingLock { get; set; }
    }
}
