/*
 * Passes a media stream to its output, re-encoding the video when a transcoding configuration is
 * given. With a configuration, a header frame sets up a decode, process and encode chain from its
 * media types. Each video frame is then decoded, run through the frame processor with the
 * redaction settings, and encoded as H.264 or MJPEG. A new header describing the encoded video,
 * plus any audio type, is written before the first encoded frame. Audio before the start time is
 * dropped, and audio is forwarded only once a header has been written. Media errors during setup
 * or per frame are logged and the frame is skipped, so the stream keeps running.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.FrameDecoding;
using Axis.FrameDecoding.DirectXMediaObject;
using AcsCore.FrameEncoding;
using AcsCore.FrameProcessing;
using AcsCore.MediaStreaming;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Codecs.H264;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.Transcoding
{
  public class MediaFrameTranscodingFilter : IWriteFilter<MediaFrame>
  {
    private readonly ILog log = Log.Create();
    private readonly DateTime startTime;
    private readonly IAxisMediaTypeService axisMediaTypeService;
    private readonly TranscodingConfiguration transcodingConfiguration;

    /// <summary>
    /// The decoder, processor and encoder stay null until a header frame has been processed with a
    /// configuration.
    /// </summary>
    private FrameDecoder frameDecoder;
    private FrameEncoder frameEncoder;
    private FrameProcessor frameProcessor;
    private IWriteFilter<MediaFrame> output;
    /// <summary>
    /// Either H.264 or MJPEG, as chosen by GetOutputMediaSubType during setup.
    /// </summary>
    private Guid outputMediaSubType;
    /// <summary>
    /// Null when the source header has no audio; when present, it is added to the rebuilt header.
    /// </summary>
    private AxisMediaType audioType;
    private VideoInformation videoInfo;
    /// <summary>
    /// Set once a header has reached the output; it gates audio frames and stops the header from
    /// being written twice.
    /// </summary>
    private bool isMediaTypeSent;

    public MediaFrameTranscodingFilter(IAxisMediaTypeService axisMediaTypeService, DateTime startTime, TranscodingConfiguration transcodingConfiguration)
    {
      log.Debug("Constructing");
      this.axisMediaTypeService = axisMediaTypeService;
      this.startTime = startTime;
      this.transcodingConfiguration = transcodingConfiguration;
    }

    public IWriteFilter<MediaFrame> Output
    {
      get => output;
      set
      {
        Parameter.RequiresNotNull(value);
        Asserter.Requires(output == null, "Output filter already set.");
        output = value;
      }
    }

    public void Start()
    {
      log.Debug(nameof(Start));
      output.Start();
    }

    public void Stop()
    {
      log.Debug(nameof(Stop));
      // The output is stopped first; the codec objects may be null if no header was processed.
      output.Stop();

      frameDecoder?.Dispose();
      frameProcessor?.Dispose();
      frameEncoder?.Dispose();
    }

    public void Write(MediaFrame mediaItem)
    {
      Parameter.RequiresNotNull(mediaItem);
      Asserter.Requires(output != null, "Output has not been set.");
      log.Trace(mediaItem);

      switch (mediaItem.MajorFormat)
      {
        case MajorFormat.Header:
          {
            // When transcoding, the source header is not forwarded, because its types no longer
            // match the re-encoded video. A new header is built from the first encoded frame
            // instead.
            if (transcodingConfiguration != null)
            {
              InitializeVideoProcessing(mediaItem);
            }
            else
            {
              output.Write(mediaItem);
              isMediaTypeSent = true;
            }

            break;
          }

        case MajorFormat.Video:
          {
            if (transcodingConfiguration != null)
            {
              TranscodeAndWriteFrame(mediaItem);
            }
            else
            {
              output.Write(mediaItem);
            }

            break;
          }

        case MajorFormat.Audio:
          {
            // Audio timestamped before the start time is discarded in both modes.
            if (mediaItem.StartTime >= startTime)
            {
              if (!isMediaTypeSent)
              {
                log.Warn("Audio frame arrived before header and was dropped.");
              }
              else
              {
                output.Write(mediaItem);
              }
            }

            break;
          }

        default:
          {
            // Any other major format is forwarded unchanged.
            output.Write(mediaItem);
            break;
          }
      }
    }

    public FilterInfo GetFilterInfo()
    {
      return new FilterInfo(nameof(MediaFrameTranscodingFilter), GetHashCode(), new[] { Output.GetFilterInfo() });
    }

    private void InitializeVideoProcessing(MediaFrame mediaFrame)
    {
      try
      {
        var data = mediaFrame.GetData();
        var mediaTypes = axisMediaTypeService.GetMediaTypes(data);
        var videoType = axisMediaTypeService.TryGetVideoType(mediaTypes);
        // Kept so the rebuilt header can still describe the untouched audio.
        audioType = axisMediaTypeService.TryGetAudioType(mediaTypes);

        if (videoType == null)
          throw new GeneralMediaException("This stream should have video.");

        frameDecoder = new FrameDecoder(axisMediaTypeService);
        frameDecoder.Initialize(videoType, Axis.MediaStreaming.Codecs.MatrixCoefficient.Bt709);
        frameDecoder.SetToLowCpuUsage();

        videoInfo = axisMediaTypeService.GetVideoInformation(videoType);

        // The decoder's RGB32 output type is the input type for both the frame processor and the
        // encoder.
        using var outputMediaType = frameDecoder.GetMatchingOutputMediaType(MediaSubtypes.Rgb32);

        frameProcessor = new FrameProcessor(outputMediaType, videoInfo.Resolution, transcodingConfiguration.VideoRedactionConfiguration);

        outputMediaSubType = GetOutputMediaSubType(transcodingConfiguration.VideoEncodingFormat,
                                                   videoInfo.DirectShowMediaSubtype);

        frameEncoder = new FrameEncoder(outputMediaType, outputMediaSubType);
      }
      catch (MediaException e)
      {
        // If setup fails, frameEncoder stays null, so every later video frame is dropped in
        // TranscodeAndWriteFrame.
        Log.Warn("Unable to setup transcoding. {0}", e);
      }
    }

    private void TranscodeAndWriteFrame(MediaFrame mediaFrame)
    {
      Parameter.Requires(mediaFrame.MajorFormat == MajorFormat.Video);

      if (frameEncoder == null)
      {
        return;
      }

      try
      {
        frameDecoder.ProcessFrame(mediaFrame);

        // The decoder may not yet have produced a picture for this input; nothing is written in
        // that case.
        if (!frameDecoder.TryReceiveBuffer(out var outputBuffer, FrameDecoderOutput.OnlyPrimaryViews, out var outputTime))
        {
          return;
        }

        // Decoded pictures earlier than the start time are dropped, so the first written video
        // frame is at or after it.
        if (outputTime < startTime)
        {
          return;
        }

        var outputFrame = EncodeBuffer(mediaFrame, outputBuffer, outputTime);

        // The header must reach the output before the first encoded frame, since it is built from
        // that frame's data.
        WriteMediaTypeFrameIfNotWritten(outputFrame);

        output.Write(outputFrame);
      }
      catch (MediaException e)
      {
        // A failing frame is skipped, and later frames are still attempted.
        Log.Warn("Unable to write transcoded video frame. {0}", e);
      }
    }

    private void WriteMediaTypeFrameIfNotWritten(MediaFrame frame)
    {
      if (isMediaTypeSent)
      {
        return;
      }

      AxisMediaType videoType = null;
      if (outputMediaSubType == MediaSubtypes.H264)
      {
        // The H.264 header takes its parameter sets from the first encoded frame, which is
        // expected to contain them.
        var data = frame.Data.ToByteArray();
        videoType = GetVideoType(data, videoInfo.PictureAspectRatio, videoInfo.FrameRate);
      }

      if (outputMediaSubType == MediaSubtypes.MJPEG)
      {
        videoType = axisMediaTypeService.CreateMjpegVideoTypeWithPictureAspectRatio(
          videoInfo.Resolution,
          videoInfo.PictureAspectRatio,
          videoInfo.FrameRate);
      }

      if (videoType == null)
      {
        return;
      }

      // Audio is listed alongside video so audio frames forwarded later match the header.
      var outputMediaFrame = audioType == null
        ? axisMediaTypeService.CreateMediaTypeFrame(videoType)
        : axisMediaTypeService.CreateMediaTypeFrame(new[] { videoType, audioType });

      output.Write(outputMediaFrame);
      isMediaTypeSent = true;
    }

    private MediaFrame EncodeBuffer(MediaFrame mediaFrame, IMediaBuffer decodedBuffer, DateTime decodedTime)
    {
      var processedOutputBuffer = frameProcessor.Process(mediaFrame, decodedBuffer);

      var encodedBuffer = frameEncoder.Encode(mediaFrame, processedOutputBuffer);

      encodedBuffer.GetBufferAndLength(out var pData, out var lengthInBytes);

      var outputBuffer = new byte[lengthInBytes];
      // Copies the encoder's unmanaged buffer into a managed array that the new frame can own.
      Marshal.Copy(pData, outputBuffer, 0, (int)lengthInBytes);

      // Every MJPEG frame counts as a key frame; an H.264 frame counts only if it contains an IDR
      // NAL unit.
      var isIFrame = outputMediaSubType != MediaSubtypes.H264 || IsIdrPicture(outputBuffer);

      return new MediaFrame(mediaFrame.MajorFormat,
                            FrameTypeConverter.GetFrameType(isIFrame),
                            mediaFrame.PreRoll,
                            decodedTime,
                            outputBuffer);
    }

    private static Guid GetOutputMediaSubType(TranscodingVideoEncodingFormat videoEncodingFormat, DirectShowMediaSubtype directShowMediaSubtype)
    {
      switch (videoEncodingFormat)
      {
        case TranscodingVideoEncodingFormat.Automatic:
          // Example: a JpegPicture source yields MJPEG, and any other source yields H.264. Unknown
          // enum values fall back to the same rule.
          return directShowMediaSubtype == DirectShowMediaSubtype.JpegPicture
            ? MediaSubtypes.MJPEG
            : MediaSubtypes.H264;
        case TranscodingVideoEncodingFormat.H264:
          return MediaSubtypes.H264;
        case TranscodingVideoEncodingFormat.Mjpeg:
          return MediaSubtypes.MJPEG;
        default:
          return directShowMediaSubtype == DirectShowMediaSubtype.JpegPicture
            ? MediaSubtypes.MJPEG
            : MediaSubtypes.H264;
      }
    }

    private static bool IsIdrPicture(byte[] byteArray)
    {
      // Splits the buffer at NAL start-code prefixes; the first byte of each unit is its header,
      // which carries the type.
      var nalUnits = NalUnitPrefixService.TryGetNalUnits(byteArray, NalUnitPrefixFormat.NalUnitPrefixFormatLongJvt);

      return nalUnits
        .Select(u => H264NalUnitUtility.GetNalUnitTypeFromNalUnitHeader(u[0]))
        .Contains(Axis.MediaStreaming.Codecs.H264.H264NalUnitType.IdrPicture);
    }

    private AxisMediaType GetVideoType(byte[] byteArray, AspectRatio overrideAspectRatio, double? frameRate)
    {
      var dataSpans = NalUnitPrefixService.TryGetNalUnits(byteArray, NalUnitPrefixFormat.NalUnitPrefixFormatLongJvt);

      var spsNalUnits = dataSpans.Where(u => H264NalUnitUtility.GetNalUnitTypeFromNalUnitHeader(u[0]) == Axis.MediaStreaming.Codecs.H264.H264NalUnitType.SequenceParameterSet);
      var ppsNalUnits = dataSpans.Where(u => H264NalUnitUtility.GetNalUnitTypeFromNalUnitHeader(u[0]) == Axis.MediaStreaming.Codecs.H264.H264NalUnitType.PictureParameterSet);
      // The sequence parameter sets are placed before the picture parameter sets in the array
      // passed to CreateH264VideoType.
      var nalUnits = spsNalUnits.Concat(ppsNalUnits).ToArray();

      return axisMediaTypeService.CreateH264VideoType(nalUnits, frameRate, DirectShowMediaSubtype.H264, overrideAspectRatio);
    }
  }
}
