namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Members are serialized by name through EnumMember, so renaming one changes the contract.
    /// Declaration order sets the numeric values, so ViewAddedToViewGroup is 0 and the default.
    /// </summary>
    [DataContract]
    public enum EventActionType
    {
        /// <summary>
        /// A new view folder has been added to a view group.
        /// </summary>
        [EnumMember]
        ViewAddedToViewGroup,

        /// <summary>
        /// A view reference has been added to a folder.
        /// </summary>
        [EnumMember]
        ViewRefAddedToViewGroup,

        /// <summary>
        /// A view folder has been removed from a view group.
        /// </summary>
        [EnumMember]
        ViewRemovedFromView,

        /// <summary>
        /// A view folder has been modified.
        /// </summary>
        [EnumMember]
        ViewModified,

        /// <summary>
        /// This enum value will be set when changes has been done, so that we need
        /// to invalidate all views and recreate them
        /// </summary>
        [EnumMember]
        ViewsInvalidated
    }
}
