/*
 * Opens structure 1NME only when no structure is loaded, then uses the first loaded structure. It
 * shows chain A as cartoons with red helices and chain B with segment highlighting, orbits the
 * camera once and saves an 800x600 PNG. Any exception is passed to the host's message output.
 */
using System;
using ProteinInsightInterface;
using System.Drawing;
using Microsoft.DirectX;

namespace ProteinInsightPlugin
{
    public class MyPlugin : MarshalByRefObject, IProteinInsightPlugin
    {
        public void Run(IProteinInsight pi)
        {
            try
            {
                if (pi.PDBs.Count == 0) pi.Open("1NME");
                IVP vp1 = pi.AddVP(pi.PDBs[0].GetChains("A"), IProteinInsight.IDisplayStyle.Cartoons);
                IVP vp2 = pi.AddVP(pi.PDBs[0].GetChains("B"), IProteinInsight.IDisplayStyle.HighlightSegment);
                vp1.PropertyRibbon.Helix.Color = Color.Red;
                vp2.Property.ColorScheme = IProperty.IColorScheme.CylinderFragmentType;
                // Steps of 5 degrees give 72 camera positions on a circle of radius 100 in the XZ
                // plane (90 degrees gives (0, 0, 100)), with Idle(10.0) between moves.
                for (double deg = 0.0; deg < 360.0; deg += 5.0)
                {
                    double x = 100.0 * Math.Cos(Math.PI * deg / 180.0);
                    double z = 100.0 * Math.Sin(Math.PI * deg / 180.0);
                    pi.Property.Camera.Position = new Vector3((float)x, 0.0F, (float)z);
                    pi.Idle(10.0);
                }
                pi.SaveImage("1NME.png", 800, 600, IProteinInsight.IImageFormat.PNG);
            }
            catch (Exception ex)
            {
                pi.Utility.OutputMsg(ex.ToString());
            }
        }
        public string Name
        {
            get{return "TutorialRunScriptCode(Tutorial Script Code)";}
        }
    }
}
