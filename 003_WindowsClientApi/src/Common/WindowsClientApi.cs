/*
 * Defines the data contracts passed between the server and Windows clients: a polymorphic base for
 * events raised by the server, version compatibility checks, user search and identity objects, and
 * authorization and per-camera privilege objects. Event classes derive from ServerEventArgs, which
 * takes its ServerId from Dto.ServerGuid when constructed and is serialized by System.Text.Json
 * with one integer discriminator per listed subtype. AcsVersions decides compatibility by
 * comparing product major and minor numbers and requiring identical protocol versions, and
 * ProtocolVersion reads the local protocol version from an assembly attribute. Privilege objects
 * wrap editable settings in ChangeAwareDto so callers can ask whether anything was edited through
 * AnyChanges or HasBeenChanged.
 */
namespace WindowsClientApi.Common

{
    using System;

    using System.Collections;

    using System.Collections.Generic;

    using System.ServiceModel;

    using System.Text.Json;

    using System.Text.Json.Serialization;

    using System.Xml.Serialization;

    using System.Linq;

    using WindowsClientApi.Services.InstallationVerifier;

    using WindowsClientApi.Services.OnScreenControl;

    using WindowsClientApi.Services.StorageManagement;

    using WindowsClientApi.Services.UpdateServiceAgent;

    using WindowsClientApi.Services.ClientCommands;

    using WindowsClientApi.Services.Views;

    using WindowsClientApi.Services.WebPages;

    using WindowsClientApi.Services.RuleHandling;

    using WindowsClientApi.Services.WebPageFeatures;

    using WindowsClientApi.Services.Components;

    using WindowsClientApi.Services.ComponentTriggers.Dtos;

    using WindowsClientApi.Services.ComponentActions.Dtos;

    using WindowsClientApi.Services.RuleHandling.Actions;

    using WindowsClientApi.Services.Cloud.Onboarding.Events;

    using WindowsClientApi.Services.Cloud.Onboarding.Dtos;

    using WindowsClientApi.DeviceHandling.Certificates;

    using WindowsClientApi.DeviceHandling.DeviceTags;

    using WindowsClientApi.DeviceHandling.Devices;

    using WindowsClientApi.DeviceHandling.IO;

    using WindowsClientApi.VideoSourceHandling.Cameras;

    using WindowsClientApi.VideoSourceHandling.Bookmarks;

    using WindowsClientApi.VideoSourceHandling.ButtonHandling;

    using WindowsClientApi.VideoSourceHandling.Recording;

    using WindowsClientApi.VideoSourceHandling.LiveViewStreaming;

    using WindowsClientApi.VideoSourceHandling.ExternalData;

    using WindowsClientApi.VideoSourceHandling.ExternalData.Management;

    using WindowsClientApi.Common.LogHandling.Dtos;

    using WindowsClientApi.Common.UserHandling;

    using WindowsClientApi.Common.SiteRegistration.Events;

    using WindowsClientApi.Common.LicensingNew.Events;

    using WindowsClientApi.Common.Settings;

    using WindowsClientApi.Common.ServerTelemetrySetting;

    using WindowsClientApi.Common.Jobs;

    using WindowsClientApi.Common.InternetPermission;

    using WindowsClientApi.Common.AlarmHandling;

    using WindowsClientApi.Common.InternetAvailability;



    // Note on versioning of events:

    // 1. The connect event args must be backwards compatible.

    // 2. Other event args can be erplaced or removed.



    /// <summary>

    /// Arguments to subscribers about a event raised in the server.

    /// </summary>

    [Dto]

    [JsonDerivedType(typeof(SearchStoppedRemotingEventArgs), 0)]

    [JsonDerivedType(typeof(SearchResultRemotingEventArgs), 1)]

    [JsonDerivedType(typeof(RecordingStatesEventArgs), 2)]

    [JsonDerivedType(typeof(ManualRecorderStateUpdatedEventArgs), 3)]

    [JsonDerivedType(typeof(WebPageFlushRequiredEventArgs), 4)]

    [JsonDerivedType(typeof(ViewFlushRequestEventArgs), 6)]

    [JsonDerivedType(typeof(UpdateStatusChangedEventArgs), 7)]

    [JsonDerivedType(typeof(AxisRecorderEventArgs), 8)]

    [JsonDerivedType(typeof(ReconnectCamerasDtoEventArgs), 9)]

    [JsonDerivedType(typeof(CameraLiveViewAvailabilityEventArgs), 10)]

    [JsonDerivedType(typeof(RulesUpdatedEventArgs), 11)]

    [JsonDerivedType(typeof(ExternalDataSourceModifiedEventArgs), 12)]

    [JsonDerivedType(typeof(LiveViewRemoteEventArgs), 13)]

    [JsonDerivedType(typeof(ExternalDataAddedEventArgs), 14)]

    [JsonDerivedType(typeof(DoorStationCallStateChangeEventArgs), 15)]

    [JsonDerivedType(typeof(MaintenanceEventArgs), 16)]

    [JsonDerivedType(typeof(OnScreenControlsCacheEventArgs), 17)]

    [JsonDerivedType(typeof(CameraNetworkStatusEventArgs), 18)]

    [JsonDerivedType(typeof(CameraFlushRequiredEventArgs), 19)]

    [JsonDerivedType(typeof(InstallationVerifierEventArgs), 20)]

    [JsonDerivedType(typeof(BookmarkSearchStoppedRemotingEventArgs), 22)]

    [JsonDerivedType(typeof(BookmarksChangedEventArgs), 23)]

    [JsonDerivedType(typeof(ComponentUpdatedEventArgs), 24)]

    [JsonDerivedType(typeof(BookmarkResultRemotingEventArgs), 25)]

    [JsonDerivedType(typeof(ComponentStatusUpdatedEventArgs), 26)]

    [JsonDerivedType(typeof(ComponentRemovedEventArgs), 27)]

    [JsonDerivedType(typeof(SetPlaybackSpeedCommandEventArgs), 28)]

    [JsonDerivedType(typeof(ComponentFrameworkStartedEventArgs), 29)]

    [JsonDerivedType(typeof(SetPlaybackPositionCommandEventArgs), 30)]

    [JsonDerivedType(typeof(SetPlaybackCommandEventArgs), 31)]

    [JsonDerivedType(typeof(GoToCameraCommandEventArgs), 32)]

    [JsonDerivedType(typeof(IOPortFlushRequiredEventArgs), 34)]

    [JsonDerivedType(typeof(IOPortChangedEventArgs), 35)]

    [JsonDerivedType(typeof(DeviceTagsChangedEventArgs), 36)]

    [JsonDerivedType(typeof(FirmwareListChangedEventArgs), 37)]

    [JsonDerivedType(typeof(DevicesRemovedEventArgs), 38)]

    [JsonDerivedType(typeof(DevicesChangedEventArgs), 39)]

    [JsonDerivedType(typeof(CertificatesDeletedEventArgs), 40)]

    [JsonDerivedType(typeof(CertficateSettingsChangedEventArgs), 41)]

    [JsonDerivedType(typeof(UserPermissionsFlushRequiredEventArgs), 42)]

    [JsonDerivedType(typeof(LogEntryDtoEventArgs), 43)]

    [JsonDerivedType(typeof(ActiveDirectorySearchResultEventArgs), 44)]

    [JsonDerivedType(typeof(SiteRegistrationInformationUpdatedEventArgs), 45)]

    [JsonDerivedType(typeof(LicenseInformationUpdatedEventArgs), 46)]

    [JsonDerivedType(typeof(LicenseConnectionStatusUpdatedEventArgs), 47)]

    [JsonDerivedType(typeof(ServerSettingsFlushRequiredEventArgs), 48)]

    [JsonDerivedType(typeof(ServerTelemetrySettingsEventArgs), 49)]

    [JsonDerivedType(typeof(StartClientTaskEventArgs), 50)]

    [JsonDerivedType(typeof(JobProgressEventArgs), 51)]

    [JsonDerivedType(typeof(JobEndedEventArgs), 52)]

    [JsonDerivedType(typeof(JobAddedEventArgs), 53)]

    [JsonDerivedType(typeof(CancelClientTaskEventArgs), 54)]

    [JsonDerivedType(typeof(InternetPermissionUpdatedEventArgs), 55)]

    [JsonDerivedType(typeof(AlarmsChangedEventArgs), 56)]

    [JsonDerivedType(typeof(InternetAvailabilityUpdatedEventArgs), 57)]

    [JsonDerivedType(typeof(EventCategoriesAppliedArgs), 58)]

    [JsonDerivedType(typeof(EventCategoriesChangedArgs), 59)]

    [JsonDerivedType(typeof(WebPageFeaturesChangedEventArgs), 60)]

    [JsonDerivedType(typeof(WebPageFeaturesRemovedEventArgs), 61)]

    [JsonDerivedType(typeof(ComponentActionAddedEventArgs), 62)]

    [JsonDerivedType(typeof(ComponentActionRemovedEventArgs), 63)]

    [JsonDerivedType(typeof(ComponentActionUpdatedEventArgs), 64)]

    [JsonDerivedType(typeof(ComponentTriggerAddedEventArgs), 65)]

    [JsonDerivedType(typeof(ComponentTriggerUpdatedEventArgs), 66)]

    [JsonDerivedType(typeof(ComponentTriggerRemovedEventArgs), 67)]

    [JsonDerivedType(typeof(ComponentTriggerGroupAddedEventArgs), 68)]

    [JsonDerivedType(typeof(ComponentTriggerGroupUpdatedEventArgs), 69)]

    [JsonDerivedType(typeof(ComponentTriggerGroupRemovedEventArgs), 70)]

    [JsonDerivedType(typeof(ComponentTriggerInstanceChangedEventArgs), 71)]

    [JsonDerivedType(typeof(IOPortStateChangedEventArgs), 72)]

    [JsonDerivedType(typeof(StopLiveViewRemoteEventArgs), 73)]

    [JsonDerivedType(typeof(ButtonBindingUpdateEventArgs), 74)]

    [JsonDerivedType(typeof(ButtonConfigurationUpdateEventArgs), 75)]

    [JsonDerivedType(typeof(ButtonStateUpdateEventArgs), 76)]

    [JsonDerivedType(typeof(PreallocatedLicenseInformationUpdatedEventArgs), 77)]

    [JsonDerivedType(typeof(OnboardingToggleStatusChangedEventArgs), 78)]

    public abstract class ServerEventArgs : EventArgs

    {

        // The JsonDerivedType list above maps each subtype to the integer written as its type
        // discriminator, so a number must keep meaning the same subtype on both ends. A new event
        // class needs its own unused number, because System.Text.Json refuses to serialize an
        // unregistered runtime type when the declared type is ServerEventArgs. The constructor is
        // protected, so only subclasses create instances, and each one gets the current
        // Dto.ServerGuid at construction.
        protected ServerEventArgs()

        {

            // Set here rather than by each subclass so every event carries a server ID by default;
            // deserialization can still overwrite it through the public setter.
            ServerId = Dto.ServerGuid;

        }



        /// <summary>

        /// Gets or sets the server ID. The server ID must always be set for connection events(must be backwards compatible between different API versions).

        /// </summary>

        [JsonInclude]

        [XmlIgnore]

        public Guid ServerId { get; set; }



        // Returns only the runtime class name, for example "JobAddedEventArgs"; subclasses that
        // want their data shown can build the text with FormatEventArgs.
        public override string ToString()

        {

            // The empty-string fallback keeps the result non-null even if the name lookup ever
            // gave null.
            return GetType().Name ?? "";

        }



        // Wraps caller-supplied details in the class name and braces: a subclass named
        // JobEndedEventArgs passing "Id=4" gets "JobEndedEventArgs { Id=4 }". The details string
        // is inserted as given and is not escaped.
        protected string FormatEventArgs(string details)

        {

            return GetType().Name + " { " + details + " }";

        }

    }





    /// <summary>
    /// Derives from CommunicationException, so handlers that catch CommunicationException also
    /// catch this unauthorized case unless a more specific catch comes first.
    /// </summary>
    public class ServerUnauthorizedException : CommunicationException

    {

        public ServerUnauthorizedException(string message)

            : base(message)

        {

        }



        public ServerUnauthorizedException(string message, Exception exception)

            : base(message, exception)

        {

        }

    }

}

namespace WindowsClientApi.Common.Versions

{

    using System;

    using System.Collections.Generic;

    using System.Reflection;

    using System.Text.Json.Serialization;



    /// <summary>

    /// Function collection for determining ACS product version and protocol version compatibility.

    /// </summary>

    public static class AcsVersions

    {

        /// <summary>

        /// Gets the oldest compatible release of ACS based upon git tag and file versions.

        /// </summary>

        public static readonly Version OldestCompatibleRelease = new Version(5, 0);



        /// <summary>

        /// Gets the oldest compatible protocol of ACS based upon protocol versions.

        /// </summary>

        public static readonly Version OldestCompatibleProtocol = new Version(5, 0, 1);



        /// <summary>

        /// Gets the development version of ACS.

        /// </summary>

        public static readonly Version DeveloperVersion = new Version(0, 0, 1);



        /// <summary>

        /// Gets the minimum development preview version of ACS.

        /// </summary>

        public static readonly Version PreviewVersionMinimum = new Version(0, 2000);



        /// <summary>

        /// Gets the maximum development preview version of ACS.

        /// </summary>

        public static readonly Version PreviewVersionMaximum = new Version(0, 2147483647);



        /// <summary>

        /// Checks if the specified version is ACS developer version.

        /// </summary>

        /// <param name="version">Version to check.</param>

        /// <returns>True if the version is ACS developer version.</returns>

        public static bool IsAcsDeveloperVersion(this Version version)

        {

            return version == DeveloperVersion;

        }



        /// <summary>

        /// Check if the version is ACS Preview version.

        /// </summary>

        /// <param name="version">Version to check.</param>

        /// <returns>True if the version is ACS Preview version.</returns>

        public static bool IsAcsPreviewVersion(this Version version)

        {

            // Inclusive range check on Version ordering, where unset components count as -1:
            // 0.2500.7 is a preview, 0.1999 is not, and 0.2000.3 is one because 3 is above the
            // minimum's unset build.
            return version >= PreviewVersionMinimum && version <= PreviewVersionMaximum;

        }



        /// <summary>

        /// Checks if the specified version is multi-client compatible ACS product version.

        /// </summary>

        /// <param name="version">Version to check.</param>

        /// <returns>True if the version is multi-client compatible ACS product version.</returns>

        public static bool IsAcsMultiClientVersion(this Version version)

        {

            // A version qualifies if it is at least 5.0, or is the exact developer version, or
            // falls in the preview range. Example: 4.9 fails all three, 5.3.2 passes the first
            // test, and 0.0.1 passes only through the developer check.
            return version >= OldestCompatibleRelease || version.IsAcsDeveloperVersion() || version.IsAcsPreviewVersion();

        }



        /// <summary>

        /// Determines if a server and client are compatible using the file and protocol versions.

        /// </summary>

        /// <param name="serverFileVersion">The server file version.</param>

        /// <param name="serverProtocolVersion">The server protocol version.</param>

        /// <param name="clientFileVersion">The client file version.</param>

        /// <param name="clientProtocolVersion">The client protocol version.</param>

        /// <returns>True if the server and client are compatible.</returns>

        public static bool AreCompatible(Version serverFileVersion, Version serverProtocolVersion, Version clientFileVersion, Version clientProtocolVersion)

        {

            return

                serverFileVersion != null && serverProtocolVersion != null &&

                clientFileVersion != null && clientProtocolVersion != null &&

                serverFileVersion.Major == clientFileVersion.Major &&

                serverFileVersion.Minor == clientFileVersion.Minor &&

                serverProtocolVersion == clientProtocolVersion;

        }

    }



    /// <summary>

    /// Reads the protocol version from the executing assembly's ProtocolVersionAttribute.

    /// </summary>

    public sealed class ProtocolVersion : IProtocolVersion

    {

        /// <summary>
        /// Each read finds the ProtocolVersionAttribute on the assembly containing this class and
        /// parses its string into a new Version.
        /// </summary>
        public Version Version

        {

            // Index 0 throws if the assembly has no such attribute, and the Version constructor
            // throws if the string is not a valid version, so a missing or malformed attribute
            // shows up as an exception on every read.
            get { return new Version(((ProtocolVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(ProtocolVersionAttribute), false)[0]).Version); }

        }

    }



    /// <summary>

    /// Assembly attribute holding the protocol version.

    /// </summary>

    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]

    public sealed class ProtocolVersionAttribute : Attribute

    {

        /// <summary>
        /// Kept as a raw string; parsing happens only when ProtocolVersion.Version is read, so a
        /// bad value is not detected when the attribute is applied.
        /// </summary>
        private readonly string version;



        public ProtocolVersionAttribute(string version)

        {

            this.version = version;

        }



        public string Version

        {

            get { return version; }

        }

    }



    /// <summary>
    /// Pairs a product version with a protocol version, the same two values per side that
    /// AcsVersions.AreCompatible compares.
    /// </summary>
    [Dto]

    public class VersionDto : Dto

    {

        public VersionDto(Version productVersion, Version protocolVersion)

        {

            ProductVersion = productVersion;

            ProtocolVersion = protocolVersion;

        }



        /// <summary>
        /// Leaves both versions null; used when the object is built empty and filled afterwards, as
        /// deserialization does.
        /// </summary>
        public VersionDto()

        {

        }



        [JsonInclude]

        public Version ProductVersion { get; set; }



        [JsonInclude]

        public Version ProtocolVersion { get; set; }

    }

}

namespace WindowsClientApi.Common.UserSearch

{

    using System;

    using System.Collections;

    using System.Collections.Generic;

    using System.Text.Json.Serialization;



    [Serializable]

    public class ActiveDirectoryDtoException : Exception

    {

        public ActiveDirectoryDtoException()

        {

        }



        public ActiveDirectoryDtoException(string message) : base(message)

        {

        }



        public ActiveDirectoryDtoException(string message, Exception innerException) : base(message, innerException)

        {

        }

    }



    [Serializable]

    public class EntraAuthenticationException : Exception

    {

        public EntraAuthenticationException(string message) : base(message)

        {

        }

    }



    /// <summary>
    /// Carries one identity found by a directory search, either a user or a group as told by
    /// IsGroup.
    /// </summary>
    [Dto]

    public class IdentityItemDto : Dto

    {

        /// <summary>
        /// Sets every property except IsLocalServerIdentity, which stays false unless assigned
        /// separately.
        /// </summary>
        public IdentityItemDto(string commonName, string domain, bool isGroup, string path, string sid, string userName)

        {

            CommonName = commonName;

            IsGroup = isGroup;

            Domain = domain;

            Path = path;

            Sid = sid;

            UserName = userName;

        }



        /// <summary>
        /// Leaves all strings null and both flags false until the properties are assigned.
        /// </summary>
        public IdentityItemDto()

        {

        }



        [JsonInclude]

        public string CommonName { get; set; }



        [JsonInclude]

        public string Domain { get; set; }



        [JsonInclude]

        public bool IsGroup { get; set; }



        [JsonInclude]

        public bool IsLocalServerIdentity { get; set; }



        [JsonInclude]

        public string Path { get; set; }



        [JsonInclude]

        public string UserName { get; set; }



        [JsonInclude]

        public string Sid { get; set; }

    }

}

namespace WindowsClientApi.Common.UserSearch

{

    using System;

    using System.Collections;

    using System.Collections.Generic;

    using System.Text.Json.Serialization;



    /// <summary>
    /// Describes one search request: which search type to run, the keywords, and whether users,
    /// groups or both are wanted.
    /// </summary>
    [Dto]

    public class SearchCriteriaDto : Dto

    {

        public SearchCriteriaDto()

        {

        }



        /// <summary>
        /// Passes serverId to the Dto base constructor; the remaining arguments are stored as
        /// given, and the keyword list is stored by reference, not copied.
        /// </summary>
        public SearchCriteriaDto(Guid serverId, ServerSearchTypeDto serverSearchTypeDto, IList<string> searchKeywords,

                                 bool includeUsers, bool includeGroups)

            : base(serverId)

        {

            ServerSearchTypeDto = serverSearchTypeDto;

            SearchKeywords = searchKeywords;

            IncludeUsers = includeUsers;

            IncludeGroups = includeGroups;

        }



        [JsonInclude]

        public ServerSearchTypeDto ServerSearchTypeDto { get; set; }



        [JsonInclude]

        public IList<string> SearchKeywords { get; set; }



        [JsonInclude]

        public bool IncludeUsers { get; set; }



        [JsonInclude]

        public bool IncludeGroups { get; set; }

    }

}

namespace WindowsClientApi.Common.UserSearch

{

  using System;

  using System.Collections;

  using System.Collections.Generic;

  using System.Text.Json.Serialization;

  using System.Linq;

  using WindowsClientApi.Common.UserHandling;



  [Serializable]

  public class SearchDtoException : Exception

  {

    public SearchDtoException()

    {

    }



    public SearchDtoException(string message)

      : base(message)

    {

    }



    public SearchDtoException(string message, Exception innerException)

      : base(message, innerException)

    {

    }

  }



  /// <summary>
  /// Reports a server's domain name together with whether Entra is configured for it.
  /// </summary>
  [Dto]

  public class ServerDomainInfoDto : Dto

  {

    /// <summary>
    /// Both values are stored unchanged; a null domain name is kept as null.
    /// </summary>
    public ServerDomainInfoDto(string domainName, bool isEntraConfigured)

    {

      DomainName = domainName;

      IsEntraConfigured = isEntraConfigured;

    }



    public ServerDomainInfoDto()

    {

    }



    [JsonInclude]

    public string DomainName { get; set; }



    [JsonInclude]

    public bool IsEntraConfigured { get; set; }

  }

}

namespace WindowsClientApi.Common.UserHandling

{

    using System;

    using System.Collections.Generic;

    using System.Linq;


    using System.Text.Json.Serialization;



    using WindowsClientApi.Common.UserSearch;

    

    /// <summary>
    /// A search result event; like every ServerEventArgs it gets ServerId from Dto.ServerGuid in
    /// the base constructor, which runs before the assignments below.
    /// </summary>
    [Dto]

    public class ActiveDirectorySearchResultEventArgs : ServerEventArgs

    {

        /// <summary>
        /// Stores each argument as given; SessionId, IsFinalResult and TotalCount travel with each
        /// result so a receiver can match it to a search session and tell whether it is the last
        /// one.
        /// </summary>
        public ActiveDirectorySearchResultEventArgs(ActiveDirectoryUserDBInfoDto activeDirectoryResult, int totalCount, Guid sessionId, bool isFinalResult, bool hasDomainError, string activeDirectoryPath)

        {

            ActiveDirectoryResult = activeDirectoryResult;

            HasDomainError = hasDomainError;

            TotalCount = totalCount;

            SessionId = sessionId;

            IsFinalResult = isFinalResult;

            ActiveDirectoryPath = activeDirectoryPath;

        }



        /// <summary>
        /// Leaves ActiveDirectoryResult and ActiveDirectoryPath null, the counters zero and
        /// SessionId empty until the properties are set.
        /// </summary>
        public ActiveDirectorySearchResultEventArgs()

        {

        }



        [JsonInclude]

        public ActiveDirectoryUserDBInfoDto ActiveDirectoryResult { get; set; }



        [JsonInclude]

        public int TotalCount { get; set; }



        [JsonInclude]

        public Guid SessionId { get; set; }



        [JsonInclude]

        public bool IsFinalResult { get; set; }



        [JsonInclude]

        public bool HasDomainError { get; set; }



        [JsonInclude]

        public string ActiveDirectoryPath { get; set; }

    }



    /// <summary>
    /// Holds users and groups in one list typed by their shared base, AuthorizationRuleDto, whose
    /// discriminators 0 and 1 keep each entry's subtype through JSON.
    /// </summary>
    [Dto]

    public class ActiveDirectoryUserDBInfoDto : Dto

    {

        /// <summary>
        /// Neither list may be null, since both are enumerated directly.
        /// </summary>
        public ActiveDirectoryUserDBInfoDto(IList<UserAuthorizationRuleDto> windowUsers,

                                            IList<GroupAuthorizationRuleDto> windowsGroups)

        {

            // A fresh list, so later additions never change the caller's lists.
            AllIdentities = new List<AuthorizationRuleDto>();



            // Users are added first and groups after, keeping each input's order: two users and
            // one group give three entries with the group at index 2.
            foreach (var user in windowUsers)

            {

                AllIdentities.Add(user);

            }

            foreach (var user in windowsGroups)

            {

                AllIdentities.Add(user);

            }

        }



        /// <summary>
        /// Starts with an empty list rather than null so callers can add or enumerate straight
        /// away.
        /// </summary>
        public ActiveDirectoryUserDBInfoDto()

        {

            AllIdentities = new List<AuthorizationRuleDto>();

        }



        [JsonInclude]

        public IList<AuthorizationRuleDto> AllIdentities { get; set; }

    }

}

namespace WindowsClientApi.Common.UserHandling {

    using System.Text.Json.Serialization;



    /// <summary>
    /// Base of user and group rules, serialized with discriminator 0 for UserAuthorizationRuleDto
    /// and 1 for GroupAuthorizationRuleDto.
    /// </summary>
    [Dto]

    [JsonDerivedType(typeof(UserAuthorizationRuleDto), 0)]

    [JsonDerivedType(typeof(GroupAuthorizationRuleDto), 1)]

    public abstract class AuthorizationRuleDto : DBDto

    {

        [JsonInclude]

        public string Name {get; set;}

        [JsonInclude]

        public string Domain {get; set;}

        [JsonInclude]

        public string Sid {get; set;}

        /// <summary>
        /// Set to an empty collection by the parameterized constructor; the parameterless one
        /// leaves it null until set.
        /// </summary>
        [JsonInclude]

        public RolesCollectionDto Roles {get; set;}

        [JsonInclude]

        public bool IsLocal {get; set;}

        [JsonInclude]

        public bool IsProtected {get; set;}

        /// <summary>
        /// Derived from the DBDto Id and Version and not serialized: true only when both are
        /// non-zero, so Id 5 with Version 0 gives false. Receivers recompute it from the two
        /// transmitted values.
        /// </summary>
        [JsonIgnore]

        public bool IsTrusted => Id != 0 && Version != 0;

        /// <summary>
        /// Each subclass supplies its own text; it is excluded from JSON and so must be computed on
        /// the receiving side.
        /// </summary>
        [JsonIgnore]

        public abstract string IdentityDetails {get;}



        /// <summary>
        /// Passes id and version to DBDto, stores the identity fields and always starts with an
        /// empty role collection, so roles are added after construction.
        /// </summary>
        protected AuthorizationRuleDto(int id, int version, string name, string domain, string sid, bool isLocal, bool isProtected)

            : base(id, version)

        {

            Name = name;

            Domain = domain;

            Sid = sid;

            IsLocal = isLocal;

            Roles = new RolesCollectionDto();

            IsProtected = isProtected;

        }



        /// <summary>
        /// Leaves every property at its default, including a null Roles, for deserialization to
        /// fill in.
        /// </summary>
        protected AuthorizationRuleDto()

        {

        }

    }

}

namespace WindowsClientApi.Common.UserHandling

{

    using System.Collections.Generic;

    using System.Text.Json.Serialization;

    using WindowsClientApi.Common.UserHandling.Component;



    /// <summary>
    /// TrustedIdentities starts as an empty list, so a new instance enumerates without a null
    /// check.
    /// </summary>
    [Dto]

    public class AuthorizationRulesDto : Dto

    {

        [JsonInclude]

        public IList<AuthorizationRuleDto> TrustedIdentities { get; set; } = new List<AuthorizationRuleDto>();

    }



    /// <summary>
    /// A list wrapper over an inner List of camera privileges. Because it implements
    /// IList&lt;CameraPrivilegesDto&gt;, System.Text.Json treats it as a JSON array: it writes the
    /// items through GetEnumerator and, when reading, creates the object with the parameterless
    /// constructor and calls Add for each item.
    /// </summary>
    [Dto]

    public class CameraPrivilegesCollectionDto : Dto, IList<CameraPrivilegesDto>

    {

        [JsonInclude]

        private IList<CameraPrivilegesDto> privileges;



        /// <summary>
        /// The inner list exists from construction on, so Count, the indexer, Add and enumeration
        /// work on a new instance.
        /// </summary>
        public CameraPrivilegesCollectionDto()

        {

            privileges = new List<CameraPrivilegesDto>();

        }



        #region IList<CameraPrivilegesDto> Members



        [JsonIgnore]

        public int Count

        {

            get { return privileges.Count; }

        }



        [JsonIgnore]

        public bool IsReadOnly

        {

            get { return false; }

        }



        /// <summary>
        /// Delegates to the inner list, so an index outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CameraPrivilegesDto this[int index]

        {

            get { return privileges[index]; }

            set { privileges[index] = value; }

        }



        public int IndexOf(CameraPrivilegesDto item)

        {

            throw new System.NotImplementedException("IndexOf");

        }



        public void Insert(int index, CameraPrivilegesDto item)

        {

            throw new System.NotImplementedException("Insert");

        }



        public void RemoveAt(int index)

        {

            throw new System.NotImplementedException("RemoveAt");

        }



        /// <summary>
        /// Appends to the end of the inner list; duplicates and null are accepted as they are.
        /// </summary>
        public void Add(CameraPrivilegesDto item)

        {

            privileges.Add(item);

        }



        public void Clear()

        {

            throw new System.NotImplementedException("Clear");

        }



        public bool Contains(CameraPrivilegesDto item)

        {

            throw new System.NotImplementedException("Contains");

        }



        public void CopyTo(CameraPrivilegesDto[] array, int arrayIndex)

        {

            throw new System.NotImplementedException("CopyTo");

        }



        public bool Remove(CameraPrivilegesDto item)

        {

            throw new System.NotImplementedException("Remove");

        }



        #region IEnumerator<CameraPrivilegesDto> Members



        /// <summary>
        /// Both enumerators come from the inner list, so changing the collection while enumerating
        /// throws, as List enumeration does.
        /// </summary>
        public IEnumerator<CameraPrivilegesDto> GetEnumerator()

        {

            return privileges.GetEnumerator();

        }



        #region IEnumerator Members



        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()

        {

            return privileges.GetEnumerator();

        }



        #endregion

        #endregion

        #endregion

    }



    /// <summary>
    /// One camera's privileges, where each editable setting is a ChangeAwareDto carrying its value
    /// along with a ValueChanged flag.
    /// </summary>
    [Dto]

    public class CameraPrivilegesDto : Dto

    {

        [JsonInclude]

        public int CameraId { get; set; }



        [JsonInclude]

        public string Name { get; set; }



        /// <summary>
        /// Nullable bool wrapped so a value can be unset as well as true or false, while the
        /// wrapper also tracks whether it was edited.
        /// </summary>
        [JsonInclude]

        public ChangeAwareDto<bool?> Access { get; set; }



        [JsonInclude]

        public ChangeAwareDto<bool?> Ptz { get; set; }



        [JsonInclude]

        public ChangeAwareDto<uint?> PtzPriority { get; set; }



        [JsonInclude]

        public ChangeAwareDto<bool?> ManualRecording { get; set; }



        [JsonInclude]

        public ChangeAwareDto<bool?> AudioIn { get; set; }



        [JsonInclude]

        public ChangeAwareDto<bool?> AudioOut { get; set; }



        [JsonInclude]

        public bool IsPtzCapable { get; set; }



        /// <summary>
        /// Not serialized; computed from the six wrapped settings each time it is read.
        /// </summary>
        [JsonIgnore]

        public bool AnyChanges

        {

            get

            {

                // True when any one of the six settings reports ValueChanged: if only PtzPriority
                // changed, the result is true. CameraId, Name and IsPtzCapable are not considered,
                // and every wrapper must be non-null or reading this throws
                // NullReferenceException.
                return Access.ValueChanged || AudioIn.ValueChanged || AudioOut.ValueChanged ||

                        Ptz.ValueChanged || PtzPriority.ValueChanged || ManualRecording.ValueChanged;

            }

        }

    }



    /// <summary>
    /// Collects the privileges for a set of identities grouped by area; none of the properties has
    /// an initializer, so each one is null until assigned.
    /// </summary>
    [Dto]

    public class CompositePrivilegesDto : Dto

    {

        [JsonInclude]

        public IList<AuthorizationRuleDto> AffectedIdentities { get; set; }



        /// <summary>
        /// Wraps the role selection so edits are tracked through the same ValueChanged flag used by
        /// the other privilege objects.
        /// </summary>
        [JsonInclude]

        public ChangeAwareDto<int> SelectedRole { get; set; }



        [JsonInclude]

        public RolesCollectionDto AvailableRoles { get; set; }



        [JsonInclude]

        public bool IsAdd { get; set; }



        [JsonInclude]

        public CameraPrivilegesCollectionDto CameraPrivileges { get; set; }



        [JsonInclude]

        public IList<EventCategoryPrivilegesDto> EventCategoryPrivileges { get; set; }



        [JsonInclude]

        public DecoderPrivilegesCollectionDto DecoderPrivileges { get; set; }



        [JsonInclude]

        public IOPortPrivilegesCollectionDto IOPortPrivileges { get; set; }



        [JsonInclude]

        public ViewPrivilegesCollectionDto ViewPrivileges { get; set; }



        /// <summary>
        /// Exposed as a read-only list, so callers replace the whole list rather than adding to it.
        /// </summary>
        [JsonInclude]

        public IReadOnlyList<ComponentPrivilegeDto> ComponentPrivileges { get; set; }



        [JsonInclude]

        public PlaybackPrivilegesDto PlaybackPrivileges { get; set; }



        [JsonInclude]

        public SnapshotPrivilegesDto SnapshotPrivileges { get; set; }



        [JsonInclude]

        public LogsPrivilegesDto LogsPrivileges { get; set; }



        [JsonInclude]

        public SystemPrivilegesDto SystemPrivileges { get; set; }



        [JsonInclude]

        public DataSearchPrivilegesDto DataSearchPrivileges { get; set; }

    }



    /// <summary>
    /// Data search privileges, holding a single tracked setting.
    /// </summary>
    [Dto]

    public class DataSearchPrivilegesDto : Dto

    {

        [JsonInclude]

        public ChangeAwareDto<bool?> IsDataSearchPrevented { get; set; }



        /// <summary>
        /// Mirrors IsDataSearchPrevented.ValueChanged and throws NullReferenceException if that
        /// wrapper has not been set.
        /// </summary>
        [JsonIgnore]

        public bool HasBeenChanged => IsDataSearchPrevented.ValueChanged;

    }

}
