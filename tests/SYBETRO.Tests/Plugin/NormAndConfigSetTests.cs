/*
 * Loads the data files from the installation's all-users folder: tolerance norms from XML
 * validated against a schema, and host configuration sets. A configuration set reads current
 * option values from the host and sends new ones as commands. Each test writes its own files into
 * a folder. LoadWithShipped then adds the shipped files from the SYBETRO/AllUsers source folder
 * and loads under German UI culture, so the texts in Resources.de.resx apply. The assertions cover
 * both the test's files and shipped ones such as ISO 286-2 holes and scanning.xml.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
        /// <summary>
        /// A resx body with two entries; the placeholders are the name and value of each, mapping
        /// two ids to display texts.
        /// </summary>
        private const string Resx = "<root><data name=\"{0}\"><value>{1}</value></data><data name=\"{2}\"><value>{3}</value></data></root>";

        /// <summary>
        /// Copies the shipped all-users folder into the installation's; names written in German
        /// (Resources.de.resx) go over the shipped neutral ones while they load.
        /// </summary>
        private static T LoadWithShipped<T>(string folder, string dir, Func<T> load)
        {
            // Four levels above the test output folder lies the source tree; shipped files
            // overwrite any test file of the same name.
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "SYBETRO", "AllUsers", folder)))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);
            var culture = CultureInfo.CurrentUICulture;
            // The culture changes only for the load and is restored in finally, even if loading
            // throws.
            CultureInfo.CurrentUICulture = new CultureInfo("de");
            try
            {
                return load();
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void NormsLoadWithLocalizedNamesValuesAndControls()
        {
            string dir = Path.Combine(FakeHost.Root, "Norms");
            // The norm id Iso shows as ISO 2768-m, and the collection id Holes as Holes.
            FakeHost.Write(dir, "Resources.de.resx", string.Format(Resx, "Iso", "ISO 2768-m", "Holes", "Holes"));
            FakeHost.Write(dir, "ToleranceNorm.xsd",
                "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"Norm\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"Collection\" type=\"C\"/></xs:sequence><xs:attribute name=\"Id\"/></xs:complexType></xs:element>" +
                "<xs:complexType name=\"C\"><xs:sequence><xs:element name=\"Group\" type=\"G\" maxOccurs=\"unbounded\"/></xs:sequence><xs:attribute name=\"Id\"/></xs:complexType>" +
                "<xs:complexType name=\"G\"><xs:sequence><xs:element name=\"Values\" minOccurs=\"0\"><xs:complexType><xs:simpleContent><xs:extension base=\"xs:string\">" +
                "<xs:attribute name=\"ControlsId\" type=\"xs:int\"/></xs:extension></xs:simpleContent></xs:complexType></xs:element>" +
                "<xs:element name=\"Collection\" type=\"C\" minOccurs=\"0\"/></xs:sequence><xs:attribute name=\"Id\"/></xs:complexType></xs:schema>");
            // Invalid against the schema (Note), which is only logged.
            FakeHost.Write(dir, "iso.xml", "<Norm Id=\"Iso\"><Collection Id=\"Holes\"><Group Id=\"Small\"><Values ControlsId=\"0\">-0.1/+0.1</Values><Note/>" +
                "</Group><Group><Collection><Group><Values ControlsId=\"5\">-0.2/+0.2</Values></Group></Collection></Group></Collection></Norm>");
            // No text for its Id: skipped.
            FakeHost.Write(dir, "unnamed.xml", "<Norm Id=\"NoText\"><Collection><Group><Values>1</Values></Group></Collection></Norm>");

            // Two norms result: iso.xml under its localized name and the shipped ISO 286-2 holes;
            // unnamed.xml has no text and is skipped.
            var norms = LoadWithShipped("Norms", dir, () => ToleranceNorm.GetAllToleranceNorms(dir));
            var norm = norms["ISO 2768-m"];
            // Values are gathered through nested collections in document order: the Small group's
            // -0.1/+0.1, then the inner group's -0.2/+0.2. ControlsId 0 maps to Diameter and 5 to
            // null.
            norm.GetAllValuesAndControls(out IList<string> values, out IList<string> controls);
            norms["ISO 286-2 holes"].GetAllValuesAndControls(out IList<string> shippedValues, out IList<string> shippedControls);

            Assert.Equal(2, norms.Count);
            Assert.Equal("Holes", norm.Collection.Name);
            Assert.Equal(new[] { "-0.1/+0.1", "-0.2/+0.2" }, values);
            Assert.Equal(new[] { "Diameter", null }, controls);
            Assert.Equal("+0.015/0", shippedValues[2]);
            Assert.Equal("Diameter", shippedControls[2]);
            // The group in the nested collection has depth 1, one level below the top collection's
            // groups.
            Assert.Equal(1, norm.Collection.GroupList[1].Collection.GroupList[0].Depth);
        }

        [Fact]
        public void ConfigurationSetReadsCurrentValuesAndWritesTheNewOnes()
        {
            string dir = FakeHost.Init.SYBETRO.PwConfigsDir;
            Directory.CreateDirectory(dir);
            FakeHost.Write(dir, "Resources.de.resx", string.Format(Resx, "Inspect", "Inspection defaults", "UNITS LENGTH(Display)", "Length unit"));
            FakeHost.Write(dir, "Inspect.v2.xml", "<PWConfig description=\"Inspect\"><Configurations>" +
                "<Config mscl=\"UNITS LENGTH\" value=\"[in]Display, mm\"/><Config mscl=\"TREEVIEW REFRESH\" value=\"On\"/></Configurations></PWConfig>");
            // Unclosed XML: this set fails to load and is absent from AllConfigurationSets.
            FakeHost.Write(dir, "broken.xml", "<PWConfig description=\"Broken\">");
            MsclHost.Options.Clear();
            // The host reports the current UNITS LENGTH option as Display and inch, which
            // CurrentValue picks up as inch.
            MsclHost.Options["UNITS LENGTH"] = new List<List<string>> { new List<string> { "Display", "inch" } };

            // Sets are keyed by lower-case file name.
            var set = LoadWithShipped("PWConfig", dir, () => ConfigurationSet.AllConfigurationSets)["inspect.v2.xml"];
            // Init reads each current value from the host before SetNewValue applies the
            // configured one. UNITS LENGTH is then appended to the host options as Display, mm,
            // and TREEVIEW REFRESH is sent as a command.
            foreach (var unit in set.Configs)
                unit.Init();
            set.Configs.ForEach(u => u.SetNewValue());

            Assert.Equal(new[] { "inspect.v2.xml", "scanning.xml" }, ConfigurationSet.AllConfigurationSets.Keys.OrderBy(k => k));
            Assert.Equal("Scanning", ConfigurationSet.AllConfigurationSets["scanning.xml"].Description);
            Assert.Equal("Inspection defaults", set.Description);
            Assert.Equal(new[] { "Length unit", "TREEVIEW REFRESH" }, set.Configs.Select(u => u.Description));
            // TREEVIEW REFRESH has no host option, so its current value is empty.
            Assert.Equal(new[] { "inch", "" }, set.Configs.Select(u => u.CurrentValue));
            Assert.Equal(new[] { "Display", "mm" }, MsclHost.Options["UNITS LENGTH"].Last());
            Assert.Equal("TREEVIEW REFRESH ( \"On\" )", HostWorkspace.CommandHistory.Last());
        }
    }
}
