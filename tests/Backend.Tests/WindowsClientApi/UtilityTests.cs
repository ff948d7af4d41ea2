/*
 * Tests helpers of the client API: security-mode mapping, enum converters and descriptions,
 * filtering task results by server, version compatibility rules, IPC addresses and registry paths,
 * a JSON document model with its parser and encoders, comparison of encoder capabilities,
 * status-event log messages, ToString formats, and exception messages that ignore the current
 * culture. Each test stands alone. The last one changes the thread's current culture and restores
 * it in a finally block so later tests are not affected.
 */
using System.Globalization;
using System.Text.Json;
using WindowsClientApi.Admin;
using WindowsClientApi.Common;
using WindowsClientApi.Common.IpcRemoteFacades.Acm;
using WindowsClientApi.Common.IpcRemoteFacades.Acs;
using WindowsClientApi.Common.Jobs;
using WindowsClientApi.Common.RegistryAccess.Acm;
using WindowsClientApi.Common.RegistryAccess.Acs;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Common.ServerManagement.Dtos;
using WindowsClientApi.Common.Versions;
using WindowsClientApi.DeviceHandling.DateAndTime.Ntp;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.DeviceHandling.IO;
using WindowsClientApi.DeviceHandling.UpgradeFirmware;
using WindowsClientApi.Services.InstallationVerifier;
using WindowsClientApi.Services.RuleHandling.Actions;
using WindowsClientApi.Services.RuleHandling.Triggers;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.UtilityClasses.Json;
using WindowsClientApi.VideoSourceHandling.Cameras;
using WindowsClientApi.VideoSourceHandling.Recording;
using Xunit;
using LegacyAcapVmdConfigurationException = WindowsClientApi.Video.MotionDetection.AcapVmd.AcapVmdConfigurationException;
using VshAcapVmdConfigurationException = WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd.AcapVmdConfigurationException;

namespace Backend.Tests.WindowsClientApi;

public class UtilityTests
{
    /// <summary>
    /// Each mode combines a scheme (HTTP or HTTPS) with an authentication kind (Basic or Digest),
    /// and each conversion changes one of these and keeps the other; for example HttpsBasic becomes
    /// HttpsDigest with ToDigest and HttpBasic with ToHttp.
    /// </summary>
    [Theory]
    [InlineData(SecurityMode.HttpBasic, false, false, SecurityMode.HttpDigest, SecurityMode.HttpBasic, SecurityMode.HttpsBasic, SecurityMode.HttpBasic)]
    [InlineData(SecurityMode.HttpDigest, true, false, SecurityMode.HttpDigest, SecurityMode.HttpBasic, SecurityMode.HttpsDigest, SecurityMode.HttpDigest)]
    [InlineData(SecurityMode.HttpsBasic, false, true, SecurityMode.HttpsDigest, SecurityMode.HttpsBasic, SecurityMode.HttpsBasic, SecurityMode.HttpBasic)]
    [InlineData(SecurityMode.HttpsDigest, true, true, SecurityMode.HttpsDigest, SecurityMode.HttpsBasic, SecurityMode.HttpsDigest, SecurityMode.HttpDigest)]
    public void SecurityModeExtensionsMapTheFourModesBothWays(SecurityMode mode, bool digest, bool https,
        SecurityMode toDigest, SecurityMode toBasic, SecurityMode toHttps, SecurityMode toHttp)
    {
        Assert.Equal(digest, mode.IsDigest());
        Assert.Equal(!digest, mode.IsBasic());
        Assert.Equal(https, mode.IsHttps());
        Assert.Equal(!https, mode.IsHttp());
        Assert.Equal(toDigest, mode.ToDigest());
        Assert.Equal(toBasic, mode.ToBasic());
        Assert.Equal(toHttps, mode.ToHttps());
        Assert.Equal(toHttp, mode.ToHttp());
    }

    [Fact]
    public void EnumHelpersAndConvertersMapTheirValues()
    {
        // Multiples of ten from 0 to 50 map in order from Off to Extreme; a value between steps
        // such as 15, and null, both map to null.
        var strengths = new int?[] { 0, 10, 20, 30, 40, 50, 15, null }.Select(ZipStreamStrengthConverter.ToZipStreamStrength);
        Assert.Equal(new ZipStreamStrength?[]
        {
            ZipStreamStrength.Off, ZipStreamStrength.Low, ZipStreamStrength.Medium, ZipStreamStrength.High,
            ZipStreamStrength.Higher, ZipStreamStrength.Extreme, null, null,
        }, strengths);

        Assert.Equal(InstallationVerifierStepTypeId.Night, InstallationVerifierStepTypeIdConverter.GetStepId(InstallationVerifierStepType.Test, "night"));
        // An unknown step name for a Test step throws instead of falling back to a default.
        Assert.Throws<ArgumentOutOfRangeException>(() => InstallationVerifierStepTypeIdConverter.GetStepId(InstallationVerifierStepType.Test, "other"));

        // GetDescription returns each member's description text, such as "POST" or "Manual",
        // rather than the enum name.
        Assert.Equal("POST", HttpMethodType.Post.GetDescription());
        Assert.Equal("PUT", HttpMethodType.Put.GetDescription());
        Assert.Equal("Manual", TriggerType.ManualTrigger.GetDescription());
        Assert.Equal("Output", IOPortType.Output.GetDescription());
        Assert.True(ProductType.NetworkSpeaker.IsAuxDevice());
        Assert.False(ProductType.NetworkCamera.IsAuxDevice());
    }

    [Fact]
    public void ClientTaskResultsAreFilteredOnTheServer()
    {
        var mine = Guid.NewGuid();
        var other = Guid.NewGuid();
        var firmware = new DownloadFirmwareClientTaskResultDto
        {
            FirmwareResults = new[] { new ImportFirmwareResultDto(mine, "a", default), new(other, "b", default), new(mine, "c", default) },
        };
        var export = new ExportRecordingClientTaskResultDto { ExportResults = new[] { new ExportResultDto(other, "x"), new(mine, "y") } };
        var acap = new InstallAcapClientTaskResultDto();

        // Filtering keeps only the entries for the given server, in their original order, and
        // returns the same result type.
        var firmwareOfMine = Assert.IsType<DownloadFirmwareClientTaskResultDto>(firmware.FilterOnServerId(mine));
        var exportOfMine = Assert.IsType<ExportRecordingClientTaskResultDto>(export.FilterOnServerId(mine));

        // From the entries a, b and c, only a and c belong to the server, so they are kept in
        // order.
        Assert.Equal(new[] { "a", "c" }, firmwareOfMine.FirmwareResults.Select(r => r.FilePath));
        Assert.Equal(new[] { "y" }, exportOfMine.ExportResults.Select(r => r.LocalPath));
        // A result type with no per-server entries is returned as the same instance.
        Assert.Same(acap, acap.FilterOnServerId(mine));
    }

    [Fact]
    public void VersionsDecideCompatibility()
    {
        // The default protocol version equals both the oldest compatible protocol and the protocol
        // reported by ProgramVersion.
        var protocol = new ProtocolVersion().Version;
        Assert.Equal(AcsVersions.OldestCompatibleProtocol, protocol);
        Assert.Equal(protocol, new ProgramVersion().ProtocolVersion);

        // Versions that share major and minor are compatible even when the third part differs
        // (5.2.10 and 5.2.3).
        Assert.True(AcsVersions.AreCompatible(new Version(5, 2, 10), protocol, new Version(5, 2, 3), new Version(5, 0, 1)));
        // A different minor (5.3 against 5.2) or a different major (6 against 5) makes them
        // incompatible.
        Assert.False(AcsVersions.AreCompatible(new Version(5, 2, 10), protocol, new Version(5, 3, 10), protocol));
        Assert.False(AcsVersions.AreCompatible(new Version(6, 2), protocol, new Version(5, 2), protocol));
        // Equal program versions are still incompatible with 5.0.2 as the fourth argument, while
        // 5.0.1 passes above.
        Assert.False(AcsVersions.AreCompatible(new Version(5, 2), protocol, new Version(5, 2), new Version(5, 0, 2)));

        // Version 0.0.1 counts as a developer build, and minor 2000 is the lowest preview version
        // (1999 is not a preview).
        Assert.True(new Version(0, 0, 1).IsAcsDeveloperVersion());
        Assert.True(new Version(0, 2000).IsAcsPreviewVersion());
        Assert.False(new Version(0, 1999).IsAcsPreviewVersion());
        // Multi-client support starts at major version 5, so 4.9 does not qualify.
        Assert.True(new Version(5, 0).IsAcsMultiClientVersion());
        Assert.False(new Version(4, 9).IsAcsMultiClientVersion());
    }

    [Fact]
    public void IpcAddressesAndRegistryPathsAreBuilt()
    {
        var acs = new AcsServerIpcInterfaces();
        // Each server type's IPC addresses share one fixed host part and add the interface name as
        // the path.
        Assert.Equal("ipc://83673337b8504f6fbb77c4fa6c25c167/backup", acs.BackupInterface);
        Assert.Equal("ipc://83673337b8504f6fbb77c4fa6c25c167/status", acs.AcsStatusInterface);
        Assert.Equal("ipc://e82ad51a-19f6-4215-bd34-3c3ff4982a7e/backup", new AcmServerIpcInterfaces().BackupInterface);

        Assert.Equal(@"Software\Axis Communications\AXIS Camera Station", AcsClientRegistryKeys.ClientRegistryRootPath);
        Assert.Equal(@"Software\Telvonex Communications\TELVONEX Device Manager Client", AcmClientRegistryKeys.ClientRegistryRootPath);
        // Current-user segments are "Software", the company, and the product name followed by "
        // Client".
        Assert.Equal(new[] { "Software", "Co", "Product Client" }, AcmClientRegistryKeys.GetCurrentUserRegistryPathSegments("Co", "Product"));
        Assert.Equal(@"Software\Telvonex Communications\TELVONEX Device Manager Server", AcmServerRegistryKeys.ServerRegistryRootPath);
        // Joining the segments with backslashes reproduces the root path exactly.
        Assert.Equal(AcmServerRegistryKeys.ServerRegistryRootPath, string.Join(@"\", AcmServerRegistryKeys.ServerRegistryRootPathSegments()));
    }

    [Fact]
    public void JsonDomReadsAndWritesBack()
    {
        // The input mixes escaped quotes, an integer, both booleans, null and a nested array
        // holding a number, an object and an empty array.
        const string text = "{\"name\":\"say \\\"hi\\\"\",\"count\":42,\"on\":true,\"off\":false,\"none\":null,\"items\":[1,{\"id\":7,\"tag\":\"x\"},[]]}";

        var dict = Assert.IsType<JsonDict>(JsonBase.Parse(text));

        Assert.Equal("say \"hi\"", dict["name"].ValueAsString);
        Assert.Equal(42, dict["count"].ValueAsInt);
        Assert.True(dict["on"].ValueAsBool);
        Assert.False(dict["off"].ValueAsBool);
        Assert.IsType<JsonNull>(dict["none"]);
        Assert.Null(dict["missing"]);
        var items = Assert.IsType<JsonArray>(dict["items"]);
        Assert.Equal(3, items.Count);
        // GetFirstDict returns the first object in the array whose "id" is 7.
        Assert.Equal("x", items.GetFirstDict("id", 7)["tag"].ValueAsString);
        Assert.Null(items[3]);

        // Compact encoding reproduces the input byte for byte, so key order, escapes and number
        // text are preserved.
        Assert.Equal(text, dict.JsonEncodedWithoutWhiteSpaces);
        var pretty = dict.JsonEncodedWithWhiteSpaces;
        // Pretty output uses CRLF line breaks, tab indents and " : " between key and value, and
        // parsing it back yields the compact text again.
        Assert.Contains("\r\n\t\"count\" : 42,\r\n", pretty);
        Assert.Equal(text, JsonBase.Parse(pretty).JsonEncodedWithoutWhiteSpaces);

        // A 30000-character string survives encoding and parsing unchanged.
        var large = new string('a', 30000);
        Assert.Equal(large, JsonBase.Parse(new JsonString(large).JsonEncodedWithoutWhiteSpaces).ValueAsString);

        var folder = Assert.IsType<JsonDict>(JsonBase.Parse("{\"path\":\"C:\\\\dir\\\\\",\"count\":-1}"));
        Assert.Equal(-1, folder["count"].ValueAsInt);
        Assert.Equal("C:\\dir\\", folder["path"].ValueAsString);
        Assert.Equal("a/\n\u00e9", JsonBase.Parse("\"a\\/\\n\\u00e9\"").ValueAsString);
        const string escaped = "C:\\dir\\\n\t\b\f\u0001 \"x\" é";
        // Encoded control characters, quotes, backslashes and non-ASCII text are read back
        // unchanged by both System.Text.Json and this parser.
        Assert.Equal(escaped, JsonSerializer.Deserialize<string>(new JsonString(escaped).JsonEncodedWithoutWhiteSpaces));
        Assert.Equal(escaped, JsonBase.Parse(new JsonString(escaped).JsonEncodedWithoutWhiteSpaces).ValueAsString);
        // Escapes inside keys are written back exactly as they were read.
        Assert.Equal("{\"C:\\\\dir \\\"x\\\"\":1}", JsonBase.Parse("{\"C:\\\\dir \\\"x\\\"\":1}").JsonEncodedWithoutWhiteSpaces);

        // Parse returns null instead of throwing for empty text, unclosed containers, a missing
        // colon, duplicate keys, a lone minus, a truncated literal and an unterminated string.
        foreach (var bad in new[] { "", "{", "[1,", "{\"a\" 1}", "{\"a\":1,\"a\":2}", "-", "tru", "\"open" })
        {
            Assert.Null(JsonBase.Parse(bad));
        }
    }

    [Fact]
    public void EncoderCapabilitiesAreComparedPerEncoding()
    {
        // H.264 resolutions have a height of half the width, and the MJPEG entry is the same for
        // every encoder built here.
        static VideoEncoderCapabilitiesDto Encoder(int h264Rate, bool preventsAudio, params int[] widths) =>
            new("token", "Encoder", new Dictionary<VideoEncodingDto, VideoEncodingCapabilitiesDto>
            {
                [VideoEncodingDto.H264] = new(widths.Select(w => (ImageResolutionDto)new NumericImageResolutionDto(w, w / 2)).ToList(), h264Rate, preventsAudio),
                [VideoEncodingDto.Mjpeg] = new(new ImageResolutionDto[] { new TextImageResolutionDto(default) }, 15, false),
            });

        var encoder = Encoder(30, false, 1920, 1280);

        // A difference only in the audio-prevention flag still counts as identical, but a
        // different resolution order or frame rate does not.
        Assert.True(encoder.IsIdentical(Encoder(30, true, 1920, 1280)));
        Assert.False(encoder.IsIdentical(Encoder(30, false, 1280, 1920)));
        Assert.False(encoder.IsIdentical(Encoder(25, false, 1920, 1280)));
        encoder.VideoEncodingCapabilities.Remove(VideoEncodingDto.Mjpeg);
        // Removing one encoding from either side makes the capabilities differ, and comparisons
        // with null or Empty are false in both directions.
        Assert.False(encoder.IsIdentical(Encoder(30, false, 1920, 1280)));
        Assert.False(encoder.IsIdentical(null));
        Assert.False(encoder.IsIdentical(VideoEncoderCapabilitiesDto.Empty));
        Assert.False(VideoEncoderCapabilitiesDto.Empty.IsIdentical(encoder));
        // ToString gives the name followed by the token in parentheses, and Empty gives an empty
        // string.
        Assert.Equal("Encoder (token)", encoder.ToString());
        Assert.Equal(string.Empty, VideoEncoderCapabilitiesDto.Empty.ToString());
    }

    [Fact]
    public void StatusEventsAreLoggedWithUniqueTimestamps()
    {
        var first = DatabaseUpgradeStatusEvent.Create(DatabaseUpgradeMode.Migrating, databaseName: DatabaseName.Main, migrationCurrent: 1, migrationTotal: 4);
        // A clone keeps the event id only when asked to, and overrides just the named field; the
        // others are copied from the source.
        var sameEvent = first.CloneWithSameEventId(migrationCurrent: 2);
        var nextEvent = first.CloneWithNewEventId(operation: DatabaseUpgradeOperation.Insert);

        Assert.Equal(first.EventId, sameEvent.EventId);
        Assert.NotEqual(first.EventId, nextEvent.EventId);
        Assert.Equal((2, 4, 1), (sameEvent.MigrationCurrent, sameEvent.MigrationTotal, nextEvent.MigrationCurrent));
        // All three events get distinct timestamps, even though they are created back to back.
        Assert.Equal(3, new[] { first, sameEvent, nextEvent }.Select(e => e.TimestampUtc).Distinct().Count());
        Assert.True(first.IsEntityFramework == true && !first.HasOperation && nextEvent.HasOperation);

        // The log message lists name=value pairs with the timestamp in ticks; Operation, which is
        // not set here, does not appear.
        var message = $"[EventId={first.EventId}, Mode=Migrating, TimestampUtc={first.TimestampUtc.Ticks}, DatabaseName=Main, IsEntityFramework=True, MigrationCurrent=1, MigrationTotal=4]";
        Assert.Equal(message, first.CreateLogMessage());
        // A collection wraps each event's message, joined by a comma with no space.
        Assert.Equal($"[DatabaseUpgradeStatusEvents: {message},{sameEvent.CreateLogMessage()}]",
            new DatabaseUpgradeStatusEvents { Events = new[] { first, sameEvent } }.CreateLogMessage());
        Assert.Equal("[IncomingPortsBlockedStatusEvent: Ports=80,443]", new IncomingPortsBlockedStatusEvent { Ports = new[] { 80, 443 } }.CreateLogMessage());
    }

    [Fact]
    public void ObjectsFormatThemselvesForLogs()
    {
        var server = Guid.NewGuid();
        // An NTP source lists its servers in order and shows an ACS server as "ACS"; a server list
        // item prints as id:name.
        var formats = new (object Value, string Text)[]
        {
            (new StopLiveViewRemoteEventArgs("a1"), "StopLiveViewRemoteEventArgs { ActionId = a1 }"),
            (new CameraFlushRequiredEventArgs(), "CameraFlushRequiredEventArgs"),
            (new ListServerDto(server, new HashSet<ServerRoleDto>(), ServerStatusDto.Ok, null, "Main"), server + ":Main"),
            (new NtpManualSourceDto(new NtpServerDto[] { new NtpAcsServerDto("acs.local"), new NtpManualServerDto("time.local") }), "Static (ACS, time.local)"),
            (new NtpDhcpSourceDto(new[] { "a", "b" }), "DHCP (a, b)"),
        };

        foreach (var (value, text) in formats)
        {
            Assert.Equal(text, value.ToString());
        }
    }

    [Fact]
    public void AcapVmdConfigurationExceptionsFormatInvariantly()
    {
        var culture = CultureInfo.CurrentCulture;
        // In the German culture the decimal separator is a comma, so the expected "2.5" and "1.5"
        // show that messages are formatted with invariant rules.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            var inner = new InvalidOperationException();
            Assert.Equal("Camera 3: 2.5", new LegacyAcapVmdConfigurationException("Camera {0}: {1}", 3, 2.5).Message);
            var wrapped = new VshAcapVmdConfigurationException(inner, "Window {0}", 1.5);
            Assert.Equal("Window 1.5", wrapped.Message);
            Assert.Same(inner, wrapped.InnerException);
        }
        finally
        {
            // Restoring the culture in finally keeps the German setting from reaching other tests
            // that run later on the same thread.
            CultureInfo.CurrentCulture = culture;
        }
    }
}
