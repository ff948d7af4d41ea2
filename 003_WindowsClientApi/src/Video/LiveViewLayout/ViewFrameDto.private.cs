namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Defines a view frame, i.e. a class common to all view frame any given viewer can display.
    /// </summary>
    [DebuggerDisplay("[{Name}, {Id}]")]
    [DataContract]
    [KnownType(typeof(SingleViewFrameDto))]
    [KnownType(typeof(ContainerViewFrameDto))]
    public abstract class ViewFrameDto : DBDto
    {
        /// <summary>
        /// The private field names are the serialized member names, so renaming any of them changes
        /// the contract.
        /// </summary>
        [DataMember]
        private string name;

        [DataMember]
        private int viewIndex;

        /// <summary>
        /// Both access flags are true for frames built through a constructor. A serializer that
        /// skips constructors leaves a missing flag false.
        /// </summary>
        [DataMember]
        private bool hasAccess = true;

        [DataMember]
        private bool hasEditAccess = true;

        protected ViewFrameDto(int? id, int? version, string name)
            : base(id, version)
        {
            this.name = name;
        }

        protected ViewFrameDto(string name)
            : base(null, null)
        {
            this.name = name;
        }

        // Needed to control serialisation mechanisms
        protected ViewFrameDto()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int ViewIndex
        {
            get { return viewIndex; }
            set { viewIndex = value; }
        }

        public bool HasAccess
        {
            get { return hasAccess; }
            set { hasAccess = value; }
        }

        public bool HasEditAccess
        {
            get { return hasEditAccess; }
            set { hasEditAccess = value; }
        }

        /// <summary>
        /// This operator considers only id. It is in fact an implicit statement that Id must be unique for any item in the whole filesystem, folders or items.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var vf = obj as ViewFrameDto;
            if (vf == null) return false;

            // Only Id counts. Two unsaved frames with null Ids are equal, and so are frames of
            // different subclasses that share an Id.
            return Id.Equals(vf.Id);
        }

        /// <summary>
        /// This method computes the hash from the id only, consistent with Equals.
        /// Refer to the Microsoft reference for GetHashCode for further information
        /// </summary>
        public override int GetHashCode()
        {
            // A null Id hashes to 0, consistent with Equals.
            return Id.GetHashCode();
        }
    }
}
