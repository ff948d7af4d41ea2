/*
 * Orders view group layout items by ascending LayoutIndex, as FolderViewFrameDto does when it
 * sorts its layout items.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
    using System;
    using System.Collections.Generic;

    public class ViewGroupLayoutItemDtoComparer : IComparer<ViewGroupLayoutItemDto>
    {
        public int Compare(ViewGroupLayoutItemDto x, ViewGroupLayoutItemDto y)
        {
            // Null items are rejected rather than sorted first.
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }

            if (y == null)
            {
                throw new ArgumentNullException("y");
            }

            // The sign of the difference gives the order, e.g. 2 - 5 = -3 puts x first.
            return x.LayoutIndex - y.LayoutIndex;
        }
    }
}
