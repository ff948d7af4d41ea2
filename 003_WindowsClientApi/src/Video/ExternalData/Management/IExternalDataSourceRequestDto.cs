using System.Runtime.Serialization;
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalData.Management
{
    /// <summary>
    /// These are read-only members shared by external data source requests: the unique SourceKey, a
    /// Name and the ViewFrameDto placement.
    /// </summary>
    public interface IExternalDataSourceRequestDto
    {
        /// <summary>
        /// Unique key for external data source
        /// </summary>
        [DataMember]
        string SourceKey { get; }

        /// <summary>
        /// External data source specific properties
        /// </summary>
        [DataMember]
        string Name {get;}

        /// <summary>
        /// Location of the video object
        /// </summary>
        [DataMember]
        ViewFrameDto View { get; }
    }
}
