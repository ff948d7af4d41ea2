/*
 * Reports two versions, and both are recomputed on every read. The first is the file version of
 * the process's entry assembly, cut to three parts. The second is the protocol version declared by
 * an attribute on the assembly that contains this code.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace WindowsClientApi.Common.Versions
{
    public sealed class ProgramVersion : IProgramVersion
    {
        public Version FileVersion
        {
            get
            {
                var version = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).FileVersion);

                // Keeps only major, minor and build, so a file version of 2.5.7.1200 is returned
                // as 2.5.7.
                return new Version(version.Major, version.Minor, version.Build);
            }
        }

        public Version ProtocolVersion
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(ProtocolVersionAttribute), false);
                // Takes the first ProtocolVersionAttribute found on the executing assembly. If the
                // assembly carries none, indexing the empty array throws.
                var protocolVersionAttribute = (ProtocolVersionAttribute) attributes[0];
                return new Version(protocolVersionAttribute.Version);
            }
        }
    }
}
