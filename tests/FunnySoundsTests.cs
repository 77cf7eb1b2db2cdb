/*
 * Checks that the plug-in gives the teleporter the bundle file's first line as its clip, and no
 * clip at all when that file is missing.
 */
using System.IO;
using FunnySounds;
using Xunit;

public class FunnySoundsTests
{
    /// <summary>
    /// Both tests write or delete this same file beside the plug-in assembly, so they share it.
    /// </summary>
    private static readonly string bundle = Path.Combine(Path.GetDirectoryName(typeof(FunnySoundsBase).Assembly.Location), "newBeamUp");

    [Fact]
    public void TeleporterGetsFirstClipOfBundle()
    {
        File.WriteAllLines(bundle, new[] { "first", "second" });
        new FunnySoundsBase();
        Assert.Equal("first", new ShipTeleporter().beamUpPlayerBodySFX.name);
    }

    [Fact]
    public void NoBundleLoadsNoClip()
    {
        File.Delete(bundle);
        new FunnySoundsBase();
        Assert.Empty(FunnySoundsBase.soundFX);
        Assert.Null(new ShipTeleporter().beamUpPlayerBodySFX);
    }
}
