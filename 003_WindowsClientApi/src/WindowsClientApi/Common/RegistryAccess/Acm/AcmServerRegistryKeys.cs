using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace WindowsClientApi.Common.RegistryAccess.Acm
{
    /// <summary>
    /// Definitions of registry keys used by ACM.
    /// </summary>
    public static class AcmServerRegistryKeys
    {
        /// <summary>Name of the software root key.</summary>
        public static readonly string SoftwareKeyName = "Software";

        /// <summary>Name of the company root key.</summary>
        public static readonly string TelvonexCompanyKeyName = "Telvonex Communications";

        /// <summary>Name of the product key.</summary>
        public static readonly string ServerKeyName = "TELVONEX Device Manager Server";

        /// <summary>Name of the product key.</summary>
        public static readonly string Telemetry = "Telemetry";

        /// <summary>
        /// Combination of the root registry key of the ACM server; 
        /// HKLM\Software\Telvonex Communications\TELVONEX Device Manager Server.
        /// </summary>
        public static string ServerRegistryRootPath
        {
            // Built on every read rather than cached. Its three parts are static readonly, so the
            // result stays the same for the life of the process.
            get
            {
                // Uses single backslashes with none at either end, so the result is a path
                // relative to a hive root that the caller chooses. Joining
                // ServerRegistryRootPathSegments with a backslash gives the same string, so change
                // the two together.
                return string.Format(CultureInfo.InvariantCulture, "{0}\\{1}\\{2}", SoftwareKeyName, TelvonexCompanyKeyName, ServerKeyName);
            }
        }

        /// <summary>
        /// This is a method rather than a property, for the reason given in the suppression. Each
        /// call returns a new array, so a caller that edits an element does not affect later
        /// callers.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate",
            Justification = "Used by MSBuild, so does not fit as a property.")]
        public static string[] ServerRegistryRootPathSegments()
        {
            // The order runs from root to leaf: software key, company key, product key. The
            // Database keys further down already contain a backslash, in the form Database\<name>.
            // They are relative to this root and are not plain value names.
            return new string[]
                       {
                           SoftwareKeyName,
                           TelvonexCompanyKeyName,
                           ServerKeyName
                       };
        }

        /// <summary>The registry key of the ACM server friendly name.</summary>
        public static readonly string ServerFriendlyNameKey = "serverFriendlyName";

        /// <summary>The registry key of the ACM server communication port.</summary>
        public static readonly string PortNumberKey = "PortNumberBase";

        /// <summary>The registry key of the ACM server reader quotas.</summary>
        public static readonly string ReaderRQuotasMaxArrayLengthKey = "ReaderQuotasMaxArrayLength";

        /// <summary>
        /// The registry key of the ACM server reader quotas. 
        /// Note; This must be UInt32, ie must not be negative. 
        /// Use uint.MaxValue-1 for 'no restriction'.
        /// </summary>
        public static readonly string ReaderQuotasMaxDepthKey = "ReaderQuotasMaxDepth";

        /// <summary>
        /// The registry key of the ACM server serialization settings.
        /// Note; This must be UInt32, ie must not be negative.
        /// Use uint.MaxValue-1 for 'no restriction'.
        /// </summary>
        public static readonly string SerializerMaxItemsInObjectGraphKey = "SerializerMaxItemsInObjectGraph";

        /// <summary>The registry key of the proxy type.</summary>
        public static readonly string ProxyTypeKey = "ProxyType";

        /// <summary>The registry key of the proxy address</summary>
        public static readonly string ProxyHostKey = "ProxyHost";

        /// <summary>The registry key of the proxy port.</summary>
        public static readonly string ProxyPortKey = "ProxyPort";

        /// <summary>The registry key of the proxy exceptions.</summary>
        public static readonly string ProxyExceptionKey = "ProxyException";

        /// <summary>The registry key of the bypass locals indicator.</summary>
        public static readonly string ProxyBypassLocalsKey = "ProxyBypassLocals";

        /// <summary>
        /// The registry key of the database backup count.
        /// Note; This must be UInt32, ie must not be negative.
        /// Use uint.MaxValue-1 for 'no restriction', 
        /// uint.MaxValue will make ACM fall back on the default value.
        /// </summary>
        public static readonly string BackupCountKey = "BackupCount";

        /// <summary>
        /// The registry key of the database backup dir.
        /// </summary>
        public static readonly string BackupDirKey = "BackupDir";

        /// <summary>
        /// The registry key to which hour DailyDatabaseJobs should be scheduled.
        /// </summary>
        public static readonly string DailyDatabaseJobsHour = "DailyDatabaseJobsHour";

        /// <summary>
        /// The registry key to which minute DailyDatabaseJobs should be scheduled.
        /// </summary>
        public static readonly string DailyDatabaseJobsMinute = "DailyDatabaseJobsMinute";

        /// <summary>Web services disabled or enabled.</summary>
        public static readonly string UseWebServicesKey = "UseWebServices";

        /// <summary>The connection should be unsecured or via ssl.</summary>
        public static readonly string UseSslKey = "UseSsl";

        /// <summary>
        /// The client should supply old devices with 
        /// metadata exchange or not.
        /// </summary>
        public static readonly string UseMetadataExchangeKey = "UseMetadataExchange";

        /// <summary>The web services port number.</summary>
        public static readonly string WebServicePortKey = "WebServicePort";

        /// <summary>Number of simultaneously upgrade jobs running.</summary>
        public static readonly string NumberOfParallelUpgradeJobsKey = "ParallelUpgradeJobs";

        /// <summary>The person interface language.</summary>
        public static readonly string LanguageKey = "Language";

        /// <summary>The communication port for bonjour.</summary>
        public static readonly string BonjourPortKey = "BonjourPort";

        /// <summary>
        /// The registry key to which hour DailyDeviceJobs should be scheduled.
        /// </summary>
        public static readonly string DailyDeviceJobsHour = "DailyDeviceJobsHour";

        /// <summary>
        /// The registry key to which minute DailyDeviceJobs should be scheduled.
        /// </summary>
        public static readonly string DailyDeviceJobsMinute = "DailyDeviceJobsMinute";

        // ############## DATABASE SPECIFIC KEYS ######################
        // The keys below must be verbose since they reside in subkeys

        /// <summary>The sub registry key indicating database upgrade state.</summary>
        public static readonly string DatabaseIsUpgradingKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}IsUpgrading", @"\");

        /// <summary>Registry key indicating database backup state</summary>
        public static readonly string DatabaseIsBackingUpKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}IsBackingUp", @"\");

        /// <summary>The sub registry key indicating the name of the database 
        /// that will be or currently is upgrading.
        /// This key is only available to inspect when the ActiveModeOfOperationClientDM and ActiveModeOfOperationDatabaseDM is in upgrading db state.</summary>
        public static readonly string UpgradeDatabaseNameKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}UpgradingDatabaseName", @"\");

        /// <summary>The sub registry key indicating the upgrade start version of 
        /// the database with "UpgradingDatabaseName"
        /// This key is only available to inspect when the ActiveModeOfOperationClientDM and ActiveModeOfOperationDatabaseDM is in upgrading db state.</summary>
        public static readonly string DatabaseUpgradeStartVersionKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}UpgradeStartVersion", @"\");

        /// <summary>The sub registry key indicating the upgrade target version 
        /// of the database with "UpgradingDatabaseName"
        /// This key is only available to inspect when the ActiveModeOfOperationClientDM and ActiveModeOfOperationDatabaseDM is in upgrading db state.</summary>
        public static readonly string DatabaseUpgradeTargetVersionKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}UpgradeTargetVersion", @"\");

        /// <summary>The registry key indicating the database version being used.
        /// This key, and only this key, is available at all times.</summary>
        public static readonly string DatabaseCurrentVersionKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}CurrentVersion", @"\");

        /// <summary>The sub registry key indicating progress percent for the 
        /// database upgrade with "UpgradingDatabaseName".
        /// This key is only available to inspect when the ActiveModeOfOperationClientDM and ActiveModeOfOperationDatabaseDM is in upgrading db state.
        /// In the current release, this key will be 0 during the entire upgrade. 
        /// An increment step will take place to indicate further progress when the upgrade has reached 100%.</summary>
        public static readonly string DatabaseProgressPercentKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}ProgressPercent", @"\");

        /// <summary>
        /// This key will hold the next progress percentage to indicate.
        /// This is useful to be able inform the users of the upgrade more often than the main 0 or 100% percent.
        /// Also if user needs to exit the upgrade, there needs to be an indication when to stop.
        /// </summary>
        public static readonly string DatabaseNextProgressPercentKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}NextProgressPercent", @"\");

        /// <summary>
        /// The type of the server, 0=slave, 2=active
        /// This key is written directly by GroupCoordinator.bat
        /// </summary>
        public static readonly string DatabaseServerType = string.Format(CultureInfo.InvariantCulture, @"Database{0}ServerType", @"\");

        /// <summary>
        /// The number of transactions, close to commit table, before the
        /// client should get a warning about it.
        /// </summary>
        public static readonly string DatabaseTransactionsForWarningKey = string.Format(CultureInfo.InvariantCulture, @"Database{0}TransactionsForWarning", @"\");

        /// <summary>
        /// The interval in seconds between queries towards devices when
        /// they are in an error state.
        /// </summary>
        public static readonly string ErrorStatusRecheckIntervalKey = "ErrorStatusRecheckIntervalInSeconds";

        /// <summary>
        /// The interval in seconds between queries towards devices when
        /// they are in an http error state.
        /// </summary>
        public static readonly string HttpStatusRecheckIntervalKey = "HttpStatusRecheckIntervalInSeconds";

        /// <summary>
        /// The interval in seconds to query the network for devices.
        /// </summary>
        public static readonly string MulticastRequestIntervalKey = "MulticastRequestIntervalInSeconds";
    }
}
