using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.Bookmarks
{
    /// <summary>
    /// Changing the Namespace string breaks clients built against this contract. AddBookmarkAsync
    /// and RemoveBookmarksAsync take no server id, while UpdateBookmarkAsync and GetBookmarksAsync
    /// do. Removal takes IdDto values, not BookmarkDto. Add and update report their outcome through
    /// a result DTO rather than a plain Task.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Bookmarks/18_1")]
    public interface IBookmarkFacade
    {
        /// <summary>
        /// Add a bookmark for the system including all server and all cameras.
        /// </summary>
        /// <param name="bookmark">The bookmark.</param>
        /// <param name="ct">The token to make it possible to cancel the operation.</param>
        Task<AddBookmarkResultDto> AddBookmarkAsync(BookmarkDto bookmark, CancellationToken ct);

        /// <summary>
        /// Removes a list of bookmarks.
        /// </summary>
        /// <param name="bookmarks">A list of bookmarks to be removed.</param>
        /// <param name="ct">The token to make it possible to cancel the operation.</param>
        Task RemoveBookmarksAsync(IReadOnlyList<IdDto> bookmarks, CancellationToken ct);

        /// <summary>
        /// Update a bookmark.
        /// </summary>
        /// <param name="serverId">The server.</param>
        /// <param name="bookmark">The bookmark with updated information.</param>
        /// <param name="ct">The token to make it possible to cancel the operation.</param>
        Task<UpdateBookmarkResultDto> UpdateBookmarkAsync(ServerIdDto serverId, BookmarkDto bookmark, CancellationToken ct);

        /// <summary>
        /// Get a list of bookmarks.
        /// </summary>
        /// <param name="serverId">The server.</param>
        /// <param name="ct">The token to make it possible to cancel the operation.</param>
        Task<IReadOnlyList<BookmarkDto>> GetBookmarksAsync(ServerIdDto serverId, CancellationToken ct);
    }

    /// <summary>
    /// Members are serialized through EnumMember, so renaming one changes the wire value. None is
    /// 0, so an unset value reads as None.
    /// </summary>
    [DataContract]
    public enum ModificationType
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Add = 1,

        [EnumMember]
        Update = 2,

        [EnumMember]
        Delete = 3
    }
}
