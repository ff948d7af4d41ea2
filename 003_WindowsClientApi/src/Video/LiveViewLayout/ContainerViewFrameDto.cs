namespace WindowsClientApi.Video.LiveViewLayout
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;

  /// <summary>
  /// A derived frame passed where this type is declared must be known to the serializer. These five
  /// are listed here.
  /// </summary>
  [KnownType(typeof(GridViewFrameDto))]
  [KnownType(typeof(FolderViewFrameDto))]
  [KnownType(typeof(SalvoViewFrameDto))]
  [KnownType(typeof(HotspotViewFrameDto))]
  [KnownType(typeof(MapViewFrameDto))]
  [DataContract]
  public abstract class ContainerViewFrameDto : ViewFrameDto
  {
    /// <summary>
    /// The field, not the property, is the data member, so renaming it changes the serialized name.
    /// The initializer gives constructed frames an empty list.
    /// </summary>
    [DataMember]
    private IList<LayoutItemDto> layoutItems = new List<LayoutItemDto>();

    protected ContainerViewFrameDto(int? id, int? version, string name)
      : base(id, version, name)
    { }

    protected ContainerViewFrameDto(string name)
      : base(name)
    { }

    protected ContainerViewFrameDto() { }

    public IList<LayoutItemDto> LayoutItems
    {
      get { return this.layoutItems; }
      set { this.layoutItems = value; }
    }

    /// <summary>
    /// The index counts only items whose ViewIsOwned is false. For [owned, referenced, referenced],
    /// index 1 returns the third item. A negative or too-large index returns null.
    /// </summary>
    public LayoutItemDto GetReferenceLayoutItem(int index)
    {
      int position = 0;
      foreach (LayoutItemDto item in this.LayoutItems)
      {
        if (!item.ViewIsOwned)
        {
          if (position == this.LayoutItems.Count)
            return null;
          if (position == index)
            return item;
          position++;
        }
      }
      return null;
    }

    /// <summary>
    /// Works like GetReferenceLayoutItem but counts only owned items, so index 0 is the first owned
    /// item.
    /// </summary>
    public LayoutItemDto GetOwnedLayoutItem(int index)
    {
      int position = 0;
      foreach (LayoutItemDto item in this.LayoutItems)
      {
        if (item.ViewIsOwned)
        {
          if (position == index)
            return item;
          if (position == this.LayoutItems.Count)
            return null;
          position++;
        }
      }
      return null;
    }

    /// <summary>
    /// Retrieves the index of the <see cref="LayoutItemDto"/> in the <see cref="LayoutItems"/> collection that has the given id.
    /// </summary>
    /// <param name="id">The id of the layout item to retrieve the index of.</param>
    /// <returns>The index of the desired layout item if found - otherwise -1.</returns>
    public int GetLayoutItemIndexById(int? id)
    {
      int index = 0;
      foreach (LayoutItemDto item in this.LayoutItems)
      {
        // This is a lifted nullable comparison, so a null id matches the first item whose Id is
        // also null. If ids repeat, the first match wins.
        if (item.Id == id)
        {
          return index;
        }

        index++;
      }

      return -1;
    }

    /// <summary>
    /// Retrieves the <see cref="LayoutItemDto"/> in the <see cref="LayoutItems"/> collection that has the given id.
    /// </summary>
    /// <param name="id">The id of the layout item to retrieve.</param>
    /// <returns>The desired layout item if found - otherwise <c>null</c>.</returns>
    public LayoutItemDto GetLayoutItemById(int? id)
    {
      foreach (LayoutItemDto item in this.LayoutItems)
      {
        if (item.Id == id)
        {
          return item;
        }
      }

      return null;
    }

    /// <summary>
    /// Ids with no match are skipped. Each lookup removes only the first item with that id, so a
    /// repeated id in the input removes a further duplicate.
    /// </summary>
    public void RemoveLayoutItems(IList<int> layoutItemsToRemove)
    {
      foreach (var itemId in layoutItemsToRemove)
      {
        var item = GetLayoutItemById(itemId);
        if (item != null)
          LayoutItems.Remove(item);
      }
    }

    /// <summary>
    /// Appends clones to copyTo without clearing it. An item whose Clone does not return a
    /// LayoutItemDto is dropped.
    /// </summary>
    protected void CopyLayoutItems(ContainerViewFrameDto copyTo)
    {
      foreach (LayoutItemDto item in this.LayoutItems)
      {
        if (item.Clone() is LayoutItemDto clonedItem)
        {
          copyTo.LayoutItems.Add(clonedItem);
        }
      }
    }
  }
}
