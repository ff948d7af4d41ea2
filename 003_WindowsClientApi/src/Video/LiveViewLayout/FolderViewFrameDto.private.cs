namespace WindowsClientApi.Video.LiveViewLayout
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// A DTO that defines a folder. I.e. a view that can contain a ViewGroup. 
    /// The common traits for view folders are all contained within this base class.
    /// <see cref="ViewRootDto"/>
    /// 
    /// Regarding server database - it is stored in the common ViewFrames table.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ViewRootDto))]
    [KnownType(typeof(GroupViewFrameDto))]
    public abstract class FolderViewFrameDto : ContainerViewFrameDto, ICloneable
    {
        protected FolderViewFrameDto(int? id, int? version, string name)
            : base(id, version, name)
        {
        }

        /// <summary>
        /// Id and Version stay null, which marks a folder not yet stored.
        /// </summary>
        protected FolderViewFrameDto(string name)
            : this(null, null, name)
        {   
        }
        
        // Needed to control serialisation mechanisms
        protected FolderViewFrameDto()
            : base()
        {
        }

        /// <summary>
        /// Get the items stored in the folder sorted.
        /// </summary>
        public IList<ViewGroupLayoutItemDto> GetSortedViewGroupLayoutItemList()
        {
            // Items are copied into a new list so that sorting never reorders LayoutItems itself.
            // The caller gets an independent list.
            List<ViewGroupLayoutItemDto> sortedLayoutItemList = new List<ViewGroupLayoutItemDto>();

            // The typed loop variable casts each item, so every item here must be a
            // ViewGroupLayoutItemDto.
            foreach (ViewGroupLayoutItemDto item in this.LayoutItems)
            {
                sortedLayoutItemList.Add(item);
            }

            // List.Sort is unstable, so items with the same LayoutIndex may come back in any
            // order.
            sortedLayoutItemList.Sort(new ViewGroupLayoutItemDtoComparer());

            return sortedLayoutItemList;
        }

        /// <summary>
        /// Makes a bitwise / shallow copy of the folder but does not copy the layout items within a deep copy is needed.
        /// </summary>
        public abstract object Clone();
    }
}
