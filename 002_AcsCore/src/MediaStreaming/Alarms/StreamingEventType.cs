using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaStreaming.Alarms
{
	/// <summary>
	/// Each member carries either a StreamingEventTypeException attribute naming its exception
	/// type, or StreamingEventTypeWarning for the two members that have no exception type
	/// (MediaFrameInterleaverBufferRemoved and MissingMedia). Each member also has either a
	/// StreamingEventTypeResource key or SkipExtendedMessage, except EndOfMedia and ClientApi,
	/// which are marked AlwaysIgnoreSendEvent instead. Resource keys are not unique per member:
	/// Contact and Network share "StreamAlarmType_Network", and AsfWrite and Write share
	/// "StreamAlarmType_Write". Changing one of these keys therefore affects both members. No
	/// member has an explicit value, so its number is its position and General is 0. Inserting or
	/// reordering members renumbers every member after that point.
	/// </summary>
	public enum StreamingEventType
	{
		/// <summary>
		/// [BuiltInId: General]
		/// </summary>
		[StreamingEventTypeException(typeof(GeneralMediaException))]
		[SkipExtendedMessage]
		General,

		/// <summary>
		/// [BuiltInId: Http]
		/// </summary>
		[StreamingEventTypeException(typeof(HttpMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Http")]
		Http,

		/// <summary>
		/// [BuiltInId: Authentication]
		/// </summary>
		[StreamingEventTypeException(typeof(AuthenticationMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Authentication")]
		Authentication,

		/// <summary>
		/// [BuiltInId: ByteSerialization]
		/// </summary>
		[StreamingEventTypeException(typeof(ByteSerializationMediaException))]
		[SkipExtendedMessage]
		ByteSerialization,

		/// <summary>
		/// [BuiltInId: CodeError]
		/// </summary>
		[StreamingEventTypeException(typeof(CodeErrorMediaException))]
		[SkipExtendedMessage]
		CodeError,

		/// <summary>
		/// [BuiltInId: Contact]
		/// </summary>
		[StreamingEventTypeException(typeof(ContactMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Network")]
		Contact,

		/// <summary>
		/// [BuiltInId: EbmlSerialization]
		/// </summary>
		[StreamingEventTypeException(typeof(EbmlSerializationMediaException))]
		[SkipExtendedMessage]
		EbmlSerialization,

		/// <summary>
		/// [BuiltInId: EndOfMedia]
		/// </summary>
		[StreamingEventTypeException(typeof(EndOfMediaException))]
		[AlwaysIgnoreSendEvent]
		EndOfMedia,

		/// <summary>
		/// [BuiltInId: InterleaverQueueExceeded]
		/// </summary>
		[StreamingEventTypeException(typeof(InterleaverQueueExceededMediaException))]
		[SkipExtendedMessage]
		InterleaverQueueExceeded,

		/// <summary>
		/// [BuiltInId: MissingData]
		/// </summary>
		[StreamingEventTypeException(typeof(MissingDataMediaException))]
		[SkipExtendedMessage]
		MissingData,

		/// <summary>
		/// [BuiltInId: Network]
		/// </summary>
		[StreamingEventTypeException(typeof(NetworkMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Network")]
		Network,

		/// <summary>
		/// [BuiltInId: Parse]
		/// </summary>
		[StreamingEventTypeException(typeof(ParseMediaException))]
		[SkipExtendedMessage]
		Parse,

		/// <summary>
		/// [BuiltInId: Rtp]
		/// </summary>
		[StreamingEventTypeException(typeof(RtpMediaException))]
		[SkipExtendedMessage]
		Rtp,

		/// <summary>
		/// [BuiltInId: Rtsp]
		/// </summary>
		[StreamingEventTypeException(typeof(RtspMediaException))]
		[SkipExtendedMessage]
		Rtsp,

		/// <summary>
		/// [BuiltInId: Sdp]
		/// </summary>
		[StreamingEventTypeException(typeof(SdpMediaException))]
		[SkipExtendedMessage]
		Sdp,

		/// <summary>
		/// [BuiltInId: Server]
		/// </summary>
		[StreamingEventTypeException(typeof(ServerMediaException))]
		[SkipExtendedMessage]
		Server,

		/// <summary>
		/// [BuiltInId: Time]
		/// </summary>
		[StreamingEventTypeException(typeof(TimeMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Time")]
		Time,

		/// <summary>
		/// [BuiltInId: UnauthorizedAccess]
		/// </summary>
		[StreamingEventTypeException(typeof(UnauthorizedAccessMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_UnauthorizedAccess")]
		UnauthorizedAccess,

		// Write: Data writing in the Client
		/// <summary>
		/// [BuiltInId: AsfWrite]
		/// </summary>
		[StreamingEventTypeException(typeof(AsfWriteMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Write")]
		AsfWrite,

		/// <summary>
		/// [BuiltInId: UnsupportedVersion]
		/// </summary>
		[StreamingEventTypeException(typeof(UnsupportedVersionMediaException))]
		[SkipExtendedMessage]
		UnsupportedVersion,

		/// <summary>
		/// [BuiltInId: UnsupportedVideoCodec]
		/// </summary>
		[StreamingEventTypeException(typeof(UnsupportedVideoCodecMediaException))]
		[SkipExtendedMessage]
		UnsupportedVideoCodec,

		/// <summary>
		/// [BuiltInId: UnsupportedAudioCodec]
		/// </summary>
		[StreamingEventTypeException(typeof(UnsupportedAudioCodecMediaException))]
		[SkipExtendedMessage]
		UnsupportedAudioCodec,

		/// <summary>
		/// [BuiltInId: Write]
		/// </summary>
		[StreamingEventTypeException(typeof(WriteMediaException))]
		[StreamingEventTypeResource("StreamAlarmType_Write")]
		Write,

		/// <summary>
		/// [BuiltInId: Read]
		/// </summary>
		[StreamingEventTypeException(typeof(ReadMediaException))]
		[SkipExtendedMessage]
		Read,

		/// <summary>
		/// [BuiltInId: MediaFrameInterleaverBufferRemoved]
		/// </summary>
		[StreamingEventTypeWarning]
		[SkipExtendedMessage]
		MediaFrameInterleaverBufferRemoved,

		/// <summary>
		/// [BuiltInId: MissingMedia]
		/// </summary>
		[StreamingEventTypeWarning]
		[SkipExtendedMessage]
		MissingMedia,

		/// <summary>
		/// ACS management api exceptions
		/// [BuiltInId: ClientApi]
		/// </summary>
		[StreamingEventTypeException(typeof(ClientApiMediaException))]
		[AlwaysIgnoreSendEvent]
		ClientApi,

		/// <summary>
		/// ACS Ffmpeg exceptions
		/// [BuiltInId: Ffmpeg]
		/// </summary>
		[StreamingEventTypeException(typeof(FfmpegMediaException))]
		[SkipExtendedMessage]
		Ffmpeg
	}
}
