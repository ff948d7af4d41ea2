using System;

namespace WindowsClientApi.Common.Versions
{
    /// <summary>
    /// File and protocol versions are separate System.Version values, and both are read-only to
    /// callers.
    /// </summary>
    public interface IProgramVersion
    {
        /// <summary>
        /// The file version of the program.
        /// </summary>
        Version FileVersion { get; }

        /// <summary>
        /// The protocol version of the program.
        /// </summary>
        Version ProtocolVersion { get; }
    }
}
