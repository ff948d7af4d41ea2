namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Do not use this class when setting up Json for serialization, it is only 'abstract' for in-code inheritance.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CameraViewFrameDto))]
    [KnownType(typeof(WebpageViewFrameDto))]   
    public abstract class SingleViewFrameDto : ViewFrameDto
    {
        /// <summary>
        /// CameraViewFrameDto and WebpageViewFrameDto are listed as known types so a serializer can
        /// rebuild them where a SingleViewFrameDto or ViewFrameDto is expected.
        /// </summary>
        protected SingleViewFrameDto(int? id, int? version, string name)
            : base(id, version, name)
        {
        }

        protected SingleViewFrameDto(string name)
            : base(name)
        {
        }

        // Enables creating JSON serializable types in the design stage or abstract classes.
        protected SingleViewFrameDto()
        {
        }
    }
}
