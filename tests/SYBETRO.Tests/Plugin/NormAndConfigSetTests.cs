using System.Collections.Generic;
using System.IO;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.Norms;
using SYBETRO.PWConfig;
using Xunit;

namespace SYBETRO.Tests.Plugin
{
    /// <summary>
    /// The data files of the all-users folder: tolerance norms and host configuration sets.
    /// </summary>
    [Collection("HostWorkspace")]
    public class NormAndConfigSetTests
    {
        private const string Resx = "<root><data name=\"{0}\"><value>{1}</value></data><data name=\"{2}\"><value>{3}</value></data></root>";

        [Fact]
        public void NormsLoadWithLocalizedNamesValuesAndControls()
        {
            string dir = Path.Combine(FakeHost.Root, "Norms");
            FakeHost.Write(dir, "Resources.resx", string.Format(Resx, "Iso", "ISO 2768-m", "Holes", "Holes"));
            FakeHost.Write(dir, "Controls.txt", "Diameter\nPosition;Diameter");
            FakeHost.Write(dir, "ToleranceNorm.xsd",
                "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"Norm\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"Collection\" type=\"C\"/></xs:sequence><xs:attribute name=\"Id\"/></xs:complexType></xs:element>" +
                "<xs:complexType name=\"C\"><xs:sequence><xs:element name=\"Group\" type=\"G\" maxOccurs=\"unbounded\"/></xs:sequence><xs:attribute name=\"Id\"/></xs:complexType>" +
                "<xs:complexType name=\"G\"><xs:sequence><xs:element name=\"Values\" minOccurs=\"0\"><xs:complexType><xs:simpleContent><xs:extension base=\"xs:string\">" +
                "<xs:attribute name=\"ControlsId\" type=\"xs:int\"/></xs:extension></xs:simpleContent></xs:complexType></xs:element>" +
                "<xs:element name=\"Collection\" type=\"C\" minOccurs=\"0\"/></xs:sequence><xs:attribute name=\"Id\"/></xs:complexType></xs:schema>");
            // Invalid against the schema (Note), which is only logged.
            FakeHost.Write(dir, "iso.xml", "<Norm Id=\"Iso\"><Collection Id=\"Holes\"><Group Id=\"Small\"><Values ControlsId=\"1\">-0.1/+0.1</Values><Note/>" +
                "</Group><Group><Collection><Group><Values ControlsId=\"5\">-0.2/+0.2</Values></Group></Collection></Group></Collection></Norm>");
            // No text for its Id: skipped.
            FakeHost.Write(dir, "unnamed.xml", "<Norm Id=\"NoText\"><Collection><Group><Values>1</Values></Group></Collection></Norm>");

            var norms = ToleranceNorm.GetAllToleranceNorms(dir);
            var norm = Assert.Single(norms).Value;
            norm.GetAllValuesAndControls(out IList<string> values, out IList<string> controls);

            Assert.Equal("ISO 2768-m", norms.Keys.Single());
            Assert.Equal("Holes", norm.Collection.Name);
            Assert.Equal(new[] { "-0.1/+0.1", "-0.2/+0.2" }, values);
            Assert.Equal(new[] { "Position;Diameter", null }, controls);
            Assert.Equal(1, norm.Collection.GroupList[1].Collection.GroupList[0].Depth);
        }

        [Fact]
        public void ConfigurationSetReadsCurrentValuesAndWritesTheNewOnes()
        {
            string dir = FakeHost.Init.SYBETRO.PwConfigsDir;
            FakeHost.Write(dir, "Resources.resx", string.Format(Resx, "Inspect", "Inspection defaults", "UNITS LENGTH(Display)", "Length unit"));
            FakeHost.Write(dir, "Inspect.xml", "<PWConfig description=\"Inspect\"><Configurations>" +
                "<Config mscl=\"UNITS LENGTH\" value=\"[in]Display, mm\"/><Config mscl=\"TREEVIEW REFRESH\" value=\"On\"/></Configurations></PWConfig>");
            FakeHost.Write(dir, "broken.xml", "<PWConfig description=\"Broken\">");
            MsclHost.Options.Clear();
            MsclHost.Options["UNITS LENGTH"] = new List<List<string>> { new List<string> { "Display", "inch" } };

            var set = ConfigurationSet.AllConfigurationSets["inspect.xml"];
            foreach (var unit in set.Configs)
                unit.Init();
            set.Configs.ForEach(u => u.SetNewValue());

            Assert.Single(ConfigurationSet.AllConfigurationSets);
            Assert.Equal("Inspection defaults", set.Description);
            Assert.Equal(new[] { "Length unit", "TREEVIEW REFRESH" }, set.Configs.Select(u => u.Description));
            Assert.Equal(new[] { "inch", "" }, set.Configs.Select(u => u.CurrentValue));
            Assert.Equal(new[] { "Display", "mm" }, MsclHost.Options["UNITS LENGTH"].Last());
            Assert.Equal("TREEVIEW REFRESH ( \"On\" )", HostWorkspace.CommandHistory.Last());
        }
    }
}
