/*
 * Describes one camera to be installed on a server: where it is placed, which storage and
 * retention it uses, its recording profile, its connection and identity, and its security options.
 * The full constructor passes the server id to the Dto base, rejects a null video view token and
 * copies every other argument as given. Servers and OverlayText are not constructor parameters, so
 * they stay null until they are set directly or filled by deserialization.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

using Axis.Core.Contracts;

using JetBrains.Annotations;

using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.Services.StorageManagement.StorageIdentification;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class CameraToInstallDto : Dto
{
	public CameraToInstallDto(Guid serverId, string siteDesignerItemId, StorageIdentityDto storageToAssociate, int? keepForDays,
		RecordingProfileParametersDto recordingProfileParameters, string description, DeviceConnection deviceConnection,
		string videoViewToken, string name, string macAddress, string model, ApiModeDto apiMode, bool? isPasswordProtected,
		bool hasMultipleViewAreas, string discoveryId, bool allowOtherSecurityMode, HttpsOptions httpsOptions) : base(serverId)
	{
		// Only videoViewToken is checked; every other reference argument, including name and
		// deviceConnection, may be null.
		Parameter.RequiresNotNull(videoViewToken);
		SiteDesignerItemId = siteDesignerItemId;
		StorageToAssociate = storageToAssociate;
		KeepForDays = keepForDays;
		RecordingProfileParameters = recordingProfileParameters;
		Description = description;
		DeviceConnection = deviceConnection;
		VideoViewToken = videoViewToken;
		Name = name;
		MacAddress = macAddress;
		Model = model;
		ApiMode = apiMode;
		IsPasswordProtected = isPasswordProtected;
		HasMultipleViewAreas = hasMultipleViewAreas;
		DiscoveryId = discoveryId;
		AllowOtherSecurityMode = allowOtherSecurityMode;
		HttpsOptions = httpsOptions;
	}

	/// <summary>
	/// Deserialization uses this constructor, which skips the null check, so VideoViewToken can end
	/// up null.
	/// </summary>
	public CameraToInstallDto()
	{
	}

	[JsonInclude]
	public string SiteDesignerItemId { get; set; }

	[JsonInclude]
	public IReadOnlyList<ServerIdDto> Servers { get; set; }

	[JsonInclude]
	public StorageIdentityDto StorageToAssociate { get; set; }

	/// <summary>
	/// Null means no value was supplied, which is distinct from 0.
	/// </summary>
	[JsonInclude]
	public int? KeepForDays { get; set; }

	[JsonInclude]
	public RecordingProfileParametersDto RecordingProfileParameters { get; set; }

	[JsonInclude]
	public string Description { get; set; }

	[JsonInclude]
	public DeviceConnection DeviceConnection { get; set; }

	[JsonInclude]
	public string VideoViewToken { get; set; }

	[JsonInclude]
	public string Name { get; set; }

	[JsonInclude]
	public string MacAddress { get; set; }

	[JsonInclude]
	public string Model { get; set; }

	[JsonInclude]
	public ApiModeDto ApiMode { get; set; }

	/// <summary>
	/// Has three states: true, false, or null when no value is given.
	/// </summary>
	[JsonInclude]
	public bool? IsPasswordProtected { get; set; }

	[JsonInclude]
	public bool HasMultipleViewAreas { get; set; }

	[JsonInclude]
	public string DiscoveryId { get; set; }

	[JsonInclude]
	public bool AllowOtherSecurityMode { get; set; }

	[JsonInclude]
	public HttpsOptions HttpsOptions { get; set; }

	[JsonInclude]
	[CanBeNull]
	public string OverlayText { get; set; }
}
