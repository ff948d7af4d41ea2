/*
 * Serializable exception for the legacy motion detection path, with an empty constructor, a
 * message constructor and a message-plus-inner-exception constructor.
 */
using System;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.LegacyVmd
{
    [Serializable]
    public class CameraMotionException : Exception
    {
		public CameraMotionException()
        {
        }

		public CameraMotionException(string message) : base(message)
        {
        }

        public CameraMotionException(string message, Exception exception) : base(message, exception)
        {
        }
	}
}
