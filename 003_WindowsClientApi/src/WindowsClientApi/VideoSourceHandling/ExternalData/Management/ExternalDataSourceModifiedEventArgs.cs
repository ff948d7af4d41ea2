using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management
{
    /// <summary>
    /// Provide DTO object for the emitted event for Data source.
    /// </summary>
    [Dto]
    public class ExternalDataSourceModifiedEventArgs : Common.ServerEventArgs
    {
        /// <summary>
        /// Create an empty DTO object. Needed for JSON parsing.
        /// </summary>
        public ExternalDataSourceModifiedEventArgs()
        {
        }
    }
}
