namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// DTO for a map image file.
    /// </summary>
    [DataContract]
    public class MapImageDto : DBDto
    {
        /// <summary>
        /// Serialized through this private field, so the field name is part of the data contract.
        /// </summary>
        [DataMember]
        private byte[] checksum;

        public MapImageDto(int? id, int? version)
            : base(id, version)
        {
        }

        // Needed to control serialisation mechanisms
        private MapImageDto()
        {
        }

        /// <summary>
        /// File name of the map image file.
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Set the checksum.
        /// </summary>
        /// <param name="value">Checksum.</param>
        public void SetChecksum(byte[] value)
        {
            // The array reference is stored as given, not copied, so later changes by the caller
            // show through.
            this.checksum = value;
        }

        /// <summary>
        /// Get the checksum.
        /// </summary>
        /// <returns>Checksum.</returns>
        public byte[] GetChecksum()
        {
            // Returns the same array instance, not a copy.
            return this.checksum;
        }
    }
}
