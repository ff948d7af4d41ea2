namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// Minimal info about a camera.
    /// </summary>
    [DataContract]
    public class MinimalCameraDto : DBDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinimalCameraDto"/> class.
        /// </summary>
        public MinimalCameraDto()
            : base(default(int?), default(int?))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimalCameraDto"/> class.
        /// </summary>
        public MinimalCameraDto(int id)
            : base(id, default)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimalCameraDto"/> class.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <param name="name">
        /// The name.
        /// </param>
        public MinimalCameraDto(int id, string name)
            : base(id, default)
        {
            // Of the three constructors only this one sets Name; the other two leave it null. None
            // of them passes a version to DBDto.
            this.Name = name;
        }

        /// <summary>
        /// Gets the camera name.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }
    }
}
