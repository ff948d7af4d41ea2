/*
 * Database-backed description of one firmware release: its firmware id, supported hardware ids,
 * version, download and release-notes paths, track, hash, latest flag and status. Besides
 * serialization it defines value equality: two records match on FirmwareId when both have one, and
 * otherwise on version plus the same set of hardware ids. The operators, both Equals overloads and
 * GetHashCode follow that rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class FirmwareInfoDto : DBDto, IEquatable<FirmwareInfoDto>
    {
        public FirmwareInfoDto(
            Guid serverId,
            int? id,
            int? version,
            int? firmwareId,
            IReadOnlyList<string> hardwareIds,
            string firmwareVersion,
            string downloadPath,
            string track,
            string hash,
            bool isLatest,
            string releaseNotesPath,
            FirmwareStatusDto firmwareStatus)
            : base(serverId, id, version)
        {
            FirmwareId = firmwareId;
            HardwareIds = hardwareIds;
            FirmwareVersion = firmwareVersion;
            DownloadPath = downloadPath;
            Track = track;
            Hash = hash;
            IsLatest = isLatest;
            ReleaseNotesPath = releaseNotesPath;
            FirmwareStatus = firmwareStatus;
        }

        /// <summary>
        /// Forwards to the full constructor with the static ServerGuid.
        /// </summary>
        public FirmwareInfoDto(
            int? id,
            int? version,
            int? firmwareId,
            IReadOnlyList<string> hardwareIds,
            string firmwareVersion,
            string downloadPath,
            string track,
            string hash,
            bool isLatest,
            string releaseNotesPath,
            FirmwareStatusDto firmwareStatus)
            : this(
                ServerGuid,
                id,
                version,
                firmwareId,
                hardwareIds,
                firmwareVersion,
                downloadPath,
                track, 
                hash, 
                isLatest,
                releaseNotesPath,
                firmwareStatus)
        {
        }

        public FirmwareInfoDto()
        {
        }

        [JsonInclude]
        public int? FirmwareId { get; set; }

        [JsonInclude]
        public IReadOnlyList<string> HardwareIds { get; set; }

        [JsonInclude]
        public string FirmwareVersion { get; set; }

        [JsonInclude]
        public string DownloadPath { get; set; }

        [JsonInclude]
        public string Track { get; set; }

        [JsonInclude]
        public string Hash { get; set; }

        [JsonInclude]
        public bool IsLatest { get; set; }

        [JsonInclude]
        public string ReleaseNotesPath { get; set; }

        [JsonInclude]
        public FirmwareStatusDto FirmwareStatus { get; set; }

        public static bool operator ==(FirmwareInfoDto obj1, FirmwareInfoDto obj2)
        {
            // If obj1 is null the result is whether obj2 is null too, so two nulls compare equal
            // and null never equals an instance.
            return obj1?.Equals(obj2) ?? obj2 is null;
        }

        public static bool operator !=(FirmwareInfoDto obj1, FirmwareInfoDto obj2)
        {
            return !(obj1 == obj2);
        }

        public bool Equals(FirmwareInfoDto other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Example: FirmwareId 7 on both sides returns true even if the versions differ; 7
            // against null falls through to the version check.
            if (FirmwareId != null && other.FirmwareId != null)
            {
                return FirmwareId == other.FirmwareId;
            }

            // Order does not matter: ["a","b"] equals ["b","a"]. Count plus containment does not
            // check how often an id occurs, so ["a","a","b"] and ["a","b","b"] also compare equal.
            // Strings compare case-sensitively, and both HardwareIds lists must be non-null on
            // this path.
            return FirmwareVersion == other.FirmwareVersion
                    && HardwareIds.Count == other.HardwareIds.Count
                    && HardwareIds.All(h => other.HardwareIds.Contains(h));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The GetType check means an instance of a subclass never equals a plain
            // FirmwareInfoDto, even with the same field values.
            return obj.GetType() == GetType() && Equals((FirmwareInfoDto)obj);
        }

        /// <summary>
        /// With every instance hashing to 0, hash sets and dictionary keys of this type fall back
        /// to Equals against each entry.
        /// </summary>
        public override int GetHashCode()
        {
            // Equality may rest on FirmwareId alone or on version and hardware ids, so no field can be hashed consistently.
            return 0;
        }
    }
}
