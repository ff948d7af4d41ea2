/*
 * A member-less exception type whose constructors only forward an optional message and inner
 * exception to Exception.
 */
using System;

namespace WindowsClientApi.Common.SirenAndLight;

[Serializable]
public class SirenAndLightException : Exception
{
	public SirenAndLightException()
	{
	}

	public SirenAndLightException(string message) : base(message)
	{
	}

	public SirenAndLightException(string message, Exception exception) : base(message, exception)
	{
	}
}
