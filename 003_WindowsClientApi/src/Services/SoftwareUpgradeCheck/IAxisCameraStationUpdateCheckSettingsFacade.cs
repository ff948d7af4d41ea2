/*
 * Carries the client's setting for when to check for software updates, together with the time of
 * the latest update. The enum offers only Never and ClientStartup. The settings DTO pairs that
 * choice with a nullable timestamp. The facade reads the settings, writes back only the interval,
 * and separately reports that a version check was made.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.SoftwareUpgradeCheck
{
    [DataContract]
    public enum CheckForAxisCameraStationUpdateIntervalDto
    {
        [EnumMember]
        Never,
        [EnumMember]
        ClientStartup
    }

    [DataContract]
    public class AxisCameraStationUpdateCheckSettingsDto : Dto
    {
        public AxisCameraStationUpdateCheckSettingsDto(
            CheckForAxisCameraStationUpdateIntervalDto checkForAxisCameraStationUpdateInterval,
            DateTime? latestUpdate)
        {
            CheckForAxisCameraStationUpdateInterval = checkForAxisCameraStationUpdateInterval;
            LatestUpdate = latestUpdate;
        }

        /// <summary>
        /// Has a public setter, unlike LatestUpdate, so callers can change the interval after
        /// construction.
        /// </summary>
        [DataMember]
        public CheckForAxisCameraStationUpdateIntervalDto CheckForAxisCameraStationUpdateInterval { get; set; }

        /// <summary>
        /// Null when no time is recorded. It can only be set through the constructor or by the
        /// serializer.
        /// </summary>
        [DataMember]
        public DateTime? LatestUpdate { get; private set; }
    }

    [ServiceContract]
    public interface IAxisCameraStationUpdateCheckSettingsFacade
    {
        Task<AxisCameraStationUpdateCheckSettingsDto> GetSoftwareUpgradeSettingsAsync(
            ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Takes only the interval enum, so the latest-update time is never part of what a caller
        /// writes.
        /// </summary>
        Task SetSoftwareUpgradeSettingsAsync(
            ServerIdDto serverId, CheckForAxisCameraStationUpdateIntervalDto dto, CancellationToken ct);

        /// <summary>
        /// Sends nothing beyond the server id, so the call carries no timestamp or result of the
        /// check.
        /// </summary>
        Task VersionCheckPerformedAsync(
            ServerIdDto serverId, CancellationToken ct);
    }
}
