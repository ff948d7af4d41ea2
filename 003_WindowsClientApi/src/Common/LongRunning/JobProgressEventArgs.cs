/*
 * Server event payload that carries a ServerJobDto snapshot, so a listener reads status and
 * progress from Job.
 */
namespace WindowsClientApi.Common.LongRunning
{
    using System.Runtime.Serialization;

    [DataContract]
    public class JobProgressEventArgs : ServerEventArgs
    {
        public JobProgressEventArgs(ServerJobDto job)
            : base()
        {
            this.Job = job;
        }

        [DataMember]
        public ServerJobDto Job { get; private set; }
    }
}
