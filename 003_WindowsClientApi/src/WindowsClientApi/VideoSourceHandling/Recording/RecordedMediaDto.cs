using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class RecordedMediaDto : Dto
{
    public RecordedMediaDto(IdDto cameraId,
                            string extendedRecordingId,
                            DateTime? start,
                            DateTime? end,
                            QualityLevel? qualityLevel,
                            VideoTrackDto videoTrack,
                            AudioTrackDto audioTrack,
                            bool isHidden)
    {
        CameraId = cameraId;
        ExtendedRecordingId = extendedRecordingId;
        Start = start;
        End = end;
        QualityLevel = qualityLevel;
        VideoTrack = videoTrack;
        AudioTrack = audioTrack;
        IsHidden = isHidden;
    }

    public RecordedMediaDto()
    {
    }

    /// <summary>
    ///     Camera id in which the RecordedMedia belongs
    /// </summary>
    [JsonInclude]
    public IdDto CameraId { get; set; }

    /// <summary>
    ///     Extended Id containing multiple IDs with detailed information about the recording for use with GetMediaStream
    /// </summary>
    [JsonInclude]
    public string ExtendedRecordingId { get; set; }

    /// <summary>
    ///     Start time of recording
    /// </summary>
    [JsonInclude]
    public DateTime? Start { get; set; }

    /// <summary>
    ///     End time of recording
    /// </summary>
    [JsonInclude]
    public DateTime? End { get; set; }

    /// <summary>
    ///     Quality level of the recording
    /// </summary>
    [JsonInclude]
    public QualityLevel? QualityLevel { get; set; }

    /// <summary>
    ///     Video information
    /// </summary>
    [JsonInclude]
    public VideoTrackDto VideoTrack { get; set; }

    /// <summary>
    ///     Audio information
    /// </summary>
    [JsonInclude]
    public AudioTrackDto AudioTrack { get; set; }

    /// <summary>
    ///     Whether the recording has been hidden
    /// </summary>
    [JsonInclude]
    public bool IsHidden { get; set; }

    /// <summary>
    /// Uses the same fields as Equals and leaves out ExtendedRecordingId, so equal objects hash
    /// alike.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(CameraId, Start, End, QualityLevel, VideoTrack, AudioTrack, IsHidden);
    }

    /// <summary>
    /// Two entries that differ only in ExtendedRecordingId compare equal. CameraId must be non-null
    /// on this instance; the static Equals calls accept null tracks.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj is not RecordedMediaDto otherDto)
        {
            return false;
        }

        return CameraId.Equals(otherDto.CameraId)
            && QualityLevel == otherDto.QualityLevel
            && Start == otherDto.Start
            && End == otherDto.End
            && Equals(VideoTrack, otherDto.VideoTrack)
            && Equals(AudioTrack, otherDto.AudioTrack)
            && IsHidden == otherDto.IsHidden;
    }

    /// <summary>
    /// Requires a non-null CameraId. Audio and ExtendedRecordingId are not shown.
    /// </summary>
    public override string ToString()
    {
        return $"Camera: {CameraId.Id}, Start: {Start}, End: {End}, Quality Level: {QualityLevel}, VideoTrack Encoding: {VideoTrack?.Encoding}, " +
               $"VideoTrack Resolution: {VideoTrack?.Resolution}, VideoTrack FrameRate: {VideoTrack?.FrameRate}, IsHidden: {IsHidden}";
    }
}
