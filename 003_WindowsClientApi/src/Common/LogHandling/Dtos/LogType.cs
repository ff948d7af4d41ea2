/*
 * Lists every kind of event-log entry as a data-contract enum, so DataContractSerializer can
 * exchange entries by member name. Each member carries [EnumMember] and an explicit integer. The
 * outer regions split members into predefined-message and dynamic-message groups, and inner
 * regions group them further. Numbers are handed out across all regions together, not by position,
 * so list order and region say nothing about a member's value. A member's value therefore has to
 * be checked against the whole enum, not just its neighbours.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    /// <summary>
    /// With DataContractSerializer, only members marked [EnumMember] belong to the contract. None
    /// of them sets Value, so each is written and read by its member name, spelled exactly as it
    /// stands. Renaming a member changes the serialized form, while renumbering changes any integer
    /// that has been stored or cast. An integer cast to LogType that matches no member cannot be
    /// serialized and raises a SerializationException.
    /// </summary>
    [DataContract]
    public enum LogType
    {
        #region EventLogsPredefinedMessage

        #region UserEvents

        /// <summary>
        /// Zero is the default for any enum, so an unassigned LogType field, or default(LogType),
        /// reads as UserLoggedOn rather than as a "none" value.
        /// </summary>
        [EnumMember]
        UserLoggedOn = 0,

        [EnumMember]
        UserLoggedOff = 1,

        #endregion

        #region ConfigurationClientEvents

        /// <summary>
        /// From here to IOPortRemoved the values run 2 to 17 in order, except for ViewMoved, which
        /// breaks the run.
        /// </summary>
        [EnumMember]
        ScheduleCreated = 2,

        [EnumMember]
        ScheduleEdited = 3,

        [EnumMember]
        ScheduleDeleted = 4,

        [EnumMember]
        RuleCreated = 5,

        [EnumMember]
        RuleEdited = 6,

        [EnumMember]
        RuleDeleted = 7,

        [EnumMember]
        CameraAdded = 8,

        [EnumMember]
        CameraEdited = 9,

        [EnumMember]
        CameraRemoved = 10,

        [EnumMember]
        ViewCreated = 11,

        [EnumMember]
        ViewEdited = 12,

        [EnumMember]
        ViewDeleted = 13,

        /// <summary>
        /// 385 sits among the values 11 to 17. Because every member is given its number explicitly,
        /// where it is placed in the list has no effect, and UserAccessRightsEdited below still
        /// continues at 14.
        /// </summary>
        [EnumMember]
        ViewMoved = 385,

        [EnumMember]
        UserAccessRightsEdited = 14,

        [EnumMember]
        IOPortAdded = 15,

        [EnumMember]
        IOPortEdited = 16,

        [EnumMember]
        IOPortRemoved = 17,

        #endregion

        #region RecordingClientEvents

        /// <summary>
        /// Values 18 to 36 run in order here. The values 37 to 44 that would follow belong to
        /// ConnectedClientEvents in the dynamic-message section.
        /// </summary>
        [EnumMember]
        LiveStreamingStarted = 18,

        [EnumMember]
        LiveStreamingStopped = 19,

        [EnumMember]
        PlaybackStarted = 20,

        [EnumMember]
        PlaybackStopped = 21,

        [EnumMember]
        RecordingStorageSettingsEdited =
            22,

        [EnumMember]
        SystemSettingsEdited = 23,

        [EnumMember]
        LicenseAdded = 24,

        [EnumMember]
        LiveViewSettingsEdited = 25,

        [EnumMember]
        UserAdded = 26,

        [EnumMember]
        UserRemoved = 27,

        [EnumMember]
        RecordingSearchPerformed = 28,

        [EnumMember]
        LogSearchPerformed = 29,

        [EnumMember]
        ManualRecordingStarted = 30,

        [EnumMember]
        ManualRecordingStopped = 31,

        [EnumMember]
        ContinuousRecordingEdited = 32,

        [EnumMember]
        MotionDetectionEdited = 33,

        [EnumMember]
        ManualRecordingEdited = 34,

        [EnumMember]
        OutputActivated = 35,

        [EnumMember]
        OutputInactivated = 36,

        /// <summary>
        /// The jump from 36 to 45 is not a gap: 37 to 44 are assigned further down, under
        /// ConnectedClientEvents.
        /// </summary>
        [EnumMember]
        CameraMotionDetectionEdited =
            45,

        [EnumMember]
        FailedLogOn = 46,

        /// <summary>
        /// The values 47 to 60 between FailedLogOn and this member are spread over the
        /// ActionClientEvents, RecordingServerEvents and ConnectedClientEvents regions below, and
        /// 63 is DiskFull.
        /// </summary>
        [EnumMember]
        LocalSecurityEnabled = 61,

        [EnumMember]
        LocalSecurityDisabled = 62,

        [EnumMember]
        MasterCredentialsEdited = 64,

        [EnumMember]
        ServerReportGenerated = 65,

        [EnumMember]
        ConfigurationSheetGenerated = 66,

        [EnumMember]
        SmtpServersEdited = 67,

        [EnumMember]
        PtzPresetAdded = 68,

        [EnumMember]
        PtzPresetRemoved = 69,

        /// <summary>
        /// 71 sits between PtzPresetRemoved and this member and belongs to SystemEventTriggerOn in
        /// EventServerEvents. 76 to 78 are in the same place.
        /// </summary>
        [EnumMember]
        LicenseMode = 72,

        [EnumMember]
        LicensedModeOption = 73,

        [EnumMember]
        LicenseAddedGrace = 74,

        [EnumMember]
        LicenseGraceConversion = 75,

        [EnumMember]
        AlarmAcknowledged = 79,

        [EnumMember]
        SystemAlarmAcknowledged =
            80,

        [EnumMember]
        BookmarkAdded = 84,

        [EnumMember]
        BookmarkEdited = 85,

        [EnumMember]
        BookmarkDeleted = 86,

        #endregion

        #region InternalAuxEvents

        /// <summary>
        /// This region shares its name with a later region in the dynamic-message section, but the
        /// two hold different members with different numbers.
        /// </summary>
        [EnumMember]
        FirmwareDownloading = 88,

        [EnumMember]
        FirmwareImporting = 89,

        [EnumMember]
        FirmwareDeleting = 90,

        [EnumMember]
        FirmwareExporting = 91,

        [EnumMember]
        AxisIdentityIsEdited = 92,

        /// <summary>
        /// Order does not follow value in this run: 99, then 103, then 100 to 102. A lookup by
        /// value has to use the number, never the position.
        /// </summary>
        [EnumMember]
        UpgradeDeviceFirmwareWasStarted =
            99,

        /// <summary>
        /// RestartDeviceWasStarted (103) is a separate member from RestartDeviceStarted (225) and
        /// DeviceRestartStarted (132) in the dynamic-message section, and each serializes under its
        /// own name.
        /// </summary>
        [EnumMember]
        RestartDeviceWasStarted = 103,

        [EnumMember]
        AssignDhcpWasStarted = 100,

        [EnumMember]
        AssignStaticIPWasStarted = 101,

        [EnumMember]
        SetDateTimeWasStarted = 102,

        [EnumMember]
        DeletionLocked = 105,

        [EnumMember]
        DeletionUnlocked = 106,

        [EnumMember]
        DeviceSettingPassword = 107,

        [EnumMember]
        ImageSettingsChanged = 108,

        [EnumMember]
        DaysToKeepLogsChanged = 110,

        /// <summary>
        /// DeviceReloadWasStarted (125) and DeviceReloadStarted (198) are distinct values that
        /// serialize under different names, so code matching on one will not see the other.
        /// </summary>
        [EnumMember]
        DeviceReloadWasStarted = 125,

        [EnumMember]
        CancelingStartedTask = 135,

        [EnumMember]
        CancelingWaitingTask = 136,

        [EnumMember]
        UserDataEdited = 137,

        [EnumMember]
        ExternalRecordingStarted = 138,

        [EnumMember]
        ExternalRecordingStopped = 139,

        [EnumMember]
        ExternalRecordingEdited = 141,

        [EnumMember]
        DeviceAdded = 142,

        [EnumMember]
        DeviceEdited = 143,

        [EnumMember]
        DeviceRemoved = 144,

        [EnumMember]
        FactoryResetWasStarted = 145,


        /// <summary>
        /// 161 fills the slot between RemoveDeviceUserFailed (160) and DeviceStatusUp (162), which
        /// both sit in the dynamic-message section.
        /// </summary>
        [EnumMember]
        DeviceUserOperationStarted = 161,

        [EnumMember]
        AcapInstallationWasStarted = 167,

        [EnumMember]
        SetDeviceConfigurationWasStarted =
            173,

        [EnumMember]
        DeviceUserSetStarted = 176,

        [EnumMember]
        RemoveDeviceUserStarted = 177,

        [EnumMember]
        DeviceUserSetPasswordStarted =
            178,

        [EnumMember]
        ManualRecordingExportCompleted =
            179,

        /// <summary>
        /// 189 falls between ManualTriggerButtonToggledNonexistent (188) and
        /// ManualButtonsUpdatedInMap (190), which are listed far below.
        /// </summary>
        [EnumMember]
        SmartSearchPerformed = 189,

        [EnumMember]
        Snapshot = 193,

        [EnumMember]
        PlaybackChangedPosition = 194,

        [EnumMember]
        ExternalRecordingExportStarted =
            195,

        [EnumMember]
        ExternalPlaybackStarted = 196,

        [EnumMember]
        ExternalLiveStreamingStarted =
            197,

        [EnumMember]
        DeviceTagCreated = 200,

        [EnumMember]
        DeviceTagAddedDevice = 201,

        [EnumMember]
        DeviceTagRenamed = 202,

        [EnumMember]
        DeviceTagRemoved = 203,

        [EnumMember]
        DeviceTagRemovedDevice = 204,

        /// <summary>
        /// Listed before 216 and 210 even though it has the higher value. The numbers 217 to 228
        /// between them belong to dynamic-message members.
        /// </summary>
        [EnumMember]
        CreateRestorePointsWasStarted =
            229,

        [EnumMember]
        ReplaceDeviceWasStarted = 216,

        [EnumMember]
        CertificateCreationFinished = 210,

        [EnumMember]
        AutomaticRestorePointsEnabled =
            238,

        [EnumMember]
        AutomaticRestorePointsDisabled =
            239,

        [EnumMember]
        MaxNumberOfAutomaticRestorePointsChanged =
            240,

        [EnumMember]
        RestoreDevicesWasStarted = 245,

        /// <summary>
        /// This member is separate from LiveStreamingStarted (18). In the same way, SnapshotAcsApi,
        /// RecordingSearchPerformedAcsApi and PlaybackStartedAcsApi are separate from their
        /// unsuffixed counterparts, so each needs its own handling wherever members are matched.
        /// </summary>
        [EnumMember]
        LiveStreamingStartedAcsApi =
            275,

        [EnumMember]
        SnapshotAcsApi = 276,

        [EnumMember]
        ServerAdded = 277,

        [EnumMember]
        ServerRemoved = 278,

        /// <summary>
        /// 283 to 290 come in pairs per setting. The similarly named members at 262 to 269 in the
        /// dynamic-message section are distinct values with their own names.
        /// </summary>
        [EnumMember]
        FirmwareUpdatesCheckIntervalChangedToNever =
            283,

        [EnumMember]
        FirmwareUpdatesCheckIntervalChangedToEveryStartup =
            284,

        [EnumMember]
        CheckForFirmwareOnlineModeWasEnabled =
            285,

        [EnumMember]
        CheckForFirmwareOnlineModeWasDisabled =
            286,

        /// <summary>
        /// The member name is what gets serialized, so this spelling has to stay as it is to remain
        /// readable by existing peers. The same applies to FirmwareUpgradeExecutionOrderParallell
        /// below.
        /// </summary>
        [EnumMember]
        FirmwareUpgradeExecutionOrderChangedToParallell =
            287,

        [EnumMember]
        FirmwareUpgradeExecutionOrderChangedToSequence =
            288,

        [EnumMember]
        FirmwareUpgradeExecutionCancelOnErrorWasEnabled =
            289,

        [EnumMember]
        FirmwareUpgradeExecutionCancelOnErrorWasDisabled =
            290,

        [EnumMember]
        RecordingSearchPerformedAcsApi =
            291,

        [EnumMember]
        PlaybackStartedAcsApi = 292,

        [EnumMember]
        MotionDetectionInstalled = 306,

        /// <summary>
        /// 348 and 349 come right after RemoteAccessDisabled (347), which is in the dynamic-message
        /// section.
        /// </summary>
        [EnumMember]
        HealthMonitoringEnabled = 348,

        [EnumMember]
        HealthMonitoringDisabled =
            349,

        /// <summary>
        /// The Https and certificate members here are listed out of numeric order: 361, 356, 355,
        /// 352, 374, 351. Only the explicit numbers matter.
        /// </summary>
        [EnumMember]
        HttpsDisableWasStarted = 361,

        [EnumMember]
        HttpsEnableWasStarted = 356,

        [EnumMember]
        RenewCertificatesFailed = 355,

        [EnumMember]
        RenewCertificatesCommunicationError =
            352,

        /// <summary>
        /// As with every member, this name is serialized as spelled, so changing it changes the
        /// contract.
        /// </summary>
        [EnumMember]
        RenewCertificatesSuccesful =
            374,

        [EnumMember]
        RenewCertificatesCanceled =
            351,

        /// <summary>
        /// Each setting here takes an even value (366, 368, 370, 372). Its counterpart without
        /// "Was" in the dynamic-message section takes the next odd value (367, 369, 371, 373).
        /// </summary>
        [EnumMember]
        CASettingsWasUpdated = 366,

        [EnumMember]
        HttpsSettingsWasUpdated = 368,

        [EnumMember]
        Dot1XSettingsWasUpdated = 370,

        [EnumMember]
        CertificateSettingsWasUpdated =
            372,

        [EnumMember]
        CACertificateWasSaved = 375,

        [EnumMember]
        CACertificateWasSavedWithKey =
            376,

        /// <summary>
        /// 381 and 382 continue after HttpsLostConnection (377) and the device upgrade check values
        /// (378 to 380), which are all listed below.
        /// </summary>
        [EnumMember]
        CameraEnabled = 381,

        [EnumMember]
        CameraDisabled = 382,

        [EnumMember]
        AssetListExported = 384,

        [EnumMember]
        RecordingSnapshotAcsApi =
            388,

        /// <summary>
        /// 398 starts a run that continues with FirmwareRollbackStarted through
        /// FirmwareRollbackError (399 to 402) in the dynamic-message section, where the highest
        /// value in the enum also sits.
        /// </summary>
        [EnumMember]
        FirmwareRollbackWasStarted =
            398,

        #endregion

        #endregion

        #region EventLogsDynamicMessage

        #region ConnectedClientEvents

        /// <summary>
        /// The dynamic-message section starts here. Its numbers interleave with those above,
        /// beginning with the 37 to 44 run that the preceding section skips.
        /// </summary>
        [EnumMember]
        IOPortActive = 37,

        [EnumMember]
        IOPortInactive = 38,

        [EnumMember]
        MotionDetectionOn = 39,

        [EnumMember]
        MotionDetectionOff = 40,

        [EnumMember]
        CameraStatusDown = 41,

        [EnumMember]
        CameraStatusUp = 42,

        [EnumMember]
        RecordingStarted = 43,

        [EnumMember]
        RecordingStopped = 44,

        /// <summary>
        /// 58 and 59 are listed before 47 to 53 in ActionClientEvents. Region and list order do not
        /// track value.
        /// </summary>
        [EnumMember]
        ServerStarted = 58,

        [EnumMember]
        ServerStopped = 59,

        #endregion

        #region ActionClientEvents

        [EnumMember]
        TriggerNotStarted = 47,

        [EnumMember]
        ActionNotActivated = 48,

        [EnumMember]
        ActionNotStarted = 49,

        [EnumMember]
        RuleStoppedUnexpectedly = 50,

        [EnumMember]
        ActionNotStopped = 51,

        [EnumMember]
        TriggerNotStopped = 52,

        [EnumMember]
        ActionNotDeactivated = 53,

        #endregion

        #region RecordingServerEvents

        [EnumMember]
        RecordingFailCameraAccess = 54,

        [EnumMember]
        RecordingFailure = 55,

        [EnumMember]
        DiskAccessDenied = 56,

        [EnumMember]
        DiskNotFound = 57,

        /// <summary>
        /// 61, 62 and 64 between these values belong to members in the predefined-message section.
        /// </summary>
        [EnumMember]
        MotionWindowsNotFound = 60,

        [EnumMember]
        DiskFull = 63,

        #endregion

        #region EventServerEvents

        [EnumMember]
        SystemEventTriggerOn = 71,

        [EnumMember]
        SystemEventTriggerOff = 76,

        [EnumMember]
        IOResetActive = 77,

        [EnumMember]
        IOResetInactive = 78,

        [EnumMember]
        MailSent = 81,

        [EnumMember]
        MailRetry = 82,

        [EnumMember]
        MailNotSent = 83,

        [EnumMember]
        RuleNotExecutable = 87,

        #endregion

        #region InternalAuxEvents

        /// <summary>
        /// This region has the same name as one in the predefined-message section, but its members
        /// take different numbers, starting at 93 right after AxisIdentityIsEdited (92).
        /// </summary>
        [EnumMember]
        RecordingExportStarted = 93,

        [EnumMember]
        RecordingExportCompleted = 94,

        [EnumMember]
        RecordingExportFailed = 95,

        [EnumMember]
        RecordingExportConfigurationEdited =
            96,

        [EnumMember]
        RecordingExportDiskSpaceShortage =
            97,

        [EnumMember]
        IntrudingDiskData = 98,


        [EnumMember]
        RecordingExportCompletedNoRecordings =
            104,

        [EnumMember]
        DiscoveredDeviceAddressChanged =
            109,

        [EnumMember]
        DeviceEnteringMaintenanceMode = 111,

        [EnumMember]
        DeviceExitingMaintenanceMode = 112,

        [EnumMember]
        RestartDeviceFinished = 113,

        [EnumMember]
        SetDevicePasswordSuccess = 114,

        /// <summary>
        /// UpgradeDeviceFirmwareSuccess (115), UpgradeDeviceFirmwareStarted (127),
        /// UpgradeDeviceFirmwareFailed (121) and UpgradeDeviceFirmwareCanceled (246) are all
        /// separate from UpgradeDeviceFirmwareWasStarted (99).
        /// </summary>
        [EnumMember]
        UpgradeDeviceFirmwareSuccess = 115,

        [EnumMember]
        AssignDhcpSuccess = 116,

        [EnumMember]
        AssignStaticIPSuccess = 117,

        [EnumMember]
        SetDateTimeEventLog = 118,

        [EnumMember]
        SetDateTimeFailed = 119,

        [EnumMember]
        AssignIPFailed = 120,

        [EnumMember]
        UpgradeDeviceFirmwareFailed = 121,

        [EnumMember]
        SetDevicePasswordFailed = 122,

        [EnumMember]
        RestartDeviceError = 123,

        [EnumMember]
        DownloadedFirmware = 124,

        [EnumMember]
        DeviceReloadFinished = 126,

        [EnumMember]
        UpgradeDeviceFirmwareStarted = 127,

        [EnumMember]
        AssignStaticIPStarted = 128,

        [EnumMember]
        AssignDhcpStarted = 129,

        [EnumMember]
        DeviceAddressUpdated = 130,

        [EnumMember]
        SetDevicePasswordStarted = 131,

        [EnumMember]
        DeviceRestartStarted = 132,

        [EnumMember]
        DownloadFirmwareStarted = 133,

        [EnumMember]
        FirmwareListUpdated = 134,

        [EnumMember]
        RecordingExportAlreadyStarted =
            140,

        /// <summary>
        /// FactoryResetStarted (146) is a separate member from FactoryResetWasStarted (145), which
        /// is listed in the predefined-message section.
        /// </summary>
        [EnumMember]
        FactoryResetStarted = 146,

        [EnumMember]
        FactoryResetFailed = 147,

        [EnumMember]
        FactoryResetFinished = 148,

        [EnumMember]
        TamperingDetectedOn = 149,

        [EnumMember]
        TamperingDetectedOff = 150,

        [EnumMember]
        CrossLineDetectedOn = 151,

        [EnumMember]
        CrossLineDetectedOff = 152,

        [EnumMember]
        AuxDeviceStatusUp = 153,

        [EnumMember]
        AuxDeviceStatusDown = 154,

        [EnumMember]
        SetDeviceUserFinished = 155,

        [EnumMember]
        SetDeviceUserError = 156,

        [EnumMember]
        DeviceUserSetPasswordSuccess =
            157,

        [EnumMember]
        DeviceUserSetPasswordFailed =
            158,

        [EnumMember]
        RemoveDeviceUserSuccess = 159,

        [EnumMember]
        RemoveDeviceUserFailed = 160,

        [EnumMember]
        DeviceStatusUp = 162,

        [EnumMember]
        DeviceStatusDown = 163,

        [EnumMember]
        DeviceEventDetectedOn = 164,

        [EnumMember]
        DeviceEventDetectedOff = 165,

        [EnumMember]
        RecordingAudioFailure = 166,

        [EnumMember]
        AcapInstallationStarted = 168,

        [EnumMember]
        AcapInstallationFinished = 169,

        [EnumMember]
        AcapInstallationCanceled = 170,

        [EnumMember]
        AcapInstallationError = 171,

        [EnumMember]
        SetDeviceConfigurationSuccess =
            172,

        [EnumMember]
        RetrieveDeviceConfiguration = 174,

        [EnumMember]
        DeviceUserSetPasswordCanceled = 175,

        /// <summary>
        /// 184 is listed ahead of 180 to 183. DeviceUserSetWasStarted (184) and
        /// DeviceUserSetStarted (176) are distinct members, as are the other WasStarted and Started
        /// pairs in this run.
        /// </summary>
        [EnumMember]
        DeviceUserSetWasStarted =
            184,

        [EnumMember]
        RemoveDeviceUserWasStarted =
            180,

        [EnumMember]
        DeviceUserSetPasswordWasStarted =
            181,

        [EnumMember]
        SetDeviceUserCanceled = 182,

        [EnumMember]
        RemoveDeviceUserCanceled = 183,

        [EnumMember]
        ManualTriggerOn = 185,

        [EnumMember]
        ManualTriggerOff = 186,

        [EnumMember]
        ManualTriggerButtonToggled = 187,

        [EnumMember]
        ManualTriggerButtonToggledNonexistent =
            188,


        [EnumMember]
        ManualButtonsUpdatedInMap = 190,

        [EnumMember]
        RecordingDirectoryInaccessible =
            191,

        [EnumMember]
        RecordingDirectoryAccessible =
            192,

        [EnumMember]
        DeviceReloadStarted = 198,

        [EnumMember]
        DeviceReloadFailed = 199,

        [EnumMember]
        SetDateTimeStarted = 205,

        [EnumMember]
        HttpRequestFailed = 206,

        [EnumMember]
        HttpRequestSucceeded = 207,

        [EnumMember]
        CreateRestorePointsStarted =
            217,

        [EnumMember]
        CreateRestorePointsFinished =
            218,

        [EnumMember]
        CreateRestorePointsCanceled =
            219,

        [EnumMember]
        CreateRestorePointsError = 220,

        [EnumMember]
        ReplaceDeviceStarted = 221,

        [EnumMember]
        ReplaceDeviceFinished = 222,

        [EnumMember]
        ReplaceDeviceCanceled = 223,

        [EnumMember]
        ReplaceDeviceError = 224,

        [EnumMember]
        RestartDeviceStarted = 225,

        [EnumMember]
        RestartDeviceCanceled = 226,

        [EnumMember]
        SetDateTimeCanceled = 227,

        [EnumMember]
        FactoryResetCanceled = 228,

        /// <summary>
        /// 212 and 214 are placed after 228, and 215 follows them. CertificateCreationFinished
        /// (210) is in the predefined-message section.
        /// </summary>
        [EnumMember]
        CertificateCreationError = 212,

        [EnumMember]
        CertificateUpdateError = 214,

        [EnumMember]
        DatabaseTransactions = 215,

        /// <summary>
        /// The nightly restore point values 230 to 234 continue straight from
        /// CreateRestorePointsWasStarted (229) in the predefined-message section.
        /// </summary>
        [EnumMember]
        NightlyRestorePointStarted = 230,

        [EnumMember]
        NightlyRestorePointFinished =
            231,

        [EnumMember]
        NightlyRestorePointNoChanges =
            232,

        [EnumMember]
        NightlyRestorePointCanceled =
            233,

        [EnumMember]
        NightlyRestorePointError = 234,

        [EnumMember]
        AutomaticRestorePointsRemoved =
            235,

        [EnumMember]
        CameraRefreshed = 236,

        [EnumMember]
        CameraRefreshFailed = 237,

        [EnumMember]
        RestoreDevicesStarted = 241,

        [EnumMember]
        RestoreDevicesFinished = 242,

        [EnumMember]
        RestoreDevicesCanceled = 243,

        [EnumMember]
        RestoreDevicesError = 244,

        [EnumMember]
        UpgradeDeviceFirmwareCanceled =
            246,

        [EnumMember]
        SetDeviceConfigurationStarted =
            247,

        [EnumMember]
        SetDeviceConfigurationCanceled =
            248,

        [EnumMember]
        SetDeviceConfigurationError =
            249,

        [EnumMember]
        AssignIPCanceled = 250,

        [EnumMember]
        NoAutomaticRestorePointsRemoved =
            251,

        [EnumMember]
        LockDoorRequest = 252,

        [EnumMember]
        UnlockDoorRequest = 253,

        [EnumMember]
        AccessDoorRequest = 254,

        [EnumMember]
        DoorEventDetectedOn = 255,

        [EnumMember]
        DoorEventDetectedOff = 256,

        [EnumMember]
        AccessPointInEventDetectedOn = 257,

        [EnumMember]
        AccessPointInEventDetectedOff = 258,

        [EnumMember]
        AccessPointOutEventDetectedOn = 259,

        [EnumMember]
        AccessPointOutEventDetectedOff = 260,

        [EnumMember]
        MediaProfilesEdited = 261,

        [EnumMember]
        AutomaticCheckForFirmwareEnabled = 262,

        [EnumMember]
        AutomaticCheckForFirmwareDisabled = 263,

        [EnumMember]
        CheckForFirmwareOnlineModeEnabled = 264,

        [EnumMember]
        CheckForFirmwareOnlineModeDisabled = 265,

        /// <summary>
        /// This member and FirmwareUpgradeExecutionOrderChangedToParallell (287) are separate
        /// values. Code that reacts to one does not see the other.
        /// </summary>
        [EnumMember]
        FirmwareUpgradeExecutionOrderParallell = 266,

        [EnumMember]
        FirmwareUpgradeExecutionOrderSequence = 267,

        [EnumMember]
        FirmwareUpgradeExecutionCancelOnErrorEnabled = 268,

        [EnumMember]
        FirmwareUpgradeExecutionCancelOnErrorDisabled = 269,

        [EnumMember]
        SpeakStarted = 270,

        [EnumMember]
        SpeakStopped = 271,

        [EnumMember]
        CallAnswer = 272,

        [EnumMember]
        CallDecline = 273,

        [EnumMember]
        CallEnd = 274,

        /// <summary>
        /// ServerAddedEvent (279) and ServerRemovedEvent (280) are separate from ServerAdded (277)
        /// and ServerRemoved (278), and each serializes under its own name.
        /// </summary>
        [EnumMember]
        ServerAddedEvent = 279,

        [EnumMember]
        ServerRemovedEvent = 280,

        [EnumMember]
        LostConnectionToServer = 281,

        [EnumMember]
        EstablishedConnectionToServer = 282,

        [EnumMember]
        InstallationVerifierStarted = 293,

        [EnumMember]
        InstallationVerifierFinished = 294,

        [EnumMember]
        InstallationVerifierCanceled = 295,

        [EnumMember]
        InstallationVerifierFailed = 296,

        [EnumMember]
        PtzCommandPerformed = 297,

        /// <summary>
        /// 305 is placed before 298. It is a different member from MotionDetectionInstalled (306)
        /// in the predefined-message section.
        /// </summary>
        [EnumMember]
        MotionDetectionWasInstalled =
            305,

        [EnumMember]
        HttpsTriggerOn = 298,

        [EnumMember]
        HttpsTriggerOff = 299,

        [EnumMember]
        CollectDataStarted = 300,

        [EnumMember]
        CollectDataFinished = 301,

        [EnumMember]
        CollectDataCanceled = 302,

        [EnumMember]
        CollectDataError = 303,

        [EnumMember]
        CollectDataWasStarted = 304,

        [EnumMember]
        DeleteCertificatesWasStarted = 307,

        [EnumMember]
        DeleteCertificatesStarted = 308,

        [EnumMember]
        DeleteCertificatesSuccessful = 309,

        [EnumMember]
        DeleteCertificatesFailed = 310,

        [EnumMember]
        DeleteCertificatesCancelled = 311,

        [EnumMember]
        InstallCertificatesWasStarted = 312,

        [EnumMember]
        InstallCertificatesStarted = 313,

        [EnumMember]
        InstallCertificatesSuccessful = 314,

        [EnumMember]
        InstallCertificatesFailed = 315,

        [EnumMember]
        InstallCertificatesCanceled = 316,

        [EnumMember]
        EnableDot1XWasStarted = 317,

        [EnumMember]
        EnableDot1XStarted = 318,

        [EnumMember]
        EnableDot1XSuccessful = 319,

        [EnumMember]
        EnableDot1XFailed = 320,

        [EnumMember]
        EnableDot1XCanceled = 321,

        [EnumMember]
        DisableDot1XWasStarted = 322,

        [EnumMember]
        DisableDot1XStarted = 323,

        [EnumMember]
        DisableDot1XSuccessful = 324,

        [EnumMember]
        DisableDot1XFailed = 325,

        [EnumMember]
        DisableDot1XCanceled = 326,

        /// <summary>
        /// 335 follows DisableDot1XCanceled (326) in this list. No member in the enum takes a value
        /// from 327 to 334.
        /// </summary>
        [EnumMember]
        RemoteAccessConnectionStarted =
            335,

        [EnumMember]
        EnablingRemoteAccess = 336,

        [EnumMember]
        DisablingRemoteAccess = 337,

        [EnumMember]
        RemoteAccessEnabledSuccessfully =
            338,

        [EnumMember]
        RemoteAccessEnablingFailed = 339,

        [EnumMember]
        RemoteAccessDisabledSuccessfully =
            340,

        [EnumMember]
        RemoteAccessDisablingFailed =
            341,

        [EnumMember]
        RemoteAccessRelayConnection = 342,

        [EnumMember]
        RemoteAccessPeerToPeerConnection =
            343,

        [EnumMember]
        RemoteAccessRelayConnectionReuse =
            344,

        [EnumMember]
        RemoteAccessPeerToPeerConnectionReuse =
            345,

        [EnumMember]
        RemoteAccessEnabled = 346,

        [EnumMember]
        RemoteAccessDisabled = 347,

        /// <summary>
        /// 350 sits between HealthMonitoringDisabled (349) and RenewCertificatesCanceled (351),
        /// both of which are in the predefined-message section.
        /// </summary>
        [EnumMember]
        SentToExternalDecoder = 350,

        [EnumMember]
        HttpsEnableStarted = 357,

        [EnumMember]
        HttpsEnableSuccessful = 358,

        [EnumMember]
        HttpsEnableFailed = 359,

        [EnumMember]
        HttpsEnableCanceled = 360,

        [EnumMember]
        HttpsDisableStarted = 362,

        [EnumMember]
        HttpsDisableSuccessful = 363,

        [EnumMember]
        HttpsDisableFailed = 364,

        [EnumMember]
        HttpsDisableCanceled = 365,

        [EnumMember]
        HttpsLostConnection = 377,

        /// <summary>
        /// This is the odd-numbered partner of CASettingsWasUpdated (366), and the three members
        /// after it follow the same pairing.
        /// </summary>
        [EnumMember]
        CASettingsUpdated = 367,

        [EnumMember]
        HttpsSettingsUpdated = 369,

        [EnumMember]
        Dot1XSettingsUpdated = 371,

        [EnumMember]
        CertificateSettingsUpdated = 373,

        #region Device upgrade check

        /// <summary>
        /// The values 378 to 380 continue after HttpsLostConnection (377) and come before
        /// CameraEnabled (381).
        /// </summary>
        [EnumMember]
        SoftwareUpgradeCheckIntervalChangedToEveryStartup = 378,

        [EnumMember]
        SoftwareUpgradeCheckIntervalChangedToNever = 379,

        [EnumMember]
        SoftwareUpgradeCheckPerformed = 380,

        #endregion Device upgrade check

        [EnumMember]
        AdvancedServerSettingsChanged = 386,

        [EnumMember]
        ManualExportIncidentReportCompleted =
            390,

        [EnumMember]
        ManualExportIncidentReportFailed =
            391,

        /// <summary>
        /// 387 and 389 are placed after 390 and 391. ViewMoved (385) and RecordingSnapshotAcsApi
        /// (388) fill the neighbouring values from the predefined-message section.
        /// </summary>
        [EnumMember]
        AxisConnectLogSearch = 387,

        [EnumMember]
        EventLogSearchAcsApi = 389,

        [EnumMember]
        ManualExportSnapshotIncidentReportCompleted =
            392,

        [EnumMember]
        ManualExportSnapshotIncidentReportFailed =
            393,

        [EnumMember]
        AudioTransmissionStartedAcsApi = 394,

        [EnumMember]
        OnScreenControlTriggered =
            395,

        [EnumMember]
        OnScreenControlTriggeredAcsApi =
            396,

        [EnumMember]
        FirmwareFileRemoved =
            397,

        /// <summary>
        /// 402 is the highest value in the enum. A new member must use a number that no member in
        /// either section already takes, because the regions do not partition the numbering.
        /// </summary>
        [EnumMember]
        FirmwareRollbackStarted =
            399,

        [EnumMember]
        FirmwareRollbackFinished =
            400,

        [EnumMember]
        FirmwareRollbackCanceled =
            401,

        [EnumMember]
        FirmwareRollbackError =
            402,

        #endregion

        #endregion
    }
}
