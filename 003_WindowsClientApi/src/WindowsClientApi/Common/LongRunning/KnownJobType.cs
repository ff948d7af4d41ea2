/*
 * Lists the job categories and is the type of the category argument of ListRootJobsAsync. All is
 * 0, so it is also the default value. The members up to DeviceConfigurationRootJob take positions
 * 0 to 13.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning;

[DataContract]
public enum KnownJobType
{
	[EnumMember]
	All,
	[EnumMember]
	ClientPlaceholderJob,
	[EnumMember]
	GenerateSystemReportRootJob,
	[EnumMember]
	AssignIPRootJob,
	[EnumMember]
	SetDateTimeSettingsRootJob,
	[EnumMember]
	ExportFirmwareRootJob,
	[EnumMember]
	UpgradeRootJob,
	[EnumMember]
	RestartRootJob,
	[EnumMember]
	SetDeviceUserPasswordRootJob,
	[EnumMember]
	FactoryResetRootJob,
	[EnumMember]
	AddDeviceUserRootJob,
	[EnumMember]
	RemoveDeviceUserRootJob,
	[EnumMember]
	AcapInstallRootJob,

	[EnumMember]
	DeviceConfigurationRootJob,

	/// <summary>
	/// The explicit 19 leaves 14-18 unused and numbers the members below 20 to 30, ending with
	/// ManualExportIncidentReportRootJob = 30.
	/// </summary>
	[EnumMember]
	InstallationVerifierRootJob = 19,
	[EnumMember]
	InstallCertificateRootJob,

	[EnumMember]
	EnableDot1XRootJob,
	[EnumMember]
	DisableDot1XRootJob,
	[EnumMember]
	CollectDataRootJob,
	[EnumMember]
	DeleteCertificatesRootJob,
	[EnumMember]
	RenewCertificatesRootJob,
	[EnumMember]
	CollectNonIndexedFilesRootJob,
	[EnumMember]
	HttpsEnableRootJob,
	[EnumMember]
	HttpsDisableRootJob,
	[EnumMember]
	ManualExportRecordingsRootJob,
	[EnumMember]
	ManualExportIncidentReportRootJob,
}
