/*
 * Checks that DmisConfig values survive a write and load through an XML file, that loading a file
 * changes only the values the file contains, and that loading a missing file changes none. It also
 * checks that IxvivanColumnManager maps header texts to column indices whatever their letter case.
 */
using System.IO;
using SYBETRO.IO.Common;
using Xunit;

namespace SYBETRO.Tests.Common
{
    public class ConfigurationTests
    {
        [Fact]
        public void DmisConfigRoundTripsThroughXml()
        {
            // The folder part is a random name that Path.GetRandomFileName does not create, so
            // each run writes to a fresh location under the temp path.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "dmis.config.xml");
            var saved = new DmisConfig { DmisExportMeasured = false, DmisTolXaxis = "_XX", LastSelectedDmisEncoding = "ASCII" };
            saved.WriteXml(file);

            var loaded = new DmisConfig();
            loaded.LoadXml(file);

            Assert.False(loaded.DmisExportMeasured);
            // DmisExportNominal was never set on the saved object, so this checks that it comes
            // back as true.
            Assert.True(loaded.DmisExportNominal);
            Assert.Equal("_XX", loaded.DmisTolXaxis);
            Assert.Equal("ASCII", loaded.LastSelectedDmisEncoding);
        }

        [Fact]
        public void ValueMissingFromFileKeepsDefaultAndMissingFileKeepsAll()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<DmisConfig><DmisTolDiam>_DIA</DmisTolDiam><DmisExportNominal>false</DmisExportNominal></DmisConfig>");

            var loaded = new DmisConfig();
            // The file holds only two elements, so DmisTolYaxis is absent and keeps its
            // constructor value "_Y" after loading.
            loaded.LoadXml(file, false);
            Assert.Equal("_DIA", loaded.DmisTolDiam);
            Assert.False(loaded.DmisExportNominal);
            Assert.Equal("_Y", loaded.DmisTolYaxis);

            var untouched = new DmisConfig();
            // No file with the ".missing" suffix exists, so DmisTolDiam is expected to keep its
            // default "_D".
            untouched.LoadXml(file + ".missing");
            Assert.Equal("_D", untouched.DmisTolDiam);
        }

        [Fact]
        public void IxvivanColumnManagerResolvesHeaderNamesToIndices()
        {
            var man = new IxvivanColumnManager(true);
            // The header names mix cases and include an unknown column at index 2, which must be
            // registered without harm and maps to no column type.
            string[] header = { "IPE.Name", "ipe.origin.x", "Unknown column", "IPE.TYPE" };
            for (int i = 0; i < header.Length; i++)
                man.RegisterColumn(header[i], i);

            Assert.True(man.Validate());
            Assert.Equal(0, (int)man[EIxvivanColumn.TYPE.IPE_Name]);
            Assert.Equal(1, (int)man[EIxvivanColumn.TYPE.IPE_Origin_X]);
            Assert.Equal(3, (int)man[EIxvivanColumn.TYPE.IPE_TYPE]);
            // No header named the origin's Y column, so the indexer yields null for it instead of
            // an index.
            Assert.Null(man[EIxvivanColumn.TYPE.IPE_Origin_Y]);
        }
    }
}
