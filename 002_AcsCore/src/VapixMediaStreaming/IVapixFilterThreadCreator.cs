using Axis.MediaStreaming;
using Axis.MediaStreaming.RtspClient.HttpConnection;
using Axis.MediaStreaming.TimeMapping;
using System;

namespace AcsCore.VapixMediaStreaming
{
	/// <summary>
	/// The first two overloads build from a VapixMediaStreamConfiguration. The third takes a
	/// recording id and a media start time instead of a configuration. A three-argument call with a
	/// configuration matches only the first overload, because the second requires
	/// streamParameterReceived. If mediaTimeMappingUpdated is omitted, it arrives as null.
	/// </summary>
	public interface IVapixFilterThreadCreator
	{
		/// <summary>
		///     Creates an IFilterThread.
		/// </summary>
		/// <param name="mediaFrameWriteFilter"></param>
		/// <param name="camera"></param>
		/// <param name="configuration"></param>
		/// <returns>An IFilterThread containing the full MediaSource pipeline for the specified camera.</returns>
		IFilterThread Create(IWriteFilter<MediaFrame> mediaFrameWriteFilter, AxisCamera camera,
			VapixMediaStreamConfiguration configuration);

		/// <summary>
		///     Creates an IFilterThread.
		/// </summary>
		/// <param name="mediaFrameWriteFilter"></param>
		/// <param name="camera"></param>
		/// <param name="configuration"></param>
		/// <param name="streamParameterReceived"></param>
		/// <param name="mediaTimeMappingUpdated"></param>
		/// <returns>An IFilterThread containing the full MediaSource pipeline for the specified camera.</returns>
		IFilterThread Create(IWriteFilter<MediaFrame> mediaFrameWriteFilter, AxisCamera camera,
							VapixMediaStreamConfiguration configuration, StreamParameterReceivedAction streamParameterReceived,
							MediaTimeMappingUpdated mediaTimeMappingUpdated = null);

		/// <summary>
		///     Creates an IFilterThread.
		/// </summary>
		/// <param name="mediaFrameWriteFilter"></param>
		/// <param name="camera"></param>
		/// <param name="vapixRecordingId"></param>
		/// <param name="mediaStartTime"></param>
		/// <returns>An IFilterThread containing the full MediaSource pipeline for the specified camera.</returns>
		IFilterThread Create(IWriteFilter<MediaFrame> mediaFrameWriteFilter, AxisCamera camera,
							string vapixRecordingId, DateTime mediaStartTime);
	}
}
