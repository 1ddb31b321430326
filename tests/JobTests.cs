/*
 * Runs Program.Main once in a static initializer while capturing console output, and each theory
 * case checks that its expected line is among the printed lines.
 */
using System;
using System.IO;
using Xunit;

public class JobTests
{
    static readonly string[] printed = Play();

    static string[] Play()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        // Splitting after the final WriteLine leaves an empty last entry, which no case matches.
        return output.ToString().Split(Environment.NewLine);
    }

    [Theory]
    [InlineData("Title: shown while loading True, hidden once loaded True")]
    [InlineData("Modes: text in 1, then text, mode text, buttons 0 1 1 1")]
    [InlineData("Carousel: next twice Cortile, pictures False True; back thrice Via Duomo - Palazzo Como")]
    [InlineData("Closing: at 5 s 1 0 0, at 10 s 0 1 1")]
    [InlineData("Menu: time scale 0")]
    [InlineData("Quit: playing False")]
    public void EachJobPrintsItsLine(string line) => Assert.Contains(line, printed);
}
