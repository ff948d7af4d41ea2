namespace WindowsClientApi.Video.LiveViewLayout
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// DTO for a map image configuration for a map only.
    /// </summary>
    [DataContract]
    public class MapImageConfigurationDto : Dto
    {
        /// <summary>
        /// Only DataContentId and FileName are filled, next to the server id passed to Dto.
        /// FilePath stays null until assigned.
        /// </summary>
        public MapImageConfigurationDto(Guid serverId, Guid dataContentId, string fileName)
            : base(serverId)
        {
            DataContentId = dataContentId;
            FileName = fileName;
        }

        // Needed to control serialisation mechanisms
        private MapImageConfigurationDto()
        {
        }

        /// <summary>
        /// ID for downloading map image data.
        /// </summary>
        [DataMember]
        public Guid DataContentId { get; set; }

        /// <summary>
        /// File name of the map image file.
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// File path of the map image file.
        /// </summary>
        [DataMember]
        public string FilePath { get; set; }
    }
}
