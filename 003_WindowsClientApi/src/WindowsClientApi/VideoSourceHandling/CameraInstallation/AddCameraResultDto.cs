/*
 * Reports the outcome of adding one camera: its address, name, MAC address, video view token and
 * model, plus a DeviceOperationResult. The parameterless constructor lets System.Text.Json build
 * an empty instance when it deserializes.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation
{
	[Dto]
	public class AddCameraResultDto : Dto
	{
		public AddCameraResultDto()
		{
		}

		/// <summary>
		/// CameraId, DeviceId and SiteDesignerItemId are not parameters here, so they stay null
		/// until they are assigned directly.
		/// </summary>
		public AddCameraResultDto(string address, string name, string macAddress, string videoViewToken, string model, DeviceOperationResult result)
		{
			Address = address;
			Name = name;
			MacAddress = macAddress;
			VideoViewToken = videoViewToken;
			Result = result;
			Model = model;
		}

		[JsonInclude]
		public string Address { get; set; }

		[JsonInclude]
		public string Name { get; set; }

		[JsonInclude]
		public string MacAddress { get; set; }

		[JsonInclude]
		public string VideoViewToken { get; set; }

		[JsonInclude]
		public string Model { get; set; }

		[JsonInclude]
		public int? CameraId { get; set; }

		[JsonInclude]
		public int? DeviceId { get; set; }

		[JsonInclude]
		public string SiteDesignerItemId { get; set; }

		[JsonInclude]
		public DeviceOperationResult Result { get; set; }
	}
}
