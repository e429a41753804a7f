/*
 * Runs the built program in a pseudo-terminal with truecolor set, gathers its output on a
 * background reader, sends a key once the last line appears, then checks the plain text and the
 * 24-bit colour codes.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void TypesTheLinesInCarriedOverGreenThenEndsOnAKey()
    {
        // script -qec runs the command under a pseudo-terminal and sends its typescript to
        // /dev/null.
        var start = new ProcessStartInfo("script", "-qec \"dotnet MatrixTest.dll\" /dev/null")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        start.Environment["TERM"] = "xterm";
        start.Environment["COLORTERM"] = "truecolor";
        using var program = Process.Start(start)!;
        var output = new StringBuilder();
        program.OutputDataReceived += (_, e) => { lock (output) output.Append(e.Data); };
        program.BeginOutputReadLine();
        string Text() { lock (output) return output.ToString(); }
        // Polls up to 300 times at 100 ms, about 30 seconds.
        for (int i = 0; i < 300 && !Text().Contains("Knock, knock, Neo."); i++) Thread.Sleep(100);
        program.StandardInput.Write('x');

        Assert.True(program.WaitForExit(10000));
        // Strips ANSI escape sequences so the lines match as plain text.
        string text = Text(), plain = Regex.Replace(text, @"\e\[[0-9;?]*[A-Za-z]", "");
        foreach (var line in new[] { "Wake up, Neo...", "The Matrix has you...", "Follow the white rabbit.", "Knock, knock, Neo." })
            Assert.Contains(line, plain);
        // Each shade completes a `38;2;R;G;B` foreground code, followed by the character it
        // colours.
        foreach (var shade in new[] { "161;57mW", "206;57mT", "212;57m." })
            Assert.Contains("\e[38;2;19;" + shade, text);
    }
}
