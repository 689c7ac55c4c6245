/*
 * Builds the plug-in's WinForms dialogs on the host configuration and checks what they show and
 * save. The constructor runs before every test: it turns off message boxes, writes a named custom
 * DMIS template and initialises the configuration. The options-dialog tests list the tree's pages
 * through the recursive Nodes helper and edit the alignment page found by Page. They save through
 * the private cmdSave button and read the written XML back. Other tests drive the Flex-Text header
 * dialog's OK button and read the DMIS header built in input-mask mode. Static switches changed by
 * a test are reset in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SYBETRO.Forms;
using SYBETRO.PW;
using SYBETRO.SYBETROControls;
using SYBETRO.Tests.Plugin;
using SYBETRO.Tools;
using Xunit;

namespace SYBETRO.Tests.Forms
{
    /// <summary>
    /// The WinForms dialogs and the options dialog under Xvfb, on the fake host installation.
    /// </summary>
    [Collection("HostWorkspace")]
    public class FormsTests
    {
        public FormsTests()
        {
            SYBETROTools.EnableMessages = false;
            // A named custom DMIS template, so saving the DMIS page asks for no name.
            FakeHost.Write(FakeHost.Init.DmisLocalDefsDir, "T1.xml", "<CustomHeader><Name>T1</Name></CustomHeader>");
            SYBETROConfig.Init();
        }

        /// <summary>
        /// Each form reads its layout, texts and typed entries from its .resx while it is built;
        /// the options dialog builds the other forms. (Named, not typeof: Mono cannot read a type
        /// of an assembly named "SYBETRO++" from an attribute.)
        /// </summary>
        [Theory]
        [InlineData("SYBETROLibraryForm")]
        [InlineData("ValviviaPMPAutomatedMeasure")]
        public void FormIsBuiltFromItsResources(string name)
        {
            // The first constructor is invoked with each parameter's declared default value. This
            // works only while every parameter of that constructor is optional, since one without
            // a default yields DBNull.Value.
            var ctor = typeof(ConfigSYBETRO).Assembly.GetType("SYBETRO.Forms." + name).GetConstructors().First();
            using (var form = (Form)ctor.Invoke(ctor.GetParameters().Select(p => p.DefaultValue).ToArray()))
            {
                // Any control present shows the layout was read from the form's resources during
                // construction.
                Assert.NotEmpty(form.Controls);
            }
        }

        [Fact]
        public void OptionsDialogShowsEveryPageAndSavesThem()
        {
            // The expected page list below is the one for both switches on; they are static, so
            // the finally block turns them off again.
            CPolyWorksBase.UseIxvivanFlushAndGap = CPolyWorksBase.UseValviviaPmpAutomation = true;
            try
            {
                using (var dialog = new ConfigSYBETRO())
                {
                    dialog.Show();
                    // The names come from Nodes in depth-first order, so the list checks both
                    // which pages exist and their order in the tree.
                    Assert.Equal(new[]
                    {
                        "frmCfgGeneral", "FrmConfigImport", "frmCfgImportBMWCSV", "frmCfgAlign", "frmCfgInspect", "frmCfgExport",
                        "ExportEvlelixCsvForm", "ExportIxvivanCsvForm", "ExportDmisForm", "ExportIxvivanIstForm", "ExportFlexTextForm",
                        "FormConfigTcpIp", "SendMailSettingsForm", "FormConfigIppDmeServer"
                    }, Nodes(dialog.treeView1.Nodes).Select(n => n.Name));

                    var align = Page<frmCfgAlign>(dialog);
                    align.txtRPSRadius.Text = "3.5";
                    align.txtSafetyFactor.Text = "1.5";
                    // Selecting the DMIS page just before saving is what the test later expects to
                    // find in General.LastSelectedNode.
                    dialog.treeView1.SelectedNode = Nodes(dialog.treeView1.Nodes).First(n => n.Name == "ExportDmisForm");
                    ((Button)typeof(ConfigSYBETRO).GetField("cmdSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                }
            }
            finally
            {
                CPolyWorksBase.UseIxvivanFlushAndGap = CPolyWorksBase.UseValviviaPmpAutomation = false;
            }

            // A fresh configuration loaded from the written file shows the values reached disk,
            // not only the in-memory default.
            var saved = new SYBETROConfig();
            saved.LoadXml(Path.Combine(FakeHost.Init.ConfigDir, "SYBETRO.config.xml"));
            Assert.Equal(3.5, saved.Alignment.RpsPlaneRadius);
            // The test expects 0.999 back for the safety factor typed as 1.5, while the radius
            // keeps the 3.5 that was typed.
            Assert.Equal(0.999, saved.Alignment.RpsSafetyFactor);
            Assert.Equal("ExportDmisForm", saved.General.LastSelectedNode);
            Assert.Equal("S", saved.ExportIxvivanCsv.IxvivanCsvInspectionCategoriesMeasured);
            // A second dialog must open on the page saved as last selected.
            using (var dialog = new ConfigSYBETRO())
            {
                dialog.Show();
                Assert.Equal("ExportDmisForm", dialog.treeView1.SelectedNode.Name);
            }

            // DmisConfig.Default is changed first, so the asserts show that ResetDefault restores
            // _X and that both names then refer to one and the same object.
            SYBETRO.IO.Common.DmisConfig.Default.DmisTolXaxis = "_XX";
            SYBETROConfig.ResetDefault();
            Assert.Equal("_X", SYBETROConfig.Default.ExportDmisIo.DmisTolXaxis);
            Assert.Same(SYBETRO.IO.Common.DmisConfig.Default, SYBETROConfig.Default.ExportDmisIo);
        }

        [Fact]
        public void RalsaroPluginShowsOnlyGeneralTcpIpAndMailPages()
        {
            // The switch is static and narrows the tree to three pages; the finally block resets
            // it so other tests see the full tree.
            CPolyWorksBase.RalsaroPlugin = true;
            try
            {
                using (var dialog = new ConfigSYBETRO())
                {
                    dialog.Show();
                    Assert.Equal(new[] { "frmCfgGeneral", "FormConfigTcpIp", "SendMailSettingsForm" }, Nodes(dialog.treeView1.Nodes).Select(n => n.Name));
                }
            }
            finally
            {
                CPolyWorksBase.RalsaroPlugin = false;
            }
        }

        /// <summary>
        /// The Flex-Text header dialog's OK keeps it open while a value does not suit its
        /// attribute, and saves the header once it does, an untouched expression as written.
        /// </summary>
        [Fact]
        public void FlexTextHeaderDialogRefusesInvalidValueAndSavesValidOne()
        {
            // Only the $0850 field is edited below; the assert on $0006 checks that the date
            // expression beside it is saved as written.
            SYBETROConfig.Default.ExportFlexText.FlexTextHeader = "$0006;$(DateTime:yyyy);$0850;;";
            using (var dialog = new ExportFlexTextForm(false))
            {
                dialog.Show();
                // The search goes through all nested controls; GetDefinition can return null,
                // hence the null-conditional before Id.
                var shift = Controls(dialog).OfType<FlexTextAttributeControl>().First(c => c.GetDefinition()?.Id == "$0850");
                var ok = (Button)dialog.AcceptButton;

                // A non-numeric value must leave DialogResult unset to OK, meaning the dialog
                // stays open.
                shift.SetValueField("late");
                ok.PerformClick();
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                shift.SetValueField("3");
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Contains("$0850;3;", SYBETROConfig.Default.ExportFlexText.FlexTextHeader);
                Assert.Contains("$0006;$(DateTime:yyyy);", SYBETROConfig.Default.ExportFlexText.FlexTextHeader);
            }
        }

        [Fact]
        public void DmisInputMaskHeaderHoldsTheFieldsAndTheDateInItsFormat()
        {
            // Device is left empty here, and the test expects no DI(Memi) line in the header.
            SYBETROConfig.Default.ExportDmis.DmisHeaderMode = SYBETRO.IO.Common.EDmisHeaderMode.FixedGui;
            SYBETROConfig.Default.ExportDmis.PartNo = "P-1";
            SYBETROConfig.Default.ExportDmis.Device = "";
            SYBETROConfig.Default.ExportDmis.DmisDateFormat = "dd.MM.yyyy";
            Base.strDMOFile = "a.dmo";
            using (var form = new ExportDmisForm(false))
            {
                string header = form.DmisHeader.Replace(Environment.NewLine, "\n");

                // Only the date is compared with its configured dd.MM.yyyy form; the time after
                // TIME is not checked.
                Assert.StartsWith("FILNAM/'a.dmo',04.0\nDATE = " + DateTime.Now.ToString("dd.MM.yyyy") + "\nTIME = ", header);
                Assert.Contains("PN(TEILID) = 'P-1'\nMD(BEMI1) = '0'\n", header);
                Assert.DoesNotContain("DI(Memi)", header);
                Assert.EndsWith("UNITS/MM,ANGDEC\n\n", header);
            }
        }

        /// <summary>
        /// Reads each node's SYBETROForm property by reflection on its runtime type. It returns the
        /// first page that is a T; pages of other types give null and are passed over.
        /// </summary>
        private static T Page<T>(ConfigSYBETRO dialog) where T : Form
        {
            return Nodes(dialog.treeView1.Nodes).Select(n => n.GetType().GetProperty("SYBETROForm").GetValue(n) as T).First(f => f != null);
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first: each node comes before its children, recursively, in
            // collection order.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Same depth-first flattening for controls, so controls inside panels and tab pages
            // are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
