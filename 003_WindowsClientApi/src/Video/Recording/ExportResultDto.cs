namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Data Transfer Object used by ExportResult.
    /// </summary>
    [DataContract]
    public class ExportResultDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportResultDto"/> class.
        /// </summary>
        /// <param name="serverId">The server's id.</param>
        /// <param name="localPath">The local path.</param>
        public ExportResultDto(Guid serverId, string localPath)
            : base(serverId)
        {
            // Results is get-only but the list inside it can change. It starts empty, and callers
            // fill it by adding entries to this instance because the list itself cannot be
            // replaced.
            this.Results = new List<ExportResultInformationDto>();
            this.LocalPath = localPath;
        }

        /// <summary>
        /// Gets the results.
        /// </summary>
        /// <value>
        /// The results.
        /// </value>
        [DataMember]
        public IList<ExportResultInformationDto> Results { get; }

        /// <summary>
        /// Gets the local path.
        /// </summary>
        /// <value>
        /// The local path.
        /// </value>
        [DataMember]
        public string LocalPath { get; }
    }
}
