/*
 * Checks the legacy view tree: root and group frames hold layout items that either own their
 * content or reference it, and position lookups count each kind separately. Group items are sorted
 * by a numeric order value, and a lists object collects frames and prints them as text. Folder
 * clones are checked to copy every item into a new object with the same type and identifiers.
 */
using WindowsClientApi.Video.LiveViewLayout;
using Xunit;

namespace Backend.Tests.WindowsClientApi;

public class LegacyViewTreeTests
{
    [Fact]
    public void ViewTreeIsNavigatedEditedAndListed()
    {
        // The fifth argument true marks this item as owned; the two items after it pass false and
        // count as references.
        var owned = new GridLayoutItemDto(11, 1, 101, 1, true, 0, 0, 2, 1, 0);
        var referenced = new GridLayoutItemDto(12, 1, 102, 1, false, 2, 0, 1, 1, 1);
        var alsoReferenced = new HotspotLayoutItemDto(13, 1, 103, 1, false);
        var root = new ViewRootDto(1, 1, "root") { LayoutItems = { owned, referenced, alsoReferenced } };

        // Reference positions count only non-owned items in list order: item 12 is reference 0 and
        // item 13 is reference 1, although they sit at list positions 1 and 2.
        Assert.Same(referenced, root.GetReferenceLayoutItem(0));
        Assert.Same(alsoReferenced, root.GetReferenceLayoutItem(1));
        Assert.Null(root.GetReferenceLayoutItem(2));
        Assert.Same(owned, root.GetOwnedLayoutItem(0));
        Assert.Null(root.GetOwnedLayoutItem(1));
        // Unlike the lookups above, this returns the position in the full item list, and -1 when
        // no item has the id.
        Assert.Equal(1, root.GetLayoutItemIndexById(12));
        Assert.Equal(-1, root.GetLayoutItemIndexById(99));
        Assert.Same(alsoReferenced, root.GetLayoutItemById(13));
        Assert.True(owned.IsValidDBObject());
        // An item built with the shorter constructor, without an id, is not a valid database
        // object.
        Assert.False(new GridLayoutItemDto(0, 0, 1, 1, 0).IsValidDBObject());

        var group = new GroupViewFrameDto(2, 1, "group")
        {
            LayoutItems = { new ViewGroupLayoutItemDto(21, 1, 5, 2, false, 2), new ViewGroupLayoutItemDto(22, 1, 6, 2, false, 0), new ViewGroupLayoutItemDto(23, 1, 7, 2, false, 1) },
        };
        // Sorting uses the last constructor argument: 22 has 0, 23 has 1 and 21 has 2, which gives
        // 22, 23, 21.
        Assert.Equal(new int?[] { 22, 23, 21 }, group.GetSortedViewGroupLayoutItemList().Select(i => i.Id));
        Assert.Throws<ArgumentNullException>(() => new ViewGroupLayoutItemDtoComparer().Compare(null, new ViewGroupLayoutItemDto(0)));

        var lists = new ViewListsDto();
        lists.AddViewFrame(root);
        lists.AddViewFrame(group);
        // A second frame with Id 2 is not added: the name "duplicate" cannot be found below, while
        // the first frame with that id can.
        lists.AddViewFrame(new GroupViewFrameDto(2, 5, "duplicate"));
        Assert.True(lists.ContainsViewFrame(2));
        Assert.Same(group, lists.RetrieveViewFrame("group"));
        Assert.Null(lists.RetrieveViewFrame("duplicate"));
        var dump = lists.ToString();
        // Grid items print their rectangle then their content id, referenced content gets an "@"
        // prefix, and hotspot items have no rectangle, only the indented id.
        Assert.Contains("VF: root" + Environment.NewLine + "[X:0, Y:0, W:2, H:1]   101" + Environment.NewLine + "[X:2, Y:0, W:1, H:1]   @102" + Environment.NewLine + "   @103", dump);
        Assert.Contains("VF: group", dump);

        // Id 99 matches no item and is skipped without an error.
        root.RemoveLayoutItems(new[] { 12, 99 });
        Assert.Equal(new int?[] { 11, 13 }, root.LayoutItems.Select(i => i.Id));
    }

    [Fact]
    public void FolderClonesCopyTheirItemsDeeply()
    {
        var root = new ViewRootDto(1, 3, "root") { LayoutItems = { new GridLayoutItemDto(11, 1, 101, 1, true, 0, 0, 2, 1, 0), new ViewGroupLayoutItemDto(12, 1, 102, 1, false, 1) } };
        var group = new GroupViewFrameDto(null, null, "new") { LayoutItems = { new HotspotLayoutItemDto(13, 1, 103, 2, false) } };
        // A root built from a name alone, with no database identity, is cloned as well.
        var unsavedRoot = new ViewRootDto("unsaved");

        // The group's clone is used as a FolderViewFrameDto like the others, so one loop body
        // covers roots, groups and a root without an id.
        foreach (var (folder, clone) in new[] { (root, root.Clone()), ((FolderViewFrameDto)group, group.Clone()), (unsavedRoot, unsavedRoot.Clone()) })
        {
            Assert.IsType(folder.GetType(), clone);
            var copy = (FolderViewFrameDto)clone;
            Assert.Equal((folder.Id, folder.Version, folder.Name), (copy.Id, copy.Version, copy.Name));
            Assert.Equal(folder.LayoutItems.Count, copy.LayoutItems.Count);
            foreach (var (item, copiedItem) in folder.LayoutItems.Zip(copy.LayoutItems))
            {
                // Each item must be a new object yet keep its type, id, frame id and layout index,
                // so editing a clone cannot change the source.
                Assert.NotSame(item, copiedItem);
                Assert.Equal((item.GetType(), item.Id, item.ViewFrameId, item.LayoutIndex), (copiedItem.GetType(), copiedItem.Id, copiedItem.ViewFrameId, copiedItem.LayoutIndex));
            }
        }
    }
}
