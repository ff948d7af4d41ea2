/*
 * Event arguments that carry one polymorphic LogDto entry, so alarm, audit and event entries share
 * one event type.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    [Dto]
    public class LogEntryDtoEventArgs : ServerEventArgs
    {
        public LogEntryDtoEventArgs(LogDto entry)
        {
            this.Entry = entry;
        }

        public LogEntryDtoEventArgs()
        {
        }

        [JsonInclude]
        public LogDto Entry { get; set; }

        /// <summary>
        /// A null Entry interpolates as empty text rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return FormatEventArgs($"Entry = {this.Entry}");
        }
    }
}
