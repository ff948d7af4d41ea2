/*
 * Event arguments with no members of their own, only those inherited from ServerEventArgs.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class ScheduleFlushRequiredEventArgs : ServerEventArgs
    {
    }
}
