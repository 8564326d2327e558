/*
 * Tests three helpers: opening a link through the platform's opener, choosing the application icon
 * by edition, and formatting durations. The browser test puts a fake xdg-open first on PATH, so it
 * needs a Unix-like system. Tests that change process-wide state restore it in finally blocks.
 */
using System;
using System.IO;
using System.Threading;
using Avalonia.Headless.XUnit;
using Avalonia.Platform;
using OcctCore.Helpers;
using OcctCore.Models.VersionUpdate;
using OcctCoreGui.Helpers;
using Xunit;

namespace OcctCoreGui.Tests;

public class HelpersTests
{
    [Fact]
    public void BrowserHelperHandsALinkToThePlatformOpenerAndIgnoresAnEmptyOne()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        var log = Path.Combine(folder, "opened.txt");
        var opener = Path.Combine(folder, "xdg-open");
        // The fake opener appends its first argument to the log file, so the file records every
        // link handed to it.
        File.WriteAllText(opener, $"#!/bin/sh\necho \"$1\" >> '{log}'\n");
        File.SetUnixFileMode(opener, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        try
        {
            // The empty link must launch nothing, so the log holds exactly one line afterwards.
            BrowserHelper.Open("");
            BrowserHelper.Open("https://example.invalid/help");
            // The opener runs in its own process. The test polls up to 100 times at 50 ms, about 5
            // seconds, for the log to appear, then waits 100 ms more so the write can finish.
            for (var i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(50);
            Thread.Sleep(100);

            Assert.Equal("https://example.invalid/help\n", File.ReadAllText(log));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [AvaloniaFact]
    public void ApplicationIconFollowsTheRunningEdition()
    {
        static byte[] Read(Stream stream)
        {
            using var memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }

        var standard = Read(AssetLoader.Open(new Uri("avares://OcctCoreGui/Assets/OCCT.ico")));
        var cm = Read(AssetLoader.Open(new Uri("avares://OcctCoreGui/Assets/OCCT-CM.ico")));
        Assert.NotEqual(standard, cm);

        Assert.Equal(standard, Read(ApplicationIconHelper.GetIconResourceStream()));
        // Edition is static, and the finally block sets it back so later tests see the standard
        // edition.
        VersionHelper.Edition = OcctEdition.Cm;
        try
        {
            Assert.Equal(cm, Read(ApplicationIconHelper.GetIconResourceStream()));
        }
        finally
        {
            VersionHelper.Edition = OcctEdition.Standard;
        }
    }

    [Fact]
    public void TimeFormatterShowsTotalHoursMinutesAndSeconds()
    {
        // 25412 s is 7 h (25200 s) plus 212 s, which is 3 min 32 s.
        Assert.Equal("07:03:32", Formatters.TimeFormatter(TimeSpan.FromSeconds(25412)));
        // 1 day, 1 h, 56 min and 57 s shows as 25 hours, because the hours are a total and do not
        // wrap at 24.
        Assert.Equal("25:56:57", Formatters.TimeFormatter(new TimeSpan(1, 1, 56, 57)));
    }
}
