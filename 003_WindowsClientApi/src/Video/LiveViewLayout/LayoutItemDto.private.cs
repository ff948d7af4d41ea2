namespace WindowsClientApi.Video.LiveViewLayout
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;
    using WindowsClientApi.Streaming.MediaStreaming;

    /// <summary>
    /// This DTO describes any item in any <see cref="FolderViewFrameDto"/> and <see cref="SalvoViewFrameDto"/>, i.e. both grid, salvo and view ref.
    /// 
    /// Regarding server database - it is stored in the common ViewItems table.
    /// </summary>
    [DataContract]
    [KnownType(typeof(GridLayoutItemDto))]
    [KnownType(typeof(ViewGroupLayoutItemDto))]
    [KnownType(typeof(SalvoLayoutItemDto))]
    [KnownType(typeof(HotspotLayoutItemDto))]
    [KnownType(typeof(MapLayoutItemDto))]
    [KnownType(typeof(GroupLayoutItemDto))]
    public abstract class LayoutItemDto : DBDto, ICloneable
    {
        /// <summary>
        /// Create a layout item class with reference to an existing ViewFrameDto.
        /// </summary>
        /// <param name="viewFrame"></param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        protected LayoutItemDto(ViewFrameDto viewFrame, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(null, null)
        {
            // An item built from a frame object owns that frame. ViewFrameId stays null and the
            // frame is reached through ViewFrameRef. Id and Version are null as well.
            ViewIsOwned = true;
            ViewFrameRef = viewFrame;
            ForcedQuality = forcedQuality;
        }

        /// <summary>
        /// Create a layout item class with reference to an existing Id reference to an existing ViewFrameDto.
        /// </summary>
        /// <param name="viewFrameId">Id referring to an existing view frame.</param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        protected LayoutItemDto(int viewFrameId, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(null, null)
        {
            // An item built from an Id only points at a stored frame. ViewFrameRef stays null and
            // ViewIsOwned is false.
            ViewIsOwned = false;
            ViewFrameId = viewFrameId;
            ForcedQuality = forcedQuality;
        }

        /// <summary>
        /// Create a layout item class with reference neither to an existing ViewFrameDto nor an existing Id reference.
        /// 
        /// You should ensure that the ViewFrameId and ViewFrameRef are set after an object has been created with this constructor.
        /// </summary>
        protected LayoutItemDto()
            : base(null, null)
        {
            // All links start empty, with no Id, no reference and no ownership. LayoutIndex stays
            // 0 until a subclass sets it.
            ViewIsOwned = false;
            ViewFrameId = null;
            ForcedQuality = QualityLevel.Undefined;
        }

        /// <summary>
        /// Create a layout item class with Id reference and version to an existing ViewFrameDto. 
        /// </summary>
        /// <param name="id">Id of the object itself.</param>
        /// <param name="version"></param>
        /// <param name="viewFrameId">Id referring to an existing view frame.</param>
        /// <param name="parentId">Id of the folder in which this object resides</param>
        /// <param name="viewIsOwned"> Whether this layout item has an corresponding existing view instance. If true, this object can create client side components without creating new instances of the view in the database.</param>
        /// <param name="forcedQuality"> Client can control at which quality level a given view should play.</param>
        protected LayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, QualityLevel forcedQuality = QualityLevel.Undefined)
            : base(id, version)
        {
            // Rebuilds a stored item, and the Clone methods use this constructor. ViewFrameRef is
            // never set here, so such copies link to their frame only through ViewFrameId.
            // LayoutIndex is not taken here, and every subclass constructor shown assigns it
            // afterwards.
            ViewFrameId = viewFrameId;
            ParentId = parentId;
            ViewIsOwned = viewIsOwned;
            ForcedQuality = forcedQuality;
        }

        /// <summary>
        /// Id of the view frame this layout item refers to.
        /// </summary>
        [DataMember]
        public int? ViewFrameId { get; set; }

        /// <summary>
        /// The view frame this layout item refers to, when it is owned by the item.
        /// </summary>
        [DataMember]
        public ViewFrameDto ViewFrameRef { get; set; }

        /// <summary>
        /// Id of the folder in which this layout item resides. This is not considered by the client.
        /// </summary>        
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// Whether this layout item has an corresponding existing view instance. If true, this object can create client side components without creating new instances of the view in the database.
        /// </summary>
        [DataMember]
        public bool ViewIsOwned { get; set; }

        /// <summary>
        /// Although this is not in the database, it will distinguish layout items (both view refs and real folder views). Layout index allows for 
        /// unlimited bindings of views to an item.
        /// 
        /// Important: view items are always added to the client side displayed component in an ordered manner using this index.
        /// </summary>
        [DataMember]
        public int LayoutIndex { get; set; }

        /// <summary>
        /// Client can control at which quality level a given view should play.
        /// </summary>
        [DataMember]
        public QualityLevel ForcedQuality { get; set; }

        /// <summary>
        /// Does the object have a filled out Id and Version field from the database.
        ///
        /// Note: needed as long as JSON requires the object to use optional fields. This limits the use of nullable to value types.
        /// </summary>
        public bool IsValidDBObject()
        {
            // Both values must be present. For example, Id 7 with a null Version still counts as
            // not stored.
            if (!Id.HasValue || !Version.HasValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This operator considers only id. It is in fact an implicit statement that Id must be unique for any item in the whole filesystem, folders or items.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Only Id is compared, so items of different subclasses, such as a grid item and a map
            // item with the same Id, are equal.
            var objectToCompareWith = obj as LayoutItemDto;
            if (objectToCompareWith == null)
            {
                return false;
            }

            // Nullable equality means two items that both lack an Id compare equal. Unsaved items
            // therefore collide in sets and dictionaries.
            return Id.Equals(objectToCompareWith.Id);
        }

        /// <summary>
        /// This method computes the hash from the Id only, consistent with Equals. Refer to the Microsoft reference
        /// for GetHashCode for further information
        /// </summary>
        public override int GetHashCode()
        {
            // A null Id hashes to 0, consistent with Equals treating all items without an Id as
            // one.
            return Id.GetHashCode();
        }

        /// <summary>
        /// Makes a bitwise / shallow copy.
        /// </summary>
        /// <returns></returns>
        public abstract object Clone();
    }
}
