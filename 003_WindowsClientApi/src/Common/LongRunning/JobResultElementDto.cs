/*
 * One result entry of a job: a code, its string parameters, a success flag and a status, of which
 * only Status can change after construction.
 */
namespace WindowsClientApi.Common.LongRunning
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class JobResultElementDto : Dto
    {
        /// <summary>
        /// Leaves Parameters null.
        /// </summary>
        public JobResultElementDto()
        {
        }

        public JobResultElementDto(JobResultCode resultCode, IEnumerable<string> parameters, bool success, JobResultStatus status)
        {
            // Copies the sequence into a new list, so later changes to the caller's collection
            // don't show here; a null sequence throws ArgumentNullException.
            this.Parameters = new List<string>(parameters);
            this.ResultCode = resultCode;
            this.Success = success;
            this.Status = status;
        }

        [DataMember]
        public JobResultCode ResultCode { get; private set; }

        [DataMember]
        public IList<string> Parameters { get; private set; }

        [DataMember]
        public bool Success { get; private set; }

        [DataMember]
        public JobResultStatus Status { get; set; }
    }
}
