/*
 * Checks the split rule without the web service. One test runs the AreaCodeTest.exe console
 * program under mono and compares its trimmed standard output. The other calls AreaCodeService
 * in-process.
 */
using System;
using System.Diagnostics;
using System.IO;
using DotNetServices;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void ConsoleProgramPrintsTheNewNumber()
    {
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AreaCodeTest.exe") + "\"")
        {
            RedirectStandardOutput = true,
            UseShellExecute = false
        };
        using (var program = Process.Start(start))
        {
            // Reading all output before WaitForExit keeps a full pipe from stalling the child
            // process.
            string output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();
            Assert.Equal("New phone number is 9282221111", output.Trim());
        }
    }

    [Fact]
    public void CheckForSplitMovesOnlyListedExchangesOf520()
    {
        var service = new AreaCodeService();
        Assert.Equal("9282220012", service.CheckForSplit("5202220012"));
        Assert.Null(service.CheckForSplit("5202021111"));
        Assert.Null(service.CheckForSplit("6022221111"));
        // A nine-digit number makes the call throw an ArgumentException or a subclass of it.
        Assert.ThrowsAny<ArgumentException>(() => service.CheckForSplit("520222111"));
    }
}
