/*
 * Enumerates the outcome codes that a child job of a long-running operation can report. The codes
 * are grouped by kind of operation, such as firmware export, device restart, ACAP install,
 * certificate handling and recording export. Every member has an explicit number and an
 * [EnumMember] attribute, so it takes part in data-contract serialization under its own name. The
 * numbers do not follow declaration order, and a group's members are often spread across several
 * ranges. A group therefore cannot be recognized by a numeric interval. JobCanceled stands outside
 * the operation groups.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning;

/// <summary>
/// With [DataContract] on an enum, DataContractSerializer writes each value as its member name, not
/// its number. Renaming a member changes the serialized form. Renumbering affects only code that
/// casts or stores the integer.
/// </summary>
[DataContract]
public enum DetailedChildJobResult {
	// ===============================
	// Firmware Export
	// ===============================
	[EnumMember]
	ExportFirmwareFinishedSuccessfully = 3,

	/// <summary>
	/// Export failures follow the success value 3, while the import group further down holds 0 to
	/// 2. Declaration order and numeric order differ here, and again in later groups.
	/// </summary>
	[EnumMember]
	ExportFirmwareServerError = 4,

	[EnumMember]
	ExportFirmwareClientFileAccessError = 5,

	// ===============================
	// Firmware Download
	// ===============================
	[EnumMember]
	DownloadFirmwareFinishedSuccessfully = 6,

	/// <summary>
	/// Download has a single error member, 7, with no separate credential or communication variants
	/// like the restart and factory reset groups.
	/// </summary>
	[EnumMember]
	DownloadFirmwareError = 7,

	// ===============================
	// Firmware Import
	// ===============================
	[EnumMember]
	ImportFirmwareFinishedSuccessfully = 0,

	/// <summary>
	/// Because ImportFirmwareFinishedSuccessfully is 0, default(DetailedChildJobResult) and any
	/// unassigned field of this type read as an import success rather than an error.
	/// </summary>
	[EnumMember]
	ImportUnrecognizedFirmwareFileError = 1,

	[EnumMember]
	ImportJobCouldNotAccessFirmwareFileInClient = 2,

	// ===============================
	// Restart
	// ===============================
	[EnumMember]
	RestartDeviceError = 8,

	[EnumMember]
	RestartDeviceFinishedSuccessfully = 9,

	/// <summary>
	/// Restart keeps 8 and 9, but its credential and communication failures are 61 and 62. A new
	/// outcome needs a number checked against the whole enum, not just against its neighbours.
	/// </summary>
	[EnumMember]
	RestartDeviceInvalidCredentialsError = 61,

	[EnumMember]
	RestartDeviceCommunicationError = 62,

	// ===============================
	// Upgrade
	// ===============================
	[EnumMember]
	UpgradeDeviceError = 10,

	/// <summary>
	/// Upgrade values 78 to 80 are declared between 10 and 11. Numbers must stay unique by hand,
	/// because C# lets two members share a value without a compiler error.
	/// </summary>
	[EnumMember]
	UpgradeDeviceInvalidCredentialsError = 78,

	[EnumMember]
	UpgradeDeviceCommunicationError = 79,

	[EnumMember]
	UpgradeDeviceFileReadError = 80,

	[EnumMember]
	UpgradeDeviceImportError = 11,

	[EnumMember]
	UpgradeDeviceDownloadError = 12,

	[EnumMember]
	UpgradeDeviceFinishedSuccessfully = 13,

	// ===============================
	// Assign IP
	// ===============================
	[EnumMember]
	AssignIPError = 14,

	[EnumMember]
	AssignIPFinishedSuccessfully = 15,

	/// <summary>
	/// (DetailedChildJobResult)51 is a legal C# value, yet no member has 51. DataContractSerializer
	/// rejects such a value with a SerializationException instead of writing a number.
	/// </summary>
	[EnumMember]
	AssignIPRediscoveryFailed = 49,

	// ===============================
	// Device Root Password
	// ===============================
	[EnumMember]
	SetDevicePasswordError = 16,

	[EnumMember]
	SetDevicePasswordFinishedSuccessfully = 17,

	// ===============================
	// DateTime
	// ===============================
	[EnumMember]
	SetDateTimeError = 18,

	[EnumMember]
	SetDateTimeFinishedSuccessfully = 19,

	// ===============================
	// Server Report
	// ===============================
	[EnumMember]
	ServerReportError = 20,

	[EnumMember]
	ServerReportFinishedSuccessfully = 21,

	// ===============================
	// Factory Reset
	// ===============================
	[EnumMember]
	FactoryResetError = 22,

	[EnumMember]
	FactoryResetFinishedSuccessfully = 23,

	[EnumMember]
	FactoryResetInvalidCredentialsError = 63,

	[EnumMember]
	FactoryResetCommunicationError = 64,

	/// <summary>
	/// FactoryResetFinishedRequiresRootSetup (162) is a second finishing outcome besides
	/// FactoryResetFinishedSuccessfully. An equality test against FactoryResetFinishedSuccessfully
	/// alone does not match it.
	/// </summary>
	[EnumMember]
	FactoryResetFinishedRequiresRootSetup = 162,

	// ===============================
	// Device User Management
	// ===============================
	[EnumMember]
	SetDeviceUserError = 24,

	[EnumMember]
	SetDeviceUserFinishedSuccessfully = 25,

	[EnumMember]
	SetDeviceUserPasswordError = 26,

	[EnumMember]
	SetDeviceUserPasswordFinishedSuccessfully = 27,

	[EnumMember]
	RemoveDeviceUserError = 28,

	[EnumMember]
	RemoveDeviceUserFinishedSuccessfully = 29,

	// ===============================
	// Software Install
	// ===============================
	[EnumMember]
	AcapClientServerUploadFilesError = 30,

	[EnumMember]
	AcapInstallCorruptAppFileError = 31,

	/// <summary>
	/// AcapInstallPackageNotValidError is 53, although its neighbours run from 30 to 43. The same
	/// group also takes 104 to 107 and 121 further down.
	/// </summary>
	[EnumMember]
	AcapInstallPackageNotValidError = 53,

	[EnumMember]
	AcapInstallDeviceCommunicationError = 32,

	[EnumMember]
	AcapInstallDeviceInvalidCredentialsError = 33,

	[EnumMember]
	AcapInstallStartError = 34,

	[EnumMember]
	AcapInstallAnotherAppRunningError = 35,

	[EnumMember]
	AcapInstallDeviceError = 36,

	[EnumMember]
	AcapLicenseKeyUploadInvalidKeyError = 37,

	[EnumMember]
	AcapLicenseKeyUploadAppIdNotMatchingError = 38,

	[EnumMember]
	AcapLicenseKeyUploadAppVersionNotInSpanError = 39,

	[EnumMember]
	AcapLicenseKeyUploadBadAppConfigError = 40,

	[EnumMember]
	AcapLicenseKeyUploadIncorrectSerialNoError = 41,

	[EnumMember]
	AcapLicenseKeyUploadError = 42,

	[EnumMember]
	AcapInstallFinishedSuccessfully = 43,

	[EnumMember]
	AcapNoFileWithMatchingArchitecture = 104,

	[EnumMember]
	TooLowEmbeddedDevelopmentVersion = 105,

	[EnumMember]
	AcapInstallPackageTooLarge = 106,

	[EnumMember]
	DeviceMaintenanceError = 107,

	[EnumMember]
	AcapFileNotCompatible = 121,

	// ===============================
	// Device Configuration
	// ===============================
	[EnumMember]
	DeviceConfigurationCommunicationError = 44,

	[EnumMember]
	DeviceConfigurationInvalidCredentialsError = 45,

	[EnumMember]
	DeviceConfigurationDeviceError = 46,

	/// <summary>
	/// Device configuration, 44 to 48, is one of the few groups that forms a single contiguous
	/// block.
	/// </summary>
	[EnumMember]
	DeviceConfigurationItemError = 47,

	[EnumMember]
	DeviceConfigurationFinishedSuccessfully = 48,

	// ===============================
	// Sensor Installation Verifier
	// ===============================
	[EnumMember]
	InstallationVerifierFinishedSuccessfully = 81,

	[EnumMember]
	InstallationVerifierTestsWithError = 82,

	// ===============================
	// Collect Data
	// ===============================
	[EnumMember]
	CollectDataError = 100,

	[EnumMember]
	CollectDataFinishedSuccessfully = 101,

	[EnumMember]
	CollectDataInvalidCredentialsError = 102,

	[EnumMember]
	CollectDataCommunicationError = 103,

	[EnumMember]
	CollectDataNotSupported = 163,

	/// <summary>
	/// EndpointNotSupported (148) has no operation prefix. The groups exist only as comments: the
	/// type records no grouping, so code that maps a value to its operation must list the members
	/// explicitly.
	/// </summary>
	[EnumMember]
	EndpointNotSupported = 148,

	// ===============================
	// GetIndexedFileInfoFromDevice
	// ===============================
	[EnumMember]
	CollectNonIndexedFilesSuccessfully = 122,
	[EnumMember]
	CollectNonIndexedFilesFailed = 123,
	[EnumMember]
	CollectNonIndexedFilesError = 124,

	// ===============================
	// Certificate Install
	// ===============================
	[EnumMember]
	CertificateInstallSuccess = 85,

	[EnumMember]
	CertificateInstallFailed = 86,

	[EnumMember]
	CertificateInstallDuplicateId = 87,

	[EnumMember]
	CertificateInstallWrongPassword = 88,

	[EnumMember]
	CertificateInstallIncompatibleFirmware = 89,

	[EnumMember]
	CertificateInstallCommunicationError = 90,

	// ===============================
	// Dot1X Enable
	// ===============================
	[EnumMember]
	Dot1XEnableSuccess = 91,

	[EnumMember]
	Dot1XEnableFailed = 92,

	[EnumMember]
	Dot1XEnableIncompatibleFirmware = 93,

	[EnumMember]
	Dot1XEnableNoCSCertificateInstalled = 94,

	[EnumMember]
	Dot1XEnableSeveralCSCertificateInstalled = 95,

	/// <summary>
	/// Dot1XEnableCACertificateMissing is 99, while the rest of the enable group runs from 91 to 95
	/// and the disable group from 97 to 98.
	/// </summary>
	[EnumMember]
	Dot1XEnableCACertificateMissing = 99,

	// ===============================
	// Dot1X Disable
	// ===============================
	[EnumMember]
	Dot1XDisableFailed = 97,

	[EnumMember]
	Dot1XDisableIncompatibleFirmware = 98,

	// ===============================
	// Certificate Delete
	// ===============================
	[EnumMember]
	CertificateDeleteSuccess = 108,

	[EnumMember]
	CertificateDeleteFailed = 109,

	[EnumMember]
	CertificateDeleteIncompatibleFirmware = 110,

	[EnumMember]
	CertificateDeleteInUse = 111,

	// ===============================
	// HTTPS Enable
	// ===============================
	[EnumMember]
	HttpsEnableSuccess = 112,

	[EnumMember]
	HttpsIncompatibleFirmware = 113,

	[EnumMember]
	HttpsNoServerCertificateInstalled = 114,

	[EnumMember]
	HttpsSeveralServerCertificatesInstalled = 115,

	[EnumMember]
	HttpsEnableFailed = 116,

	// ===============================
	// HTTPS Disable
	// ===============================
	[EnumMember]
	HttpsDisableFailed = 117,

	// ===============================
	// HTTPS Close
	// ===============================
	[EnumMember]
	HttpsLostConnection = 118,

	/// <summary>
	/// These renew-certificate and certificate-authority values, 127 to 138, follow the HTTPS Close
	/// heading without a heading of their own. That heading does not describe them.
	/// </summary>
	[EnumMember]
	RenewCertificatesDeviceOk = 135,

	[EnumMember]
	RenewCertificatesDeviceCanceled = 136,

	[EnumMember]
	RenewCertificatesDeviceCommunicationError = 137,

	[EnumMember]
	RenewCertificatesDeviceFailed = 127,

	[EnumMember]
	CertificateAuthorityBeforeValidityPeriod = 128,

	/// <summary>
	/// CAValidityShorterThanRequestValidDays is 138, yet it is declared between 128 and 129.
	/// </summary>
	[EnumMember]
	CAValidityShorterThanRequestValidDays = 138,

	[EnumMember]
	CertificateAuthorityExpired = 129,

	[EnumMember]
	Dot1XcaBeforeValidityPeriod = 130,

	[EnumMember]
	Dot1XcaExpired = 131,

	[EnumMember]
	CertificateInstallClientAlreadyInstalled = 132,

	[EnumMember]
	CertificateInstallServerAlreadyInstalled = 133,

	[EnumMember]
	CertificateInstallDuplicateSerialNumber = 134,

	// ===============================
	// Recording Export
	// ===============================
	[EnumMember]
	ExportRecordingSucceeded = 139,
	/// <summary>
	/// Recording export members are 139 to 147 and 150. The ZIP values 158 and 159 and the
	/// cancellation value 161 share the ExportRecording prefix but sit in later groups.
	/// </summary>
	[EnumMember]
	ExportRecordingFailedToCopyFilePlayer = 140,
	[EnumMember]
	ExportRecordingFailedToCreateOrAccessFolder = 141,
	[EnumMember]
	ExportRecordingAsfWriteException = 142,
	[EnumMember]
	ExportRecordingMediaException = 143,
	[EnumMember]
	ExportRecordingCommunicationException = 144,
	[EnumMember]
	ExportRecordingFailedToCreatePlaylist = 145,
	[EnumMember]
	ExportRecordingDirectoryNotFoundException = 146,
	[EnumMember]
	ExportRecordingUnknownError = 147,
	/// <summary>
	/// In the declaration, 150 follows 147 directly. 148 is EndpointNotSupported, and no member has
	/// 149.
	/// </summary>
	[EnumMember]
	ExportRecordingEndOfMediaException = 150,

	// ===============================
	// Incident report snapshot export
	// ===============================
	[EnumMember]
	ExportIncidentReportSnapshotSucceded = 151,
	[EnumMember]
	ExportIncidentReportSnapshotUnauthorizedAccess = 152,
	[EnumMember]
	ExportIncidentReportSnapshotIOException = 153,
	[EnumMember]
	ExportIncidentReportSnapshotUnknownError = 154,
	[EnumMember]
	ExportIncidentReportSnapshotDirectoryNotFoundException = 155,

	// ===============================
	// Incident report export
	// ===============================
	[EnumMember]
	ExportIncidentReportIsDisabled = 156,
	[EnumMember]
	ExportCreateIncidentReportFailed = 157,

	// ===============================
	// Recording Export (ZIP)
	// ===============================
	[EnumMember]
	ExportRecordingFailedToCreateZipFile = 158,
	/// <summary>
	/// The canceled values below, 160 and 161, are separate from the general JobCanceled at 50. A
	/// check for JobCanceled alone does not match them.
	/// </summary>
	[EnumMember]
	ExportRecordingIOException = 159,

	// ===============================
	// Snapshot Export (canceled)
	// ===============================
  [EnumMember]
  ExportSnapshotCanceled = 160,

	// ===============================
	// Recording Export (canceled)
	// ===============================
  [EnumMember]
  ExportRecordingCanceled = 161,

  // ===============================
  // Job Aborted by user
  // ===============================
  [EnumMember]
  JobCanceled = 50
}
