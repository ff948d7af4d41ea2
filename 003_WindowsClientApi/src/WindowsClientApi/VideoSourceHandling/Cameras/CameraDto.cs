using System.Collections.Generic;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.DeviceHandling.Devices.Obsolete;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.DigitalPtz;
using WindowsClientApi.VideoSourceHandling.Ptz;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

/// <summary>
/// Camera record whose id and version are held by the base DBDto. Per the note below, the same
/// shape serves both reads and add/edit requests.
/// </summary>
[Dto]
public class CameraDto : DBDto
{
	/// <summary>
	/// IMPORTANT: whenever new parameters are added, bare in mind that they should be nullable
	/// so that we can serialize this object no matter which information we are passing from the server services to the backend.
	/// </summary>
	public CameraDto(int? id, int? version, string name, string description,
		DeviceDto device, VideoViewDto videoView, int? speakerDeviceId, SpeakerSupportDto speakerSupport,
		bool isEnabled, CameraCapabilitiesDto capabilities, Common.UserHandling.PrincipalIdentity.TotalUserCameraPrivilegesDto userPrivileges,
		IList<PtzPresetRecordDto> ptzPresets, IList<DigitalPtzPresetDto> digitalPtzPresets, int ptzPresetMaxLength,
		RecordingStatesDto recordingStates, int index, LiveViewSettingsDto liveViewSettings,
		CameraMediaProfilesDto cameraMediaProfilesDtos, bool isManualRecordingEnabled,
		bool createBookmarkOnRecord = false, bool hasWhitelistedHttpsCertificate = false) : base(id, version)
	{
		// Id and version go to the base constructor. Every other argument is stored as given, with
		// no null check. AamSpeakerIds is not a parameter, so it stays null unless it is set
		// afterwards or read from JSON.
		Capabilities = capabilities;
		UserPrivileges = userPrivileges;
		Device = device;
		Name = name;
		VideoView = videoView;
		SpeakerDeviceId = speakerDeviceId;
		IsEnabled = isEnabled;
		// This stores the caller's list reference, so later changes to that list show through this
		// property.
		PtzPresets = ptzPresets;
		DigitalPtzPresets = digitalPtzPresets;
		PtzPresetMaxLength = ptzPresetMaxLength;
		SpeakerSupport = speakerSupport;
		RecordingStates = recordingStates;
		Index = index;
		Description = description;
		LiveViewSettings = liveViewSettings;
		CameraMediaProfilesDtos = cameraMediaProfilesDtos;
		IsManualRecordingEnabled = isManualRecordingEnabled;
		CreateBookmarkOnRecord = createBookmarkOnRecord;
		HasWhitelistedHttpsCertificate = hasWhitelistedHttpsCertificate;
	}

	/// <summary>
	/// DTO for Serialization purposes only
	/// </summary>
	public CameraDto() { }

	[JsonInclude]
	public string Name { get; set; }

	[JsonInclude]
	public VideoViewDto VideoView { get; set; }

	[JsonInclude]
	public int? SpeakerDeviceId { get; set; }

	// NOTE: Camera is used both as a GET and a ADD/EDIT endpoint which have different requirements: using a list
	// here would cause serialization problems on PUT and POST requests since they are decorated as being
	// "ont more restrictive" than what the property type is on the C++ side.
#pragma warning disable CA1002 // Do not expose generic lists
	[JsonInclude]
	public IReadOnlyList<int> AamSpeakerIds { get; set; }
#pragma warning restore CA1002 // Do not expose generic lists

	/// <summary>
	/// Index is a plain int, so a value missing from the JSON reads as 0.
	/// </summary>
	[JsonInclude]
	public int Index { get; set; }

	[JsonInclude]
	public bool IsEnabled { get; set; }

	[JsonInclude]
	public CameraCapabilitiesDto Capabilities { get; set; }

	/// <summary>
	/// Represents the camera privileges of the user <b>not considering any views</b>.<br/>
	/// To check the camera privileges of the view the user has permissions to, check the corresponding
	/// <see cref="Common.ViewHandling.Layout.XClientItemDto"/> of this camera.
	/// </summary>
	[JsonInclude]
	public Common.UserHandling.PrincipalIdentity.TotalUserCameraPrivilegesDto UserPrivileges { get; set; }

	[JsonInclude]
	public DeviceDto Device { get; set; }

	[JsonInclude]
	public RecordingStatesDto RecordingStates { get; set; }

	[JsonInclude]
	public IList<PtzPresetRecordDto> PtzPresets { get; set; }

	/// <summary>
	/// PtzPresetMaxLength is also non-nullable and reads 0 when absent.
	/// </summary>
	[JsonInclude]
	public int PtzPresetMaxLength { get; set; }

	[JsonInclude]
	public IList<DigitalPtzPresetDto> DigitalPtzPresets { get; set; }

	[JsonInclude]
	public SpeakerSupportDto SpeakerSupport { get; set; }

	[JsonInclude]
	public string Description { get; set; }

	/// <summary>
	/// From those LiveViewSettings, BitrateLimit is only used for G26 codecs and
	/// CombinedBandwidthLimit is only used (if it is lower than the BitrateLimit) for JPEG cameras.
	/// </summary>
	[JsonInclude]
	public LiveViewSettingsDto LiveViewSettings { get; set; }

	[JsonInclude]
	public CameraMediaProfilesDto CameraMediaProfilesDtos { get; set; }

	[JsonInclude]
	public bool IsManualRecordingEnabled { get; set; }

	/// <summary>
	/// The explicit false matches both the bool default and the optional constructor argument, so
	/// an omitted argument and a missing JSON value give the same result.
	/// </summary>
	[JsonInclude]
	public bool CreateBookmarkOnRecord { get; set; } = false;

	[JsonInclude]
	public bool HasWhitelistedHttpsCertificate { get; set; } = false;
}
