using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore point configuration. Used to set restore point configuration.
    /// </summary>
    [DataContract]
    public class RestorePointConfigurationDto : Dto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="isAutomaticRestorePointsEnabled">True if automatic restore points is enabled.</param>
        /// <param name="maxNumberOfAutomaticRestorePoints">Maximum number of automatically created restore points.</param>
        public RestorePointConfigurationDto(
            bool isAutomaticRestorePointsEnabled,
            int maxNumberOfAutomaticRestorePoints)
        {
            // Without a server id, the parameterless Dto base is used, and the other overload
            // supplies serverId. The maximum is not range-checked and is kept even when automatic
            // restore points are disabled.
            IsAutomaticRestorePointsEnabled = isAutomaticRestorePointsEnabled;
            MaxNumberOfAutomaticRestorePoints = maxNumberOfAutomaticRestorePoints;
        }

        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="isAutomaticRestorePointsEnabled">True if automatic restore points is enabled.</param>
        /// <param name="serverId">Server id. Used by proxy system.</param>
        /// <param name="maxNumberOfAutomaticRestorePoints">Maximum number of automatically created restore points.</param>
        public RestorePointConfigurationDto(
            Guid serverId,
            bool isAutomaticRestorePointsEnabled,
            int maxNumberOfAutomaticRestorePoints)
            : base(serverId)
        {
            // Makes the same assignments as the other public constructor. When a member is added,
            // keep the two constructors in step.
            IsAutomaticRestorePointsEnabled = isAutomaticRestorePointsEnabled;
            MaxNumberOfAutomaticRestorePoints = maxNumberOfAutomaticRestorePoints;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        private RestorePointConfigurationDto()
        {
        }

        /// <summary>
        /// True if automatic restore points is enabled.
        /// </summary>
        [DataMember]
        public bool IsAutomaticRestorePointsEnabled { get; private set; }

        /// <summary>
        /// Maximum number of automatically created restore points.
        /// </summary>
        [DataMember]
        public int MaxNumberOfAutomaticRestorePoints { get; private set; }
    }
}
