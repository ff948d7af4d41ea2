/*
 * Carries a single inventory-sync on/off flag as a mutable object that System.Text.Json can create
 * through the parameterless constructor and then fill through the public setter.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Cloud.Settings
{
    [Dto]
    public class InventorySyncEnabledSettingsDto
    {
        public InventorySyncEnabledSettingsDto(
            bool inventorySyncEnabled
        )
        {
            InventorySyncEnabled = inventorySyncEnabled;
        }

        /// <summary>
        /// Leaves the flag at false, the default for bool, until it is set.
        /// </summary>
        public InventorySyncEnabledSettingsDto()
        {}

        [JsonInclude]
        public bool InventorySyncEnabled { get; set; }
    }
}
