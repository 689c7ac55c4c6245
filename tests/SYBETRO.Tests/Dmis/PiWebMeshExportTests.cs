/*
 * Tests the mesh-model export. It first writes a colour scale file into the host's colour-scale
 * folder. It then exports with an empty workspace and expects no file. Next it exports with one
 * reference and one scan and reads the written XML back. The checks cover the model's name from
 * the resources, each mesh's name and colour in workspace order, and the scale entries in
 * ascending value order, although the file lists 0.5 before -0.5.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MsclEngine.Host;
using SYBETRO.Properties;
using SYBETRO.Tests.Plugin;
using SYBETRO.Tools;
using Xunit;

namespace SYBETRO.Tests.Dmis
{
    [Collection("HostWorkspace")]
    public class PiWebMeshExportTests
    {
        [Fact]
        public void ColorViewHoldsHostMeshesAndTheColorScaleFromTheConfigFolder()
        {
            SYBETROTools.EnableMessages = false;
            FakeHost.Write(FakeHost.Init.MeshModelColorScalesDir, "a.colorscale",
                "<ColorScale InvalidColor='#808080'><Entry Value='0.5' Color='#FF2000'/><Entry Value='-0.5' Color='#0020FF'/></ColorScale>");
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".meshmodel");
            HostWorkspace.Reset();
            // Without a reference or scan there is nothing to export.
            Base.FileExportAny(file, EExportType.Type.PIWEB_MESH_MODEL);
            Assert.False(File.Exists(file));

            HostWorkspace.References.Add(@"C:\cad\door.igs");
            HostWorkspace.Scans.Add(@"C:\scans\door_1.psl");
            Assert.True(Base.FileExportAny(file, EExportType.Type.PIWEB_MESH_MODEL));
            // The workspace is emptied before the asserts on the file, so a failing check does not
            // leave the reference and scan behind for other tests.
            HostWorkspace.Reset();

            var model = XElement.Load(file);
            File.Delete(file);
            Assert.Equal(Res.plgExportPiWeb, (string)model.Attribute("Name"));
            Assert.Equal(new[] { "door.igs:#47BAFF", "door_1.psl:#808080" },
                         model.Elements("Mesh").Select(m => m.Attribute("Name").Value + ":" + m.Attribute("Color").Value));
            Assert.Equal(new[] { "-0.5", "0.5" }, model.Element("ColorScale").Elements("Entry").Select(e => e.Attribute("Value").Value));
        }
    }
}
