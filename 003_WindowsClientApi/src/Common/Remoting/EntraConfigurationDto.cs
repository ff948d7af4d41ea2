/*
 * Carries a tenant id and a client id as two strings and is embedded by ServerInformationDto. The
 * two positional arguments are easy to swap unnoticed.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Remoting
{
    [Dto]
    public class EntraConfigurationDto : Dto
    {
        public EntraConfigurationDto(string tenantId, string clientId)
        {
            this.TenantId = tenantId;
            this.ClientId = clientId;
        }

        public EntraConfigurationDto()
        {
        }

        [JsonInclude]
        public string TenantId { get; set; }

        [JsonInclude]
        public string ClientId { get; set; }
    }
}
