/*
 * Carries a retention period in whole days as an unsigned integer, so negative values cannot
 * occur; zero is accepted.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [Dto]
    public class BodyWornCorruptRecordingRetentionTimeDto : Dto
    {
        public BodyWornCorruptRecordingRetentionTimeDto(uint retentionTimeInDays)
        {
            this.RetentionTimeInDays = retentionTimeInDays;
        }

        /// <summary>
        /// Takes the same value as above and also forwards serverId to the base Dto constructor.
        /// </summary>
        public BodyWornCorruptRecordingRetentionTimeDto(Guid serverId, uint retentionTimeInDays) : base(serverId)
        {
            this.RetentionTimeInDays = retentionTimeInDays;
        }

        public BodyWornCorruptRecordingRetentionTimeDto()
        {
        }

        [JsonInclude]
        public uint RetentionTimeInDays { get; set; }
    }
}
