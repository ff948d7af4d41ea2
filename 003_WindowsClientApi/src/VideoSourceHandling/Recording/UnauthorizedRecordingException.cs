/*
 * An exception type named for unauthorized recording that only forwards an optional message and
 * inner exception to Exception.
 */
using System;
using System.Reflection;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[Serializable, Obfuscation(Exclude = true)]
public class UnauthorizedRecordingException : Exception
{
	public UnauthorizedRecordingException()
	{
	}

	public UnauthorizedRecordingException(string message) : base(message)
	{
	}

	/// <summary>
	/// Keeps the causing exception as InnerException.
	/// </summary>
	public UnauthorizedRecordingException(string message, Exception exception) : base(message, exception)
	{
	}
}
