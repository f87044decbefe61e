/*
 * Runs the plug-in on the printing stub host, then checks captured console text and host state for
 * a full render and for a structure lacking chain B.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Drawing;
using ProteinInsightInterface;
using ProteinInsightPlugin;
using Xunit;

public class PluginTests
{
    static string Run(IProteinInsight pi)
    {
        var output = new StringWriter();
        // Redirects console output so the stub's printed scene and messages come back as
        // searchable text.
        Console.SetOut(output);
        new MyPlugin().Run(pi);
        return output.ToString();
    }
    [Fact]
    public void RunOnNewHostRendersAndSaves()
    {
        var pi = new IProteinInsight();
        Assert.Contains("1NME.png 800x600 PNG", Run(pi));
        Assert.Equal(Color.Red, pi.VPs[0].PropertyRibbon.Helix.Color);
        Assert.Equal(IProperty.IColorScheme.CylinderFragmentType, pi.VPs[1].Property.ColorScheme);
        Assert.Equal(99.62, pi.Property.Camera.Position.X, 0.01);
        Assert.Equal(-8.72, pi.Property.Camera.Position.Z, 0.01);
    }
    [Fact]
    public void LoadedStructureWithoutChainBIsReported()
    {
        var pi = new IProteinInsight();
        // Preloaded with chain A only, so GetChains throws; the run must report it, save nothing
        // and open no second structure.
        pi.PDBs.Add(new PDB("2ABC", "A"));
        var output = Run(pi);
        Assert.Contains("2ABC has no chain B", output);
        Assert.DoesNotContain(".png", output);
        Assert.Single(pi.PDBs);
    }
}
