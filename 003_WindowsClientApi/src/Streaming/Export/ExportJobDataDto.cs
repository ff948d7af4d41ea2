/*
 * Wraps a single DetailedChildJobResult for an export job; ClientPlaceholderResultDto lists this
 * type as known, so it can travel in that untyped results list.
 */
namespace WindowsClientApi.Streaming.Export
{
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;
    using WindowsClientApi.Common.LongRunning;

    [DataContract]
    public class ExportJobDataDto : Dto
    {
        public ExportJobDataDto(DetailedChildJobResult result)
        {
            this.Result = result;
        }

        [DataMember]
        public DetailedChildJobResult Result { get; set; }
    }
}
