using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace WindowsClientApi.Common.RegistryAccess.Acm
{
    /// <summary>
    /// Definitions of registry keys used by ACM.
    /// </summary>
    public static class AcmClientRegistryKeys
    {
        /// <summary>Name of the software root key.</summary>
        public static readonly string SoftwareKeyName = "Software";

        /// <summary>Name of the company root key.</summary>
        public static readonly string TelvonexCompanyKeyName = "Telvonex Communications";

        /// <summary>Name of the product key.</summary>
        public static readonly string ClientKeyName = "TELVONEX Device Manager Client";

        /// <summary>
        /// Combination of the root registry key of the ACM client; 
        /// HKCU\Software\Telvonex Communications\TELVONEX Device Manager Client, 
        /// and the path for a localmachine installation; 
        /// HKLM\Software\Wow6432Node\Telvonex Communications\TELVONEX Device Manager Client, 
        /// relative to either CurrentUser or LocalMachine.
        /// </summary>
        public static string ClientRegistryRootPath
        {
            get
            {
                // Yields Software\<company>\<client product> with no hive and no leading or
                // trailing backslash. The caller decides whether to open it under CurrentUser or
                // LocalMachine.
                return string.Format(CultureInfo.InvariantCulture, "{0}\\{1}\\{2}", SoftwareKeyName, TelvonexCompanyKeyName, ClientKeyName);
            }
        }

        /// <summary>
        /// The registry key of the proxy type.
        /// </summary>
        public static readonly string ProxyTypeKey = "ProxyType";

        /// <summary>
        /// The registry key of the proxy address
        /// </summary>
        public static readonly string ProxyAddressKey = "ProxyHost";

        /// <summary>
        /// The registry key of the proxy port.
        /// </summary>
        public static readonly string ProxyPortKey = "ProxyPort";

        /// <summary>
        /// The registry key of whether the proxy is bypassed for locals or not.
        /// </summary>
        public static readonly string ProxyBypassLocalsKey = "ProxyBypassLocals";

        /// <summary>
        ///  The registry key of the proxy exceptions.
        /// </summary>
        public static readonly string ProxyExceptionKey = "ProxyException";

        /// <summary>
        ///  The person interface language.
        /// </summary>
        public static readonly string LanguageKey = "Language";

        /// <summary>
        /// The full path of the company registry root key in the current user tree.
        /// </summary>
        /// <param name="companyName">Company name.</param>
        /// <param name="productName">Product name.</param>
        /// <returns>The root key path.</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate",
            Justification = "Used by MSBuild, so does not fit as a property.")]
        public static IList<string> GetCurrentUserRegistryPathSegments(string companyName, string productName)
        {
            // The third segment is productName followed by " Client", so "Foo" becomes "Foo
            // Client". The company segment comes from the argument, so it matches
            // ClientRegistryRootPath only when the caller passes the same names. Each call returns
            // a new array. As an IList it is fixed-size, so Add or Remove throws
            // NotSupportedException.
            return new string[]
                       {
                           "Software",
                           companyName,
                           string.Format(CultureInfo.InvariantCulture, "{0} {1}", productName, "Client")
                       };
        }
    }
}
