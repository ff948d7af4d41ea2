/*
 * Carries one page of log search results with two counts: how many entries this reply returns and
 * how many match in total.
 */
namespace WindowsClientApi.Common.LogHandling.Dtos
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LogSeachResultDto : Dto
    {
        /// <summary>
        /// Values are stored as given, with no null or range checks. Private setters leave them
        /// writable only here and by the data-contract serializer.
        /// </summary>
        public LogSeachResultDto(
            IReadOnlyList<LogDto> results,
            int currentNumberResultsReturned,
            int totalNumberResults)
        {
            TotalNumberResults = totalNumberResults;
            Results = results;
            CurrentNumberResultsReturned = currentNumberResultsReturned;
        }

        [DataMember]
        public IReadOnlyList<LogDto> Results { get; private set; }

        [DataMember]
        public int CurrentNumberResultsReturned { get; private set; }

        [DataMember]
        public int TotalNumberResults { get; private set; }
    }
}
