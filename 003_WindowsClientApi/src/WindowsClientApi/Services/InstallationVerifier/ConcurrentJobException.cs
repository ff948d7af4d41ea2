/*
 * Exception that carries only a message and adds no other data.
 */
using System;

namespace WindowsClientApi.Services.InstallationVerifier;

public class ConcurrentJobException : Exception
{
    public ConcurrentJobException(string message) : base(message)
    {
    }
}
