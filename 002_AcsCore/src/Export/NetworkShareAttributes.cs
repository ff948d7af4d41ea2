/*
 * Carries a username and password pair for authenticating to a network share. The constructor sets
 * both once, and they cannot change afterward.
 */
using System.Diagnostics.CodeAnalysis;

namespace AcsCore.Export
{
    /// <summary>
    /// Contains network share attributes for authentication purposes.
    /// </summary>
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public class NetworkShareAttributes
    {
        /// <summary>
        /// The username comes first and the password second, the reverse of the order the
        /// properties are assigned in.
        /// </summary>
        public NetworkShareAttributes(string username, string password)
        {
            Password = password;
            Username = username;
        }

        public string Password { get; }
        public string Username { get; }
    }
}
