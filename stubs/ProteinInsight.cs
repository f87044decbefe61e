// Stand-in for the molecular viewer that runs the plug-in: it prints the scene and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX;

namespace ProteinInsightInterface;

public interface IProteinInsightPlugin
{
    void Run(IProteinInsight pi);
    string Name { get; }
}
public record PDB(string Id, string Chains)
{
    public PDB GetChains(string ids)
    {
        foreach (char c in ids) if (!Chains.Contains(c)) throw new Exception($"{Id} has no chain {c}");
        return this with { Chains = ids };
    }
}
public record Helix { public Color Color; }
public record Ribbon { public Helix Helix = new(); }
public record Camera { public Vector3 Position; }
public record IProperty
{
    public enum IColorScheme { Default, CylinderFragmentType }
    public IColorScheme ColorScheme;
    public Camera Camera = new();
}
public record IVP(PDB Selection, IProteinInsight.IDisplayStyle Style)
{
    public Ribbon PropertyRibbon = new();
    public IProperty Property = new();
}
public record Utility { public void OutputMsg(string msg) => Console.WriteLine(msg); }
public class IProteinInsight
{
    public enum IDisplayStyle { Cartoons, HighlightSegment }
    public enum IImageFormat { PNG }
    public List<PDB> PDBs = new();
    public List<IVP> VPs = new();
    public IProperty Property = new();
    public Utility Utility = new();
    public void Open(string id) => PDBs.Add(new PDB(id, "AB"));
    public IVP AddVP(PDB selection, IDisplayStyle style) { VPs.Add(new(selection, style)); return VPs[^1]; }
    public void Idle(double t) => Console.WriteLine(Property.Camera);
    public void SaveImage(string file, int width, int height, IImageFormat format) =>
        Console.WriteLine($"{file} {width}x{height} {format}\n{string.Join("\n", VPs)}");
}
