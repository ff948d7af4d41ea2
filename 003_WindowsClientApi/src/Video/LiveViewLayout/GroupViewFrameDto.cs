/*
 * Folder frame subtype whose Clone returns a GroupViewFrameDto copy carrying the same id, version,
 * name and cloned layout items.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Legacy code.")]
    [DataContract]
    public class GroupViewFrameDto : FolderViewFrameDto
    {
        public GroupViewFrameDto(int? id, int? version, string name)
            : base(id, version, name)
        {
        }

        public GroupViewFrameDto(string name)
            : base(name)
        {
        }

        private GroupViewFrameDto()
        {
        }

        /// <summary>
        /// Copies id, version and name, then CopyLayoutItems adds each item's clone to the new
        /// frame; items whose Clone does not return a LayoutItemDto are left out.
        /// </summary>
        public override object Clone()
        {
            GroupViewFrameDto copied = new GroupViewFrameDto(this.Id, this.Version, this.Name);
            this.CopyLayoutItems(copied);
            return copied;
        }
    }
}
