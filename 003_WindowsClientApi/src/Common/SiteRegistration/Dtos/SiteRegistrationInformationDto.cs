/*
 * Carries a site's registration state: a RegistrationStatusDto, inventory and organization
 * identifiers, a region, four component id strings and four web page keys as Guids. It only holds
 * values, and the constructor stores every argument unchanged.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.SiteRegistration.Dtos
{
    [Dto]
    public class SiteRegistrationInformationDto : Dto
    {
        /// <summary>
        /// Thirteen positional arguments come in long runs of one type, eight strings and then four
        /// Guids, so a swapped pair compiles without error. When adding fields, keep this order in
        /// step with the assignments below.
        /// </summary>
        public SiteRegistrationInformationDto(
            RegistrationStatusDto registrationStatus,
            string inventoryId,
            string organizationName,
            string organizationId,
            string region,
            string cloudServiceComponentId,
            string uplinkComponentId,
            string webRtcComponentId,
            string appWorkspaceComponentId,
            Guid siteRegistrationWebPageKey,
            Guid reconnectWebPageKey,
            Guid disconnectWebPageKey,
            Guid regionWebPageKey)
        {
            this.RegistrationStatus = registrationStatus;
            this.InventoryId = inventoryId;
            this.OrganizationName = organizationName;
            this.OrganizationId = organizationId;
            this.Region = region;
            this.CloudServiceComponentId = cloudServiceComponentId;
            this.UplinkComponentId = uplinkComponentId;
            this.WebRtcComponentId = webRtcComponentId;
            this.AppWorkspaceComponentId = appWorkspaceComponentId;
            this.SiteRegistrationWebPageKey = siteRegistrationWebPageKey;
            this.ReconnectWebPageKey = reconnectWebPageKey;
            this.DisconnectWebPageKey = disconnectWebPageKey;
            this.RegionWebPageKey = regionWebPageKey;
        }

        /// <summary>
        /// Used by deserialization. String properties missing from the JSON stay null, and missing
        /// Guid properties keep their default value.
        /// </summary>
        public SiteRegistrationInformationDto()
        {
        }

        [JsonInclude]
        public RegistrationStatusDto RegistrationStatus { get; set; }

        [JsonInclude]
        public string InventoryId { get; set; }

        [JsonInclude]
        public string OrganizationName { get; set; }

        [JsonInclude]
        public string OrganizationId { get; set; }

        [JsonInclude]
        public string Region { get; set; }

        [JsonInclude]
        public string CloudServiceComponentId { get; set; }

        [JsonInclude]
        public string UplinkComponentId { get; set; }

        [JsonInclude]
        public string WebRtcComponentId { get; set; }

        [JsonInclude]
        public string AppWorkspaceComponentId { get; set; }

        /// <summary>
        /// Guid is a value type, so these four keys can never be null. A missing key therefore
        /// cannot be told apart from a default value by its type alone.
        /// </summary>
        [JsonInclude]
        public Guid SiteRegistrationWebPageKey { get; set; }

        [JsonInclude]
        public Guid ReconnectWebPageKey { get; set; }

        [JsonInclude]
        public Guid DisconnectWebPageKey { get; set; }

        [JsonInclude]
        public Guid RegionWebPageKey { get; set; }
    }
}
