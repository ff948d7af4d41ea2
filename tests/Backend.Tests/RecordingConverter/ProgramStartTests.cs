/*
 * Both tests run the program with no recording. -h prints the version, the usage and the named
 * parameters and exits with 0. No arguments at all prints only the usage and exits with 160.
 */
using Xunit;

namespace Backend.Tests.RecordingConverter;

[Collection(ConsoleCollection.Name)]
public class ProgramStartTests
{
    [Fact]
    public void HelpPrintsTheUsageAndNamedParametersAndExitsZero()
    {
        var (exitCode, output) = ConsoleCollection.Run("-h");

        Assert.Equal(0, exitCode);
        Assert.Contains("RecordingConverter 1.0.0.0", output);
        Assert.Contains("usage: RecordingConverter", output);
        Assert.Contains("-format specify output file format (mkv or mp4)", output);
    }

    [Fact]
    public void NoArgumentsPrintTheUsageAndExitWithBadArguments()
    {
        var (exitCode, output) = ConsoleCollection.Run();

        Assert.Equal(160, exitCode);
        Assert.Contains("usage: RecordingConverter", output);
        // The named-parameter list appears only with -h.
        Assert.DoesNotContain("Named parameters", output);
    }
}
