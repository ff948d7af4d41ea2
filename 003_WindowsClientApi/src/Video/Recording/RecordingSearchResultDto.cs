namespace WindowsClientApi.Video.Recording
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;
    using WindowsClientApi.VideoSourceHandling.Recording;

    /// <summary>
    /// Represents a Data Transfer Object for Recording Search Result. 
    /// </summary>
    [DataContract]
    public class RecordingSearchResultDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingSearchResultDto"/> class.
        /// </summary>
        /// <param name="recordings">The recordings.</param>
        /// <param name="totalSearchCount">The total search count.</param>
        /// <param name="isLastResult">If set to <c>true</c> then it means that this is the last file in recording.</param>
        public RecordingSearchResultDto(IList<RecordingDto> recordings, int totalSearchCount, bool isLastResult)
        {
            // A null list becomes an empty collection, so after this constructor Recordings is
            // never null. Callers can loop over it without a null check.
            this.Recordings = recordings ?? new Collection<RecordingDto>();
            // TotalSearchCount is stored separately from Recordings.Count, and nothing here links
            // the two. One result can hold fewer recordings than the total.
            this.TotalSearchCount = totalSearchCount;
            this.IsLastResult = isLastResult;
        }

        /// <summary>
        /// Gets the recordings.
        /// </summary>
        /// <value>
        /// The recordings.
        /// </value>
        [DataMember]
        public IList<RecordingDto> Recordings { get; private set; }

        /// <summary>
        /// Gets the total search count.
        /// </summary>
        /// <value>
        /// The total search count.
        /// </value>
        [DataMember]
        public int TotalSearchCount { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is last result.
        /// </summary>
        /// <value>
        /// If set to <c>true</c> then it means that this is the last file in recording.
        /// </value>
        [DataMember]
        public bool IsLastResult { get; private set; }
    }
}
