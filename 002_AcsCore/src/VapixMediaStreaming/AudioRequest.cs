/*
 * Lists three audio choices; AudioRequired, not NoAudio, is the zero default value.
 */
namespace AcsCore.VapixMediaStreaming
{
	public enum AudioRequest
	{
		AudioRequired,
		NoAudio,
		Unessential
	}
}
