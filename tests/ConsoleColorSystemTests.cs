/*
 * Runs the built example inside a pseudo-terminal and checks its output for both colour sequences,
 * then checks that SetColor reports failure without a console.
 */
using System;
using System.Diagnostics;
using Rockabilly.Common.ConsoleColorSystem;
using Xunit;

public class ConsoleColorSystemTests
{
    [Fact]
    public void ExampleColoursTheTerminal()
    {
        // script -qec runs the command under a pseudo-terminal and discards its transcript to
        // /dev/null, so the example sees a terminal.
        var start = new ProcessStartInfo("script", "-qec \"dotnet Example.dll\" /dev/null")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var example = Process.Start(start)!;
        string output = example.StandardOutput.ReadToEnd();
        example.WaitForExit();
        Assert.Contains("\u001b[93;104m", output);
        Assert.Contains("\u001b[91;40m", output);
        // Each printed call result must be True.
        Assert.DoesNotContain("False", output);
    }

    [Fact]
    public void SetColorFailsWhenOutputIsNotAConsole()
    {
        Assert.False(ConsoleColorSystem.SetColor(ConsoleColorSystem.Foreground.Red));
    }
}
