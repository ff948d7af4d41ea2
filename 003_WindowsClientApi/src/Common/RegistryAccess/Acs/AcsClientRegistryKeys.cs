/*
 * Registry naming for the client: a fixed root path, segment lists built from caller-given company
 * and product names, and two value names.
 */
using System.Collections.Generic;
using System.Globalization;

namespace WindowsClientApi.Common.RegistryAccess.Acs
{
    public static class AcsClientRegistryKeys
    {
        private const string SoftwareKeyName = "Software";

        private const string AxisCompanyKeyName = "Axis Communications";

        private const string ServerKeyName = "AXIS Camera Station";

        /// <summary>
        /// Joins the three constants in the order software, company, product, separated by single
        /// backslashes, using invariant culture.
        /// </summary>
        public static string ClientRegistryRootPath => string.Format(CultureInfo.InvariantCulture, @"{0}\{1}\{2}", SoftwareKeyName, AxisCompanyKeyName, ServerKeyName);

        public static IList<string> GetLocalMachineRegistryPathSegments(string companyName, string productName)
        {
            return new[]
            {
                SoftwareKeyName,
                companyName,
                productName
            };
        }

        /// <summary>
        /// Returns the same three segments as the local machine variant; which registry hive they
        /// apply to is up to the caller.
        /// </summary>
        public static IList<string> GetCurrentUserRegistryPathSegments(string companyName, string productName)
        {
            return new[]
            {
                SoftwareKeyName,
                companyName,
                productName
            };
        }

        public static readonly string LanguageKey = "Language";
        public static readonly string RmrRootKey = "RmrRoot";
    }
}
