/*
 * Abstract serialized base for recorded events. It holds the numeric event type and the camera id,
 * which subclasses supply through the protected constructor.
 */
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Events
{
	[DataContract]
	public abstract class RecordedEventDto
	{
		protected RecordedEventDto(int type, IdDto cameraId)
		{
			Type = type;
			CameraId = cameraId;
		}

		[DataMember]
		public int Type { get; set; }

		[DataMember]
		public IdDto CameraId { get; set; }
	}
}
