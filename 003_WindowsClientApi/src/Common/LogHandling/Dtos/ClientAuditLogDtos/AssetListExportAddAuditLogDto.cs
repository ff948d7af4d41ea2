/*
 * Audit message for an asset list export, recording the target file path and the export time as a
 * DateTime.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class AssetListExportAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public string FilePath { get; set; }
        [JsonInclude]
        public DateTime ExportTime { get; set; }
    }
}
