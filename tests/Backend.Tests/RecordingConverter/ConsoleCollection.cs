using Xunit;

namespace Backend.Tests.RecordingConverter;

/// <summary>Tests that run the program and read its console output, one at a time.</summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class ConsoleCollection
{
    public const string Name = "Console";

    public static (int ExitCode, string Output) Run(params string[] args)
    {
        // Console.Out is process-wide, so it is put back in finally even when Main throws, and the
        // collection keeps these tests from running side by side.
        var original = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            var exitCode = global::RecordingConverter.Program.Main(args);
            return (exitCode, output.ToString());
        }
        finally
        {
            Console.SetOut(original);
        }
    }
}
