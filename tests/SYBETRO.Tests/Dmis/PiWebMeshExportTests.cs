using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MsclEngine.Host;
using SYBETRO.IO.PiWeb;
using Xunit;

namespace SYBETRO.Tests.Dmis
{
    [Collection("HostWorkspace")]
    public class PiWebMeshExportTests
    {
        [Fact]
        public void ColorViewHoldsHostMeshesAndTheColorScaleFromTheFolder()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(dir, "a.colorscale"),
                "<ColorScale InvalidColor='#808080'><Entry Value='0.5' Color='#FF2000'/><Entry Value='-0.5' Color='#0020FF'/></ColorScale>");
            HostWorkspace.Reset();
            Assert.Throws<InvalidOperationException>(() => new ExportPiWebMesh().ExportColorView(Path.Combine(dir, "x.meshmodel"), "View", dir));

            HostWorkspace.References.Add(@"C:\cad\door.igs");
            HostWorkspace.Scans.Add(@"C:\scans\door_1.psl");
            string file = Path.Combine(dir, "view.meshmodel");
            new ExportPiWebMesh().ExportColorView(file, "View", dir);
            HostWorkspace.Reset();

            var model = XElement.Load(file);
            Assert.Equal("View", (string)model.Attribute("Name"));
            Assert.Equal(new[] { "door.igs:#47BAFF", "door_1.psl:#808080" },
                         model.Elements("Mesh").Select(m => m.Attribute("Name").Value + ":" + m.Attribute("Color").Value));
            Assert.Equal(new[] { "-0.5", "0.5" }, model.Element("ColorScale").Elements("Entry").Select(e => e.Attribute("Value").Value));
        }
    }
}
