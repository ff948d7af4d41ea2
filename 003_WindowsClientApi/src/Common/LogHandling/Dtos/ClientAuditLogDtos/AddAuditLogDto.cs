/*
 * Abstract root for client audit messages. System.Text.Json writes the integer from each
 * JsonDerivedType attribute as the type discriminator. These numbers must therefore stay stable,
 * and every new subclass needs its own attribute here.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [JsonDerivedType(typeof(AssetListExportAddAuditLogDto), 0)]
    [JsonDerivedType(typeof(CallAddAuditLogDto), 1)]
    [JsonDerivedType(typeof(DeviceWebTabAddAuditLogDto), 2)]
    [JsonDerivedType(typeof(LiveStreamingAddAuditLogDto), 3)]
    [JsonDerivedType(typeof(PlaybackAddAuditLogDto), 4)]
    [JsonDerivedType(typeof(SnapshotAddAuditLogDto), 5)]
    [JsonDerivedType(typeof(SpeakAddAuditLogDto), 6)]
    [JsonDerivedType(typeof(UserPermissionApplyAddAuditLogDto), 7)]
    public abstract class AddAuditLogDto
    {
        protected AddAuditLogDto()
        {
        }
    }
}
