/*
 * Reports whether a lookup succeeded and, in Latest, an optional time that can be null
 * independently of Success.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Licensing.SystemDescription
{
    [Dto]
    public class LastSystemDescriptionResultDto : Dto
    {
        [JsonInclude]
        public DateTime? Latest { get; set; }

        [JsonInclude]
        public bool Success { get; set; }
    }
}
