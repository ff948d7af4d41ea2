namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A DTO that describes the map, in particular the map image itself, the 
    /// map image configuration and the map items that are positioned on the map.
    /// 
    /// Regarding server database - it is stored in the common ViewFrames table and corresponding lists tables.
    /// </summary>
    [DataContract]
    public class MapViewFrameDto : ContainerViewFrameDto
    {
        /// <summary>
        /// The DataMember attributes sit on the private fields, so their names, not the property
        /// names, form the serialized contract.
        /// </summary>
        [DataMember]
        private MapImageDto mapImage;

        [DataMember]
        private MapImageConfigurationDto mapImageConfiguration;

        public MapViewFrameDto(int? id, int? version, string name)
            : base(id, version, name)
        {
        }

        public MapViewFrameDto(string name)
            : base(name)
        {
        }

        // Needed to control serialisation mechanisms
        private MapViewFrameDto()
        {
        }

        /// <summary>
        /// The map image.
        /// </summary>
        public MapImageDto MapImage
        {
            // No constructor shown fills mapImage or mapImageConfiguration, so both are null until
            // set.
            get
            {
                return this.mapImage;
            }

            set
            {
                this.mapImage = value;
            }
        }

        /// <summary>
        /// The map image configuration.
        /// </summary>
        public MapImageConfigurationDto MapImageConfiguration
        {
            get
            {
                return this.mapImageConfiguration;
            }

            set
            {
                this.mapImageConfiguration = value;
            }
        }
    }
}
