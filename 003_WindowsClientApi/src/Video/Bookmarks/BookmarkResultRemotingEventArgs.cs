/*
 * Event arguments carrying a batch of bookmarks from a bookmark search, tagged with the id of the
 * search session that the batch belongs to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bookmarks
{
    [DataContract]
    public class BookmarkResultRemotingEventArgs : ServerEventArgs
    {
        /// <summary>
        /// The data members are the readonly fields, not the properties, so the values serialize
        /// even though the properties have no setters.
        /// </summary>
        [DataMember]
        private readonly Guid searchSessionIdentifier;

        [DataMember]
        private readonly IList<BookmarkDto> bookmarks;

        public BookmarkResultRemotingEventArgs(Guid searchSessionIdentifier, IList<BookmarkDto> bookmarks)
        {
            this.searchSessionIdentifier = searchSessionIdentifier;
            // Stores the caller's list itself without copying it. Later changes made through that
            // list show up in Bookmarks, and a null list stays null.
            this.bookmarks = bookmarks;
        }

        public IList<BookmarkDto> Bookmarks
        {
            get { return bookmarks; }
        }

        public Guid SearchSessionIdentifier
        {
            get { return searchSessionIdentifier; }
        }
    }
}
