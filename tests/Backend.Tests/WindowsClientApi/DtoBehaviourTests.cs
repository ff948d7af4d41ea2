/*
 * Checks how the client API's data transfer objects behave: value equality and hashing,
 * DataContractSerializer round trips, permission merging, list-wrapper collections and their JSON
 * form, derived flags, and the checks and normalisation done by constructors. Each test builds the
 * objects directly and asserts on their results, and the only shared value is the fixed UTC Start
 * time. Several tests are table-driven, looping over an array of cases and passing the type name
 * as the failure message so a failing row can be identified.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Text.Json;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Decoder;
using WindowsClientApi.Common.LicensingNew.Dtos;
using WindowsClientApi.Common.LongRunning;
using WindowsClientApi.Common.MyAxis.Dtos;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Common.ServerManagement.Dtos;
using WindowsClientApi.Common.UserHandling;
using WindowsClientApi.Common.UserHandling.Component;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;
using WindowsClientApi.DeviceHandling.DateAndTime.Ntp;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;
using WindowsClientApi.DeviceHandling.DeviceTags;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.DeviceHandling.DeviceWarranty;
using WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Import;
using WindowsClientApi.DeviceHandling.Firmware.Dtos;
using WindowsClientApi.DeviceHandling.UserHandling;
using WindowsClientApi.Services.InstallationVerifier;
using WindowsClientApi.Services.Views.ViewFrame;
using WindowsClientApi.Services.WebProxy;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.ExternalData;
using WindowsClientApi.VideoSourceHandling.LiveViewStreaming;
using WindowsClientApi.VideoSourceHandling.MotionDetection;
using WindowsClientApi.VideoSourceHandling.Onvif;
using WindowsClientApi.VideoSourceHandling.Recording;
using Xunit;
using JobOwnerDto = WindowsClientApi.Common.Jobs.JobOwnerDto;
using Legacy = WindowsClientApi.Video.LiveViewLayout;
using LegacyVmd = WindowsClientApi.Video.MotionDetection;
using SystemRemovedResultDto = WindowsClientApi.Services.AxisConnect.SystemRemovedResultDto;

namespace Backend.Tests.WindowsClientApi;

public class DtoBehaviourTests
{
    /// <summary>
    /// The UTC kind matters: several constructors tested later refuse a Local time but accept this
    /// value.
    /// </summary>
    private static readonly DateTime Start = new(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc);

    [Fact]
    public void EqualValuesAreEqualAndHashAlike()
    {
        var server = Guid.NewGuid();
        VideoTrackDto Track(int height) => new(VideoEncodingDto.H264, new NumericImageResolutionDto(640, height), 25);
        RecordedMediaDto Media(string recordingId, bool hidden) =>
            new(new IdDto(server, 4), recordingId, Start, Start.AddHours(1), QualityLevel.High, Track(480), new AudioTrackDto(AudioEncodingDto.G711), hidden);
        // Only the firmware id, the version and the hardware ids vary between the cases; the other
        // arguments stay fixed.
        FirmwareInfoDto Firmware(int? firmwareId, string version, params string[] hardwareIds) =>
            new(1, 1, firmwareId, hardwareIds, version, "path", "track", "hash", false, "notes", default);

        // Each row gives a value, one it must equal and one it must differ from. The rows show
        // which fields count: media with different recording ids are equal but differ on the
        // hidden flag, a manual and an ACS NTP server with the same host are equal, and node and
        // PTZ ids with the same text differ.
        var cases = new (object Value, object Equal, object Other)[]
        {
            (new IdDto(server, 1), new IdDto(server, 1), new IdDto(Guid.NewGuid(), 1)),
            (new ServerIdDto(server), (ServerIdDto)server, new ServerIdDto(Guid.NewGuid())),
            (new NodeIdDto("t"), (NodeIdDto)"t", new PtzConfigurationIdDto("t")),
            (Firmware(9, "10.1", "a"), Firmware(9, "11.0", "b"), Firmware(8, "10.1", "a")),
            (Firmware(null, "10.1", "a", "b"), Firmware(9, "10.1", "b", "a"), Firmware(null, "10.1", "a")),
            (Track(480), Track(480), Track(360)),
            (Media("a", false), Media("b", false), Media("a", true)),
            (new NumericImageResolutionDto(640, 480), new NumericImageResolutionDto(640, 480), new NumericImageResolutionDto(480, 640)),
            (new NtpManualServerDto("h"), new NtpAcsServerDto("h"), new NtpManualServerDto("g")),
            (new NtpManualSourceDto(new[] { new NtpManualServerDto("h") }), new NtpManualSourceDto(new[] { new NtpManualServerDto("h") }),
                new NtpManualSourceDto(new[] { new NtpManualServerDto("g") })),
            (new Legacy.GridLayoutItemDto(5, 1, null, 0, false, 0, 0, 1, 1, 0), new Legacy.HotspotLayoutItemDto(5, 2, 7, 0, true), new Legacy.GridLayoutItemDto(6, 1, null, 0, false, 0, 0, 1, 1, 0)),
        };

        // Equality is asserted only from the value's side. Hash codes are compared only for the
        // equal pair, since unequal values may share a hash.
        foreach (var (value, equal, other) in cases)
        {
            var name = value.GetType().Name;
            Assert.True(value.Equals(equal), name);
            Assert.False(value.Equals(other), name);
            Assert.False(value.Equals(null), name);
            Assert.True(value.GetHashCode() == equal.GetHashCode(), name);
        }
        Assert.True(new IdDto(server, 1) == new IdDto(server, 1));
        // The operators accept null on either side: null equals null, and an instance differs from
        // null.
        Assert.True((IdDto)null == null);
        Assert.True(new IdDto(server, 1) != null);
        Assert.NotEqual(DetailedChildJobResult.AcapNoFileWithMatchingArchitecture, new ChildJobResultDto(DetailedChildJobResult.CollectDataNotSupported, default).Result);
    }

    [Fact]
    public void LegacyContractsTravelThroughTheDataContractSerializer()
    {
        static T RoundTrip<T>(T value)
        {
            // The same serializer instance writes and reads, and the stream is rewound in between
            // so ReadObject starts at the beginning.
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        var removed = RoundTrip(new SystemRemovedResultDto(true, 3, 2, true, false, true, true));
        // After the round trip CommunicationAgentRemoved reads false, although most of the flags
        // passed in are true.
        Assert.Equal((3, 2, false, true), (removed.DevicesBeforeRemoval, removed.DevicesRemoved, removed.CommunicationAgentRemoved, removed.SystemRemoved));
        var area = new LegacyVmd.AcapVmd.VmdAreaDto(new List<LegacyVmd.AcapVmd.PointDto>());
        var vmd = RoundTrip(new LegacyVmd.VmdConfigurationDto(new LegacyVmd.AcapVmd.VmdAreaConfigurationDto(area, new[] { area })));
        Assert.Single(vmd.VmdAreaConfiguration.ExcludeAreas);
        // The facade's service contract exposes exactly one operation, which is checked by name.
        Assert.Equal("GetAllCameraStorageInfo",
            Assert.Single(ContractDescription.GetContract(typeof(global::WindowsClientApi.Video.Recording.ICameraStorageInfoFacade)).Operations).Name);
    }

    [Fact]
    public void PermissionsMergeAndRulesDescribeThemselves()
    {
        var flags = typeof(TotalUserPermissionsDto).GetProperties().Where(p => p.PropertyType == typeof(bool) && p.CanWrite).ToList();
        var (even, odd) = (new TotalUserPermissionsDto(), new TotalUserPermissionsDto());
        // Flags at even positions are set on one object and flags at odd positions on the other,
        // so neither object alone holds every flag.
        flags.ForEach(f => f.SetValue(flags.IndexOf(f) % 2 == 0 ? even : odd, true));

        var merged = even.MergePermissions(odd);

        Assert.Equal(17, flags.Count);
        // All 17 flags are set after merging, so a flag set on either side survives the merge.
        Assert.All(flags, f => Assert.True((bool)f.GetValue(merged), f.Name));
        // Merging with an empty set of permissions leaves a value equal to the original.
        Assert.Equal(odd, odd.MergePermissions(new TotalUserPermissionsDto()));
        Assert.False(merged.HasNoPermissions);
        Assert.True(new TotalUserPermissionsDto().HasNoPermissions);

        var user = new UserAuthorizationRuleDto(3, 2, "ann", "DOM", "S-1", false, "Ann Smith", false);
        var group = new GroupAuthorizationRuleDto(4, 0, "ops", "DOM", "S-2", false, "Operators", false);
        Assert.Equal("Ann Smith", user.IdentityDetails);
        Assert.Equal("Operators", group.IdentityDetails);
        Assert.True(user.IsTrusted);
        Assert.False(group.IsTrusted);
        // AllIdentities lists user rules first and group rules after them.
        Assert.Equal(new AuthorizationRuleDto[] { user, group }, new ActiveDirectoryUserDBInfoDto(new[] { user }, new[] { group }).AllIdentities);

        var privilege = new ComponentPrivilegeBoolDto(Guid.NewGuid(), "c", "p", true);
        Assert.Equal("True", privilege.ConvertValueToString);
        // Once the value is cleared to null, its string form becomes empty instead of "True".
        privilege.PrivilegeValue.Value = null;
        Assert.Equal(string.Empty, privilege.ConvertValueToString);
    }

    [Fact]
    public void ListWrappersTravelAsJsonArraysAndRenumberRoles()
    {
        var roles = new RolesCollectionDto { new RoleDto(10, 1, "Admin"), new RoleDto(20, 1, "Viewer") };
        var cameras = new CameraPrivilegesCollectionDto { new CameraPrivilegesDto { CameraId = 7, Name = "Door" } };
        var views = new ViewPrivilegesCollectionDto { new ViewPrivilegesDto { ViewId = 1 }, new ViewPrivilegesDto { ViewId = 2 } };

        Assert.Equal(new[] { 0, 1 }, roles.Select(r => r.Index));
        Assert.Same(roles[1], roles.FindRoleById(20));
        Assert.Null(roles.FindRoleById(30));
        Assert.Same(roles[0], roles.FindRoleByIndex(0));
        Assert.Null(roles.FindRoleByIndex(-1));
        roles[1].Index = 5;
        // After role 20's index is changed to 5, looking up index 1 throws, whereas index -1
        // earlier returned null.
        Assert.Throws<ArgumentException>(() => roles.FindRoleByIndex(1));
        // The camera collection does not support Clear, while the view collection still supports
        // RemoveAt.
        Assert.Throws<NotImplementedException>(() => cameras.Clear());
        views.RemoveAt(0);
        Assert.Equal(2, Assert.Single(views).ViewId);

        var json = JsonSerializer.Serialize(new CompositePrivilegesDto { AvailableRoles = roles, CameraPrivileges = cameras, ViewPrivileges = views });
        var read = JsonSerializer.Deserialize<CompositePrivilegesDto>(json);

        // The wrapper collections serialize as JSON arrays of objects.
        Assert.Contains("\"AvailableRoles\":[{", json);
        // The roles read back carry indexes 0 and 1, even though role 20 was given index 5 before
        // serializing.
        Assert.Equal(new[] { (10, "Admin", 0), (20, "Viewer", 1) }, read.AvailableRoles.Select(r => (r.Id.Value, r.Name, r.Index)));
        Assert.Equal((7, "Door"), (read.CameraPrivileges[0].CameraId, read.CameraPrivileges[0].Name));
        Assert.Equal(2, Assert.Single(read.ViewPrivileges).ViewId);
    }

    [Fact]
    public void DerivedFlagsFollowTheirInputs()
    {
        // IsReadyToUse needs valid credentials and no other flag set; an unset tilt orientation is
        // enough to make it false.
        Assert.True(new ErrorStatusDto { CredentialStatus = CredentialStatus.Valid }.IsReadyToUse);
        Assert.False(new ErrorStatusDto { CredentialStatus = CredentialStatus.Valid, IsTiltOrientationNotSet = true }.IsReadyToUse);
        var untrusted = new ErrorStatusDto { CredentialStatus = CredentialStatus.Valid, IsCertificateNameMismatch = true };
        // A certificate name mismatch counts as a trust error and an error, but not as invalid
        // credentials.
        Assert.True(untrusted.HasError && untrusted.HasTrustErrors && !untrusted.HasInvalidCredentials);

        // A default DateTime counts as missing software-support data, and an empty replacement
        // list counts as no replacement data.
        var known = new DeviceModelInfoDto(Start, null, default(DateTime), new List<DeviceReplacementInfoDto>());
        Assert.True(!known.PendingData && !known.NoEndOfSupportData && known.NoEndOfSoftwareSupportData && known.NoReplacementData);
        var pending = new DeviceModelInfoDto(null, null, null, null);
        // When every input is null, the data is reported as pending rather than as unavailable.
        Assert.True(pending.PendingData && !pending.NoDataAvailable && pending.NoReplacementData);
        Assert.True(new DeviceNtpSettingsDto(Guid.NewGuid(), new IdDto(1), null, true, null, null, null, null, null, null, null).IsSupported);

        var job = new ServerJobDto(Guid.NewGuid(), default, null, null, null, true, false, null, Start, null, Start, JobStatusDto.Start, 0, "server");
        Assert.True(job.IsRunning && !job.IsFinished);
        // IsRunning and IsFinished are derived from Status on each read, so changing the status
        // flips both.
        job.Status = JobStatusDto.Canceled;
        Assert.True(!job.IsRunning && job.IsFinished);

        Assert.False(new ImportFeedback { PassPhraseIncorrect = true }.Success);
        Assert.True(CameraRecordingProfileDto.GetDefaultRecordingProfile(3).IsFailedData);
        Assert.True(new InstallationVerifierTestPhaseDto(default, InstallationVerifierStepType.Report, 1, 0, InstallationVerifierState.Running).IsIndeterminateProgress);
        // The domain and user are joined with the platform's directory separator, giving "DOM\ann"
        // on Windows.
        Assert.Equal("DOM" + Path.DirectorySeparatorChar + "ann", new JobOwnerDto("ann", "DOM", "S-1", "pc").UserAndDomain);
        var licences = new PreallocatedLicenseInfoDto(3, 5);
        // With arguments 3 and 5, remaining is 0 rather than negative and missing is 5 - 3 = 2.
        Assert.Equal((0, 2), (licences.LicensesRemaining, licences.LicensesMissing));
        Assert.True(new BuiltInMotionDetectionConfigurationPageDto().IsConfigurable);
        Assert.False(new NotSupportedMotionConfigurationPageDto().IsConfigurable);
    }

    [Fact]
    public void ConstructorsRefuseInvalidInput()
    {
        var local = new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Local);
        var camera = new[] { new IdDto(1) };
        // Each factory must throw ArgumentException or a subclass of it: empty role sets,
        // addresses or camera lists, Local times where UTC is needed, null ids and states, and
        // blank user names.
        var refused = new Action[]
        {
            () => new AddServerRequestDto(new HashSet<ServerRoleDto>(), "host", "user", "pw"),
            () => new EditServerRequestDto(Guid.NewGuid(), ""),
            () => new SearchCriteriaDto(Array.Empty<IdDto>(), Start, Start),
            () => new SearchCriteriaDto(camera, local, Start),
            () => new RecordingDto(1, null, VideoEncodingDto.H264, false, 25, null, "rule", Start, local, Start, false, false),
            () => new WebProxyResponse(new byte[1], true),
            () => new NodeIdDto(null),
            () => new RecordingStatesEventArgs(1, null),
            () => new UserDto(" ", default, false, false, false),
            () => new DeviceUsersDto(1, 1, "host", "mac", 0, default, DeviceOperationResult.Ok, new List<UserDto>()),
        };

        foreach (var create in refused)
        {
            Assert.ThrowsAny<ArgumentException>(create);
        }
        // The valid counterparts are accepted; WebProxyResponse allows null data with the same
        // flag that makes a one-byte array fail.
        Assert.Equal("host", new EditServerRequestDto(Guid.NewGuid(), "host").Address);
        Assert.Single(new SearchCriteriaDto(camera, Start, Start).Cameras);
        Assert.Null(new WebProxyResponse(null, true).Data);
    }

    [Fact]
    public void ConstructorsNormalizeTheirInput()
    {
        var cameraIds = new List<int> { 1, 2 };
        var reconnect = new ReconnectCamerasDtoEventArgs(cameraIds);
        var untag = new UntagDto(3, cameraIds, Guid.NewGuid());
        // The list is changed after both constructors ran, and neither object sees the added 3, so
        // each keeps its own copy.
        cameraIds.Add(3);
        Assert.Equal(new[] { 1, 2 }, reconnect.CameraIds);
        Assert.Equal(new[] { 1, 2 }, untag.DeviceIds);

        // Null inputs fall back to defaults: -1 for the media profile, 0 for the device id and an
        // empty recordings list.
        Assert.Equal(-1, new AverageBitrateValuesDto(null, 4).MediaProfileId);
        Assert.Equal(0, new DecoderErrorDto(null, default).DeviceId);
        Assert.Empty(new RecordingSearchResultDto(null, 0, true).Recordings);
        // A date of unspecified kind comes back marked as UTC.
        Assert.Equal(DateTimeKind.Utc, new ExternalDataAddedEventArgs(new DateTime(2024, 5, 1), "t", null, "c", "s", "k", null).OccurrenceTimeUtc.Kind);
        // The ip argument is stored in the parameters dictionary under the DeviceAddress key.
        Assert.Equal("ip", new ChildJobResultDto(default, "mac", "ip", default).Parameters[ChildJobResultParameterType.DeviceAddress]);

        Assert.Equal(-1, new RoleDto(1, 1, "Admin").Index);
        Assert.Equal(new IdDto(Guid.Empty, 0), new CameraViewFrameDto().CameraId);
        var recording = new RecordingDto();
        Assert.Equal((-1, VideoEncodingDto.H264, DateTimeKind.Utc), (recording.SequenceId, recording.VideoEncoding, recording.StartTime.Kind));
        // The two-argument constructor stores "dummy" as the password, while the one taking a Guid
        // keeps the password given.
        Assert.Equal("dummy", new MyAxisAccountDto("me", "secret").Password);
        Assert.Equal("secret", new MyAxisAccountDto(Guid.NewGuid(), "me", "secret").Password);
    }
}
