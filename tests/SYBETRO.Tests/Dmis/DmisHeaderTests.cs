using System;
using System.IO;
using SYBETRO.Forms;
using SYBETRO.IO.Common;
using SYBETRO.IO.DMIS;
using SYBETRO.Tests.Plugin;
using SYBETRO.Tools;
using Xunit;

namespace SYBETRO.Tests.Dmis
{
    [Collection("HostWorkspace")]
    public class DmisHeaderTests
    {
        /// <summary>
        /// A custom template as the DMIS page adds its lines and saves it, read back by the
        /// export's header dialog.
        /// </summary>
        [Fact]
        public void CustomTemplateGivesOneLinePerDefinitionWithTheValuesEntered()
        {
            SYBETROTools.EnableMessages = false;
            SYBETROConfig.Init();
            var part = new DmisHeaderDefinition("PN([A|B])='[]'", "Part", true);
            ((Selectable)part.PrototypeControls[1]).SelectedIndex = 1;
            part.PrototypeControls[3].Value = "4711";
            var header = new CustomHeader { Name = "T1", DmisHeaderDefinitions = { part, new DmisHeaderDefinition("DI([])", null, true) } };
            Directory.CreateDirectory(FakeHost.Init.DmisLocalDefsDir);
            CustomHeader.Serialize(Path.Combine(FakeHost.Init.DmisLocalDefsDir, "T1.xml"), header);
            SYBETROConfig.Default.ExportDmis.DmisHeaderMode = EDmisHeaderMode.Custom;
            SYBETROConfig.Default.ExportDmis.CustomTemplate = "T1";
            Base.strDMOFile = "a.dmo";

            using (var form = new ExportDmisForm(false))
            {
                Assert.Equal("FILNAM/'a.dmo',04.0\nPN(B)='4711'\nDI()\n\n", form.DmisHeader.Replace(Environment.NewLine, "\n"));
                // The second line is required and its field is blank.
                Assert.False(form.ValidateUserInput());
            }
        }
    }
}
