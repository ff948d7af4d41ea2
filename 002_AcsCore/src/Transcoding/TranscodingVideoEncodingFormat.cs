/*
 * Lists three video encoding formats; Automatic, as the first member, is the default value.
 */
namespace AcsCore.Transcoding
{
	public enum TranscodingVideoEncodingFormat
	{
		Automatic,
		H264,
		Mjpeg
	}
}
