/*
 * Event arguments announcing that a bookmark search session stopped, with a flag telling whether
 * it completed. Both values are serialized from readonly fields, set once in the constructor, and
 * exposed through getter-only properties.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bookmarks
{
    [DataContract]
    public class BookmarkSearchStoppedRemotingEventArgs : ServerEventArgs
    {
        [DataMember]
        private readonly Guid searchSessionIdentifier;

        [DataMember]
        private readonly bool isCompleted;

        public BookmarkSearchStoppedRemotingEventArgs(Guid searchSessionIdentifier, bool isCompleted)
        {
            this.searchSessionIdentifier = searchSessionIdentifier;
            this.isCompleted = isCompleted;
        }

        public Guid SearchSessionIdentifier
        {
            get { return searchSessionIdentifier; }
        }

        public bool IsCompleted
        {
            get { return isCompleted; }
        }
    }
}
