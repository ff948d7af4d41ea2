/*
 * Event arguments describing a change to bookmarks. They hold a modification kind, the full
 * bookmarks to add or update, and the integer ids of bookmarks to delete. All three are serialized
 * readonly fields, set once in the constructor and read back through getter-only properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bookmarks
{
    [DataContract]
    public class BookmarksChangedEventArgs : ServerEventArgs
    {
        [DataMember]
        private readonly ModificationType modification;

        [DataMember]
        private readonly IList<BookmarkDto> elementsToAddOrUpdate;

        [DataMember]
        private readonly IList<int> elementsToDelete;

        /// <summary>
        /// Keeps both lists by reference with no copy or null check. A null list reaches receivers
        /// as null, so readers of ElementsToAddOrUpdate or ElementsToDelete must allow for it.
        /// </summary>
        public BookmarksChangedEventArgs(
            ModificationType modification,
            IList<BookmarkDto> bookmarkToAddOrUpdate,
            IList<int> bookmarksToDelete)
        {
            this.modification = modification;
            elementsToAddOrUpdate = bookmarkToAddOrUpdate;
            elementsToDelete = bookmarksToDelete;
        }

        public ModificationType Modification
        {
            get { return modification; }
        }

        public IList<BookmarkDto> ElementsToAddOrUpdate
        {
            get { return elementsToAddOrUpdate; }
        }

        public IList<int> ElementsToDelete
        {
            get { return elementsToDelete; }
        }
    }
}
