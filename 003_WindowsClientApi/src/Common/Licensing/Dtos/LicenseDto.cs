/*
 * Pairs a license key and a blocked flag with the nested ContentDto counts in one JSON message.
 * Content is a reference, so it is null after the empty constructor unless the JSON supplies it.
 */
namespace WindowsClientApi.Common.Licensing.Dtos
{
    using System.Text.Json.Serialization;
    using WindowsClientApi;

    [Dto]
    public class LicenseDto : Dto
    {
        public LicenseDto(string licenseKey, bool isBlocked, ContentDto content)
        {
            this.LicenseKey = licenseKey;
            this.IsBlocked = isBlocked;
            this.Content = content;
        }

        public LicenseDto()
        {
        }

        [JsonInclude]
        public string LicenseKey { get; set; }

        [JsonInclude]
        public bool IsBlocked { get; set; }

        [JsonInclude]
        public ContentDto Content { get; set; }
    }
}
