namespace WindowsClientApi.Common.LogHandling.Dtos;

public enum LogKey
{
    /// <summary>
    /// Name
    /// </summary>
    Name = 0,

    /// <summary>
    /// ScheduleName
    /// </summary>
    ScheduleName = 3,
    
    /// <summary>
    /// RuleName
    /// </summary>
    RuleName,

    /// <summary>
    /// ViewName
    /// </summary>
    ViewName = 6,

    /// <summary>
    /// ViewFormerName
    /// </summary>
    ViewFormerName = 83,

    /// <summary>
    /// IOPortName
    /// </summary>
    IOPortName = 7,

    /// <summary>
    /// DateTime
    /// </summary>
    DateTime,

    /// <summary>
    /// Number
    /// </summary>
    Number,

    /// <summary>
    /// DeviceAddress
    /// </summary>
    DeviceAddress,

    /// <summary>
    /// DeviceMacAddress
    /// </summary>
    DeviceMacAddress,

    /// <summary>
    /// IOActiveName
    /// </summary>
    IOActiveName,

    /// <summary>
    /// IOInactiveName
    /// </summary>
    IOInactiveName,

    /// <summary>
    /// ManagedUserName
    /// </summary>
    ManagedUserName,

    /// <summary>
    /// SearchIntervalStart
    /// </summary>
    SearchIntervalStart,

    /// <summary>
    /// SearchIntervalEnd
    /// </summary>
    SearchIntervalEnd,

    /// <summary>
    /// TriggerType
    /// </summary>
    TriggerType = 18,

    /// <summary>
    /// ActionType
    /// </summary>
    ActionType,

    /// <summary>
    /// DiskPath
    /// </summary>
    DiskPath,

    /// <summary>
    /// Address
    /// </summary>
    Address,

    /// <summary>
    /// PresetName
    /// </summary>
    PresetName,

    /// <summary>
    /// SystemEvent
    /// </summary>
    SystemEvent,

    /// <summary>
    /// LicenseModeName
    /// </summary>
    LicenseModeName,

    /// <summary>
    /// LicensedOption
    /// </summary>
    LicensedOption,

    /// <summary>
    /// LicenseType
    /// </summary>
    LicenseType,

    /// <summary>
    /// AlarmTitle
    /// </summary>
    AlarmTitle,

    /// <summary>
    /// SystemAlarmType
    /// </summary>
    SystemAlarmType,

    /// <summary>
    /// MailRecipient
    /// </summary>
    MailRecipient,

    /// <summary>
    /// SmtpHost
    /// </summary>
    SmtpHost,

    /// <summary>
    /// NextSmtpHost
    /// </summary>
    NextSmtpHost,

    /// <summary>
    /// BookmarkName
    /// </summary>
    BookmarkName,

    /// <summary>
    /// FirmwareVersion
    /// </summary>
    FirmwareVersion,

    /// <summary>
    /// RecordingExportDirectory
    /// </summary>
    RecordingExportDirectory,

    /// <summary>
    /// RecordingsCount
    /// </summary>
    RecordingsCount,

    /// <summary>
    /// StaticIPAddress
    /// </summary>
    StaticIPAddress,

    /// <summary>
    /// RecordingStartTime
    /// </summary>
    RecordingStartTime,

    /// <summary>
    /// RecordingStopTime
    /// </summary>
    RecordingStopTime,

    /// <summary>
    /// DaysToKeepLogs
    /// </summary>
    DaysToKeepLogs,

    /// <summary>
    /// DeviceNewAddress
    /// </summary>
    DeviceNewAddress,

    /// <summary>
    /// SequenceId
    /// </summary>
    SequenceId,

    /// <summary>
    /// ApplicationName
    /// </summary>
    ApplicationName,

    /// <summary>
    /// ExportIntervalStart
    /// </summary>
    ExportIntervalStart,

    /// <summary>
    /// ExportIntervalEnd
    /// </summary>
    ExportIntervalEnd,

    /// <summary>
    /// ButtonText
    /// </summary>
    ButtonText,

    /// <summary>
    /// ButtonState
    /// </summary>
    ButtonState,

    /// <summary>
    /// ButtonId
    /// </summary>
    ButtonId,

    /// <summary>
    /// MapId
    /// </summary>
    MapId,

    /// <summary>
    /// RecordingDirectoryPath
    /// </summary>
    RecordingDirectoryPath,

    /// <summary>
    /// DeviceUserName
    /// </summary>
    DeviceUserName,

    /// <summary>
    /// DeviceTagName
    /// </summary>
    DeviceTagName,

    /// <summary>
    /// DeviceTagOldName
    /// </summary>
    DeviceTagOldName,

    /// <summary>
    /// HttpActionResult
    /// </summary>
    HttpActionResult,

    /// <summary>
    /// ActionDescription
    /// </summary>
    ActionDescription,

    /// <summary>
    /// DeviceCertificateHash
    /// </summary>
    DeviceCertificateHash,

    /// <summary>
    /// DatabaseTransactions
    /// </summary>
    DatabaseTransactions,

    /// <summary>
    /// NewDeviceAddress
    /// </summary>
    NewDeviceAddress,

    /// <summary>
    /// NewDeviceMacAddress
    /// </summary>
    NewDeviceMacAddress,

    /// <summary>
    /// DoorName
    /// </summary>
    DoorName,

    /// <summary>
    /// AccessPointInName
    /// </summary>
    AccessPointInName,

    /// <summary>
    /// AccessPointOutName
    /// </summary>
    AccessPointOutName,

    /// <summary>
    /// DeviceName
    /// </summary>
    DeviceName,

    /// <summary>
    /// AdvancedServerSettings
    /// </summary>
    AdvancedServerSettings,

    /// <summary>
    /// ReferenceId
    /// </summary>
    ReferenceId,

    /// <summary>
    /// OnScreenControlName
    /// </summary>
    OnScreenControlName,

    /// <summary>
    /// ExportIsVideoRedacted
    /// </summary>
    ExportIsVideoRedacted,

    /// <summary>
    /// ExternalDataSourceName
    /// </summary>
    ExternalDataSourceName,

    /// <summary>
    /// Database
    /// </summary>
    Database,

    /// <summary>
    /// SearchText
    /// </summary>
    SearchText,

    /// <summary>
    /// ExternalDataSourceId
    /// </summary>
    ExternalDataSourceId,

    /// <summary>
    /// JobType
    /// </summary>
    JobType,

    /// <summary>
    /// ExternalDataRetentionTime
    /// </summary>
    ExternalDataRetentionTime,

    /// <summary>
    /// ComponentCommand
    /// </summary>
    ComponentCommand = 74,

    /// <summary>
    /// ComponentName
    /// </summary>
    ComponentName,

    /// <summary>
    /// ComponentVersion
    /// </summary>
    ComponentVersion,

    /// <summary>
    /// CommunicationMode
    /// </summary>
    CommunicationMode,

    /// <summary>
    /// FirmwareUpgradeType
    /// </summary>
    FirmwareUpgradeType,

    /// <summary>
    /// ComponentFileName
    /// </summary>
    ComponentFileName,

    /// <summary>
    /// Message
    /// </summary>
    Message,

    /// <summary>
    /// ComponentColumnValue
    /// </summary>
    ComponentColumnValue,

    /// <summary>
    /// ServerLanguage
    /// </summary>
    ServerLanguage,

    /// <summary>
    /// TimeOfDay
    /// </summary>
    TimeOfDay = 84,

    /// <summary>
    /// DayOfWeek
    /// </summary>
    DayOfWeek,

    /// <summary>
    /// Duration
    /// </summary>
    Duration,

    /// <summary>
    /// CameraId
    /// </summary>
    CameraId,

    /// <summary>
    /// StartIndex
    /// </summary>
    StartIndex,

    /// <summary>
    /// NumberOfEntries
    /// </summary>
    NumberOfEntries,

    /// <summary>
    /// DefaultSystemBackupFolder
    /// </summary>
    DefaultSystemBackupFolder,

    /// <summary>
    /// StreamingEventType
    /// </summary>
    StreamingEventType,

    /// <summary>
    /// StreamingEventBufferType
    /// </summary>
    StreamingEventBufferType,

    /// <summary>
    /// AuthenticationType
    /// </summary>
    AuthenticationType,

    /// <summary>
    /// OldRecordingPath
    /// </summary>
    OldRecordingPath = 95,

    /// <summary>
    /// NewRecordingPath
    /// </summary>
    NewRecordingPath,

    /// <summary>
    /// OldAllocatedPercentage
    /// </summary>
    OldAllocatedPercentage,

    /// <summary>
    /// NewAllocatedPercentage
    /// </summary>
    NewAllocatedPercentage,

    /// <summary>
    /// ComponentTriggerName
    /// </summary>
    ComponentTriggerName,

    /// <summary>
    /// ComponentTriggerGroupName
    /// </summary>
    ComponentTriggerGroupName,

    /// <summary>
    /// EventCategoryOldName
    /// </summary>
    EventCategoryOldName,

    /// <summary>
    /// CertificateName
    /// </summary>
    CertificateName,

    //These IDs are reserved begin
    // Each *From has a *To
    // Used for AuditLogs 
    /// <summary>
    /// ResolutionFrom
    /// </summary>
    ResolutionFrom,

    /// <summary>
    /// ResolutionTo
    /// </summary>
    ResolutionTo,

    /// <summary>
    /// EncodingFrom
    /// </summary>
    EncodingFrom,

    /// <summary>
    /// EncodingTo
    /// </summary>
    EncodingTo,

    /// <summary>
    /// EncoderFrom
    /// </summary>
    EncoderFrom,

    /// <summary>
    /// EncoderTo
    /// </summary>
    EncoderTo,

    /// <summary>
    /// FrameRateFrom
    /// </summary>
    FrameRateFrom,

    /// <summary>
    /// FrameRateTo
    /// </summary>
    FrameRateTo,

    /// <summary>
    /// CompressionFrom
    /// </summary>
    CompressionFrom,

    /// <summary>
    /// CompressionTo
    /// </summary>
    CompressionTo,

    /// <summary>
    /// ZipStreamStrengthFrom
    /// </summary>
    ZipStreamStrengthFrom,

    /// <summary>
    /// ZipStreamStrengthTo
    /// </summary>
    ZipStreamStrengthTo,

    /// <summary>
    /// ZipStreamProfileNameFrom
    /// </summary>
    ZipStreamProfileNameFrom,

    /// <summary>
    /// ZipStreamProfileNameTo
    /// </summary>
    ZipStreamProfileNameTo,

    /// <summary>
    /// StreamParametersFrom
    /// </summary>
    StreamParametersFrom,

    /// <summary>
    /// StreamParametersTo
    /// </summary>
    StreamParametersTo,

    /// <summary>
    /// LiveAudioFrom
    /// </summary>
    LiveAudioFrom,

    /// <summary>
    /// LiveAudioTo
    /// </summary>
    LiveAudioTo,

    /// <summary>
    /// RecordAudioFrom
    /// </summary>
    RecordAudioFrom,

    /// <summary>
    /// RecordAudioTo
    /// </summary>
    RecordAudioTo,

    /// <summary>
    /// MicrophoneFrom
    /// </summary>
    MicrophoneFrom,

    /// <summary>
    /// MicrophoneTo
    /// </summary>
    MicrophoneTo,

    /// <summary>
    /// SpeakerFrom
    /// </summary>
    SpeakerFrom,

    /// <summary>
    /// SpeakerTo
    /// </summary>
    SpeakerTo,

    /// <summary>
    /// VideoAnalyticsFrom
    /// </summary>
    VideoAnalyticsFrom,

    /// <summary>
    /// VideoAnalyticsTo
    /// </summary>
    VideoAnalyticsTo,

    /// <summary>
    /// FfmpegEnabledFrom
    /// </summary>
    FfmpegEnabledFrom,

    /// <summary>
    /// FfmpegEnabledTo
    /// </summary>
    FfmpegEnabledTo,
    //These IDs are reserved end

    /// <summary>
    /// EventCategories
    /// </summary>
    EventCategories,

    /// <summary>
    /// BodywornApiClientAddress
    /// </summary>
    BodywornApiClientAddress,

    /// <summary>
    /// EventCategoryColor
    /// </summary>
    EventCategoryColor,

    /// <summary>
    /// RemovableOverlayModeFrom
    /// </summary>
    RemovableOverlayModeFrom,

    /// <summary>
    /// RemovableOverlayModeTo
    /// </summary>
    RemovableOverlayModeTo,

    /// <summary>
    /// RaidStatus
    /// </summary>
    RaidStatus,

    /// <summary>
    /// MaxDuration
    /// </summary>
    MaxDuration,

    /// <summary>
    /// Description
    /// </summary>
    Description,

    /// <summary>
    /// WeekOfMonth
    /// </summary>
    WeekOfMonth,

    /// <summary>
    /// ValidationStatus
    /// </summary>
    ValidationStatus,

    //These Ids are reserved, For bug fixes of older releases, we need to insert the new enums
    //to the end of this enum class
    /// <summary>
    /// SpeakerInternalDeviceIdFrom
    /// </summary>
    SpeakerInternalDeviceIdFrom,

    /// <summary>
    /// SpeakerInternalDeviceIdTo
    /// </summary>
    SpeakerInternalDeviceIdTo,

    /// <summary>
    /// SpeakerInternalOutputIdFrom
    /// </summary>
    SpeakerInternalOutputIdFrom,

    /// <summary>
    /// SpeakerInternalOutputIdTo
    /// </summary>
    SpeakerInternalOutputIdTo,

    /// <summary>
    /// PathFrom
    /// </summary>
    PathFrom,

    /// <summary>
    /// PathTo
    /// </summary>
    PathTo,

    /// <summary>
    /// ContainerFormatFrom
    /// </summary>
    ContainerFormatFrom,

    /// <summary>
    /// ContainerFormatTo
    /// </summary>
    ContainerFormatTo,

    /// <summary>
    /// IncidentReportCategory
    /// </summary>
    IncidentReportCategory,

    /// <summary>
    /// CertificateValidDaysFrom
    /// </summary>
    CertificateValidDaysFrom,

    /// <summary>
    /// CertificateValidDaysTo
    /// </summary>
    CertificateValidDaysTo,

    /// <summary>
    /// SelectedVersion
    /// </summary>
    SelectedVersion,

    /// <summary>
    /// RetentionTimeFrom
    /// </summary>
    RetentionTimeFrom,

    /// <summary>
    /// RetentionTimeTo
    /// </summary>
    RetentionTimeTo = 94,

    /// <summary>
    /// StorageLocationFrom
    /// </summary>
    StorageLocationFrom = 155,

    /// <summary>
    /// StorageLocationTo
    /// </summary>
    StorageLocationTo,

    /// <summary>
    /// UserPermissionTabNames
    /// </summary>
    UserPermissionTabNames,

    /// <summary>
    /// ExternalDataSourceOldValue
    /// </summary>
    ExternalDataSourceOldValue,

    /// <summary>
    /// ExternalDataSourceNewValue
    /// </summary>
    ExternalDataSourceNewValue,

    /// <summary>
    /// ExternalDataSourceViewName
    /// </summary>
    ExternalDataSourceViewName,

    /// <summary>
    /// ExternalDataSourceKey
    /// </summary>
    ExternalDataSourceKey,

    /// <summary>
    /// This counts on from ExternalDataSourceKey 161, so FromNtpSource is 162. In this run From and
    /// To are prefixes, not suffixes; from IncludeAudioDefaultFrom on they are suffixes again.
    /// </summary>
    FromNtpSource,
    ToNtpSource,
    FromNtpServers,
    ToNtpServers,
    /// <summary>
    /// ToNtpEnabled is 166 and FromNtpEnabled is 167, the reverse of the From-then-To order of the
    /// pairs around it. Pair these two by name, not by adjacent value.
    /// </summary>
    ToNtpEnabled,
    FromNtpEnabled,
    FromTimeSyncWarning,
    ToTimeSyncWarning,
    FromOptOutAutoTimeZone,
    ToOptOutAutoTimeZone,
    ClientCommandType,
    EventCategoryOldColor,
    ImageHealthChanges,

    /// <summary>
    /// IOPortOldName is 175. This run pairs Old and New rather than From and To, and it ends with
    /// IOPortNewInitialState at 182.
    /// </summary>
    IOPortOldName,
    IOPortNewName,
    IOPortOldActiveName,
    IOPortNewActiveName,
    IOPortOldInactiveName,
    IOPortNewInactiveName,
    IOPortOldInitialState,
    IOPortNewInitialState,
    IncludeAudioDefaultFrom,
    IncludeAudioDefaultTo,
    DaysToKeepLogsFrom,
    DaysToKeepLogsTo,
    LogAuditToFileFrom,
    LogAuditToFileTo,
    LogEventsToFileFrom,
    LogEventsToFileTo,
    ExternalDataRetentionTimeFrom,
    ExternalDataRetentionTimeTo,
    SystemAlarmEnabledFrom,
    SystemAlarmEnabledTo,
    SystemAlarmRecipient,
    SystemAlarmRecipientType,
    ShowAutotrackingZonesFrom,
    ShowAutotrackingZonesTo,
    ShowAutotrackingObjectsFrom,
    ShowAutotrackingObjectsTo,
    StreamBufferFrom,
    /// <summary>
    /// StreamBufferTo is the last member, at 200. Members appended after it take 201 and up without
    /// moving any earlier value.
    /// </summary>
    StreamBufferTo,
}
