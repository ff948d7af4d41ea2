namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Streaming.MediaStreaming;

    /// <summary>
    /// This DTO describes an item in a view group, i.e. both view refs and folders
    /// A view group is very similar to a folder in a folder view, but do not store the list of all folders that
    /// this view group is contained within. This allows for views to redside on their own in an interconnected
    /// item structure where an item can reside in more than one folder.
    /// 
    /// Regarding server database - it is stored in the common ViewItems table and corresponding lists tables.
    /// </summary>
    [DataContract]
    public class ViewGroupLayoutItemDto : LayoutItemDto
    {
        /// <summary>
        /// Constructor for layoutDto based on existing viewframe and viewframe-type DTO.
        /// </summary>
        /// <param name="id"> Unique id of the object itself.</param>
        /// <param name="version"> Version of the object itself.</param>
        /// <param name="viewFrameId">Id of the viewframe in which this object resides.</param>
        /// <param name="parentId"> Id of the folder in which this object resides.</param>
        /// <param name="viewIsOwned"> Whether this layout item has an corresponding existing view instance. If true, this object can create client side components without creating new instances of the view in the database.</param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        public ViewGroupLayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(id, version, viewFrameId, parentId, viewIsOwned, forcedQuality)
        {
            // Used by Clone to restore a stored item with its Id, Version, parent and ownership.
            this.LayoutIndex = layoutIndex;
        }

        /// <summary>
        /// Constructor for layoutDto based on existing viewframe and viewframe-type DTO. The parent id will not be set.
        /// </summary>
        /// <param name="viewFrame"></param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        public ViewGroupLayoutItemDto(ViewFrameDto viewFrame, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(viewFrame, forcedQuality)
        {
            // Owns the frame object through ViewFrameRef. ParentId stays 0, the int default, until
            // set.
            this.LayoutIndex = layoutIndex;
        }

        /// <summary>
        /// Constructor for layoutDto based on existing viewframe id. The parent id will not be set.
        /// </summary>
        /// <param name="viewFrameId">Id of the viewframe in which this object resides.</param>
        /// <param name="layoutIndex">Layout index.</param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        public ViewGroupLayoutItemDto(int viewFrameId, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(viewFrameId, forcedQuality)
        {
            // Points at a stored frame by Id, with ViewFrameRef null, ViewIsOwned false and
            // ParentId 0.
            this.LayoutIndex = layoutIndex;
        }

        /// <summary>
        /// Constructor for a new layoutDto.
        /// </summary>
        /// <param name="layoutIndex">Layout index.</param>
        public ViewGroupLayoutItemDto(int layoutIndex)
        {
            // No frame link and no parent are set. The caller must attach a frame before use.
            this.LayoutIndex = layoutIndex;
        }

        // Needed to control serialisation mechanisms
        private ViewGroupLayoutItemDto()
        {
        }

        /// <summary>
        /// Makes a bitwise / shallow copy.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Carries ViewFrameId but not ViewFrameRef. Because Id is kept, copy and original are
            // equal under Equals.
            return new ViewGroupLayoutItemDto(this.Id, this.Version, this.ViewFrameId, this.ParentId, this.ViewIsOwned, this.LayoutIndex, this.ForcedQuality);
        }
    }
}
