/*
 * Holds result codes for firmware import, export and download, restart, upgrade, IP assignment,
 * root password, date-time, server report, restore and device-user jobs. No member has an explicit
 * number, so each takes its position in the declaration, from ImportFirmwareFinishedSuccessfully =
 * 0 to RemoveDeviceUserFinishedSuccessfully = 29.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning;

/// <summary>
/// These positions match the explicit values 0-29 of DetailedChildJobResult, so an integer cast
/// between the two enums keeps the meaning. Inserting or reordering a member here shifts every
/// later value and breaks that match.
/// </summary>
[DataContract]
public enum JobResultCode {
	// ===============================
	// Firmware Import
	// ===============================
	[EnumMember]
	ImportFirmwareFinishedSuccessfully,

	[EnumMember]
	ImportUnrecognizedFirmwareFileError,

	[EnumMember]
	ImportJobCouldNotAccessFirmwareFileInClient,

	// ===============================
	// Firmware Export
	// ===============================
	[EnumMember]
	ExportFirmwareFinishedSuccessfully,

	[EnumMember]
	ExportFirmwareServerError,

	[EnumMember]
	ExportFirmwareClientFileAccessError,

	// ===============================
	// Firmware Download
	// ===============================
	[EnumMember]
	DownloadFirmwareFinishedSuccessfully,

	[EnumMember]
	DownloadFirmwareError,
  
	// ===============================
	// Restart
	// ===============================
	[EnumMember]
	RestartDeviceError,

	[EnumMember]
	RestartDeviceFinishedSuccessfully,

	// ===============================
	// Upgrade
	// ===============================
	[EnumMember]
	UpgradeDeviceError,

	/// <summary>
	/// The upgrade import and download failures take 11 and 12, between the generic error 10 and
	/// the success code 13, as in DetailedChildJobResult.
	/// </summary>
	[EnumMember]
	UpgradeDeviceImportError,

	[EnumMember]
	UpgradeDeviceDownloadError,

	[EnumMember]
	UpgradeDeviceFinishedSuccessfully,

	// ===============================
	// Assign IP
	// ===============================
	[EnumMember]
	AssignIPError,

	[EnumMember]
	AssignIPFinishedSuccessfully,

	// ===============================
	// Device Root Password
	// ===============================
	[EnumMember]
	SetDevicePasswordError,

	[EnumMember]
	SetDevicePasswordFinishedSuccessfully,

	// ===============================
	// DateTime
	// ===============================
	[EnumMember]
	SetDateTimeError,

	[EnumMember]
	SetDateTimeFinishedSuccessfully,

	// ===============================
	// Server Report
	// ===============================
	[EnumMember]
	ServerReportError,

	[EnumMember]
	ServerReportFinishedSuccessfully,

	// ===============================
	// Factory Reset
	// ===============================
	[EnumMember]
	RestoreDeviceError,

	/// <summary>
	/// RestoreDevice 22-23 pairs with FactoryReset 22-23 in DetailedChildJobResult, so mapping the
	/// two enums by name misses this pair while mapping them by number does not.
	/// </summary>
	[EnumMember]
	RestoreDeviceFinishedSuccessfully,

	/// <summary>
	/// The device-user codes 24-29 below sit under the Factory Reset heading without a heading of
	/// their own.
	/// </summary>
	[EnumMember]
	SetDeviceUserError,

	[EnumMember]
	SetDeviceUserFinishedSuccessfully,

	[EnumMember]
	SetDeviceUserPasswordError,

	[EnumMember]
	SetDeviceUserPasswordFinishedSuccessfully,

	[EnumMember]
	RemoveDeviceUserError,

	[EnumMember]
	RemoveDeviceUserFinishedSuccessfully
}
