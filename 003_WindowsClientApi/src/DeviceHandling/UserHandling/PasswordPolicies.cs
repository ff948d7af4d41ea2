using System;

namespace WindowsClientApi.DeviceHandling.UserHandling
{
    /// <summary>
    /// Either returned by a cam by and base on is it set some requiremnets or we give the policies that should be applied on the cam
    /// Keep in mind that brute force protection can be other than none or basic
    /// </summary>
    [Flags]
    public enum PasswordPolicies
    {
        /// <summary>
        /// HasFlag(None) is true for every value, because None is 0.
        /// </summary>
        None = 0,  // matches with BruteForceProtection none and ValidCharactersPolicy none
        Complexity = 1, // Lowercase, uppercase, digits and symbols
        Length = 2, // Min 8 chars and max 64 chars
        /// <summary>
        /// This equals Complexity | Length (1 | 2 = 3), so HasFlag(Complexity) and HasFlag(Length)
        /// are both true for it.
        /// </summary>
        ComplexityAndLength = 3 // Min 8 chars and max 64 chars with lowercase, uppercase, digits and symbols
    }
}
