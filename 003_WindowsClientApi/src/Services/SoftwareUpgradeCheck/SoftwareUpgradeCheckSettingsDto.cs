/*
 * Settings for checking for software upgrades: how often to check and the time of the latest
 * update. The interval has a public setter and can be changed in place, while LatestUpdate is
 * nullable and fixed once constructed.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.SoftwareUpgradeCheck
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SoftwareUpgradeCheckSettingsDto : Dto
    {
        public SoftwareUpgradeCheckSettingsDto(
            CheckForUpgradeIntervalDto checkForUpgradeInterval,
            DateTime? latestUpdate)
        {
            this.CheckForUpgradeInterval = checkForUpgradeInterval;
            this.LatestUpdate = latestUpdate;
        }

        [DataMember]
        public CheckForUpgradeIntervalDto CheckForUpgradeInterval { get; set; }

        [DataMember]
        public DateTime? LatestUpdate { get; private set; }
    }
}
