/*
 * Server event reporting a camera's network status, keyed by the camera's database id. The
 * parameterless constructor leaves the id at 0 and the status at its default for deserialization.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

[Dto]
public class CameraNetworkStatusEventArgs : ServerEventArgs
{
	public CameraNetworkStatusEventArgs(int cameraDatabaseId, NetworkStatus networkStatus)
	{
		CameraDatabaseId = cameraDatabaseId;
		NetworkStatus = networkStatus;
	}

	public CameraNetworkStatusEventArgs() //Deserialization
	{
	}

	[JsonInclude]
	public int CameraDatabaseId { get; set; }

	[JsonInclude]
	public NetworkStatus NetworkStatus { get; set; }
}
