namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a toplevel folder. <see cref="FolderViewFrameDto" />
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Legacy code.")]
    [DataContract]
    public class ViewRootDto : FolderViewFrameDto
    {
        public ViewRootDto(string name)
            : base(name)
        {
        }

        public ViewRootDto(int? id, int? version, string name)
            : base(id, version, name)
        {
        }

        // Needed to control serialisation mechanisms
        private ViewRootDto()
        {
        }

        /// <summary>   
        ///  Makes a deep copy of the ViewRootDto object including the LayoutItems
        ///  Returns the new object.
        ///  It will be expanded when new attributes to ViewRootDto are introduced.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Only Id, Version and Name are passed to the new root. ViewIndex and the access flags
            // are not passed here. The layout items are added by CopyLayoutItems.
            ViewRootDto cloneVF = new ViewRootDto(Id, Version, Name);
            CopyLayoutItems(cloneVF);

            return cloneVF;
        }
    }
}
