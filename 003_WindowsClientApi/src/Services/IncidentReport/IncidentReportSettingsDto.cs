/*
 * Holds incident report settings exchanged with the server: a flag choosing the server directory
 * path over the network directory path, optional network credentials, a description template, the
 * media container format and optional digital signing. Each password sits beside its own
 * Has…Changed flag, serialized as a separate field. The DTO keeps no link between a flag and the
 * values beside it, so a path or password may be present while its flag is false.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Services.IncidentReport
{
    [Dto]
    public class IncidentReportSettingsDto(
        bool isServerPathSelected,
        string serverDirectoryPath,
        string networkDirectoryPath,
        bool isNetworkCredentialsUsed,
        string networkUsername,
        string networkPassword,
        bool hasNetworkPasswordChanged,
        string descriptionTemplate,
        MediaContainerFormatDto containerFormatDto,
        bool isDigitalSignatureUsed,
        string digitalSignaturePassword,
        bool hasDigitalSignaturePasswordChanged) :
        Dto
    {
        /// <summary>
        /// Twelve arguments in constructor order; the flags become false and the strings and format
        /// null until deserialization fills them.
        /// </summary>
        public IncidentReportSettingsDto()
            : this(default, default!, default!, default, default!, default!, default, default!, default!, default, default!, default)
        {
        }

        [JsonInclude]
        public bool IsServerPathSelected { get; set; } = isServerPathSelected;

        [JsonInclude]
        public string ServerDirectoryPath { get; set; } = serverDirectoryPath;

        [JsonInclude]
        public string NetworkDirectoryPath { get; set; } = networkDirectoryPath;

        [JsonInclude]
        public bool IsNetworkCredentialsUsed { get; set; } = isNetworkCredentialsUsed;

        [JsonInclude]
        public string NetworkUsername { get; set; } = networkUsername;

        [JsonInclude]
        public string NetworkPassword { get; set; } = networkPassword;

        [JsonInclude]
        public bool HasNetworkPasswordChanged { get; set; } = hasNetworkPasswordChanged;

        [JsonInclude]
        public string DescriptionTemplate { get; set; } = descriptionTemplate;

        /// <summary>
        /// The constructor parameter is containerFormatDto, but the property, and so the JSON name,
        /// is MediaContainerFormat.
        /// </summary>
        [JsonInclude]
        public MediaContainerFormatDto MediaContainerFormat { get; set; } = containerFormatDto;

        [JsonInclude]
        public bool IsDigitalSignatureUsed { get; set; } = isDigitalSignatureUsed;

        [JsonInclude]
        public string DigitalSignaturePassword { get; set; } = digitalSignaturePassword;

        [JsonInclude]
        public bool HasDigitalSignaturePasswordChanged { get; set; } = hasDigitalSignaturePasswordChanged;
    }
}
