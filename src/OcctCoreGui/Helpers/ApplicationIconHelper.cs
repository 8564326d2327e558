/*
 * Picks the application icon by edition, OCCT-CM.ico for the Cm edition and OCCT.ico for any
 * other, and opens it as an Avalonia asset stream that the caller must dispose.
 */
using System;
using System.IO;
using Avalonia.Platform;
using OcctCore.Helpers;
using OcctCore.Models.VersionUpdate;

namespace OcctCoreGui.Helpers;

public static class ApplicationIconHelper
{
    public static Stream GetIconResourceStream()
    {
        var iconFilename = VersionHelper.Edition == OcctEdition.Cm ?"OCCT-CM.ico" : "OCCT.ico";
        return AssetLoader.Open(new Uri($"avares://OCCTCoreGui/Assets/{iconFilename}"));
    }
}
