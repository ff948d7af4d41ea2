namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A DTO describing the salvo. This does not contain the content of the salvo (i.e. the items), but e.g. 
    /// the allowed dwell time configuration of the salvo. Each layout item/element is part of the LayoutItems
    /// list of the base class, but is described as an entity in the items database.
    /// 
    /// Regarding server database - it is stored in the common ViewFrames table and corresponding lists tables.
    /// </summary>
    [DataContract]
    public class SalvoViewFrameDto : ContainerViewFrameDto
    {
        /// <summary>
        /// The explicit 0 matches the int default. The private field name is the serialized member
        /// name, so renaming it changes the contract.
        /// </summary>
        [DataMember]
        private int dwellTime = 0;
        
        public SalvoViewFrameDto(int? id, int? version, string name, int dwellTime)
            : base(id, version, name)
        {
            this.dwellTime = dwellTime;
        }

        /// <summary>
        /// Id and Version are left to the base constructor, which marks a salvo not yet stored.
        /// </summary>
        public SalvoViewFrameDto(string name, int dwellTime)
            : base(name)
        {
            this.dwellTime = dwellTime;
        }

        // Needed to control serialisation mechanisms
        private SalvoViewFrameDto()
        {
        }

        /// <summary>
        /// Gets or sets the value of the dwell time seconds between consequtive frames in a salvo. Note: is set by the user.
        /// This value affects all layout items in this salvo instance that are assigned a value of 0 for the dwell time.
        /// </summary>
        public int DwellTime
        {
            get
            {
                return this.dwellTime;
            }

            set
            {
                // Stored as given, in seconds, so a value of 10 means ten seconds per frame.
                this.dwellTime = value;
            }
        }
    }
}
