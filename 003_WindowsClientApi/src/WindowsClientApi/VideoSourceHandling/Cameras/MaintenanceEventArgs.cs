/*
 * Server event reporting a camera's maintenance status, keyed by the camera's database id. The
 * constructor parameter maintenanceStatus is stored in the property named Status.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class MaintenanceEventArgs : ServerEventArgs
	{
		public MaintenanceEventArgs(int cameraDatabaseId, MaintenanceStatus maintenanceStatus)
		{
			CameraDatabaseId = cameraDatabaseId;
			Status = maintenanceStatus;
		}

		public MaintenanceEventArgs() //Deserialization
		{
		}

		[JsonInclude]
		public int CameraDatabaseId { get; set; }

		[JsonInclude]
		public MaintenanceStatus Status { get; set; }
	}
}
