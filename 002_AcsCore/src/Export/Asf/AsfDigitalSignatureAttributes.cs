/*
 * Holds the password passed to the constructor as a read-only value that stays fixed for the life
 * of each instance.
 */
using System.Diagnostics.CodeAnalysis;

namespace AcsCore.Export.Asf
{
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public class AsfDigitalSignatureAttributes
    {
        public AsfDigitalSignatureAttributes(string password)
        {
            Password = password;
        }

        public string Password { get; }
    }
}
