/*
 * Settings dialog that lists configuration pages in a tree on the left and shows the chosen page's
 * form in the right panel of a split container. On load, BuildTreeView creates every page form
 * with its node, then RefreshTreeNodes places the visible nodes and reselects the last used page.
 * Selecting a node moves that page's form into the panel. Saving walks the tree and asks each page
 * that implements ID3DForm to save, then stores the selected node name and the configuration. The
 * general page can raise a config-changed event that reloads the other pages, and the Show*
 * methods toggle pages and rebuild the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SYBETRO.PW;
using SYBETRO.Properties;
using SYBETRO.Tools;
using SYBETRO.Tools.Controls;

namespace SYBETRO.Forms
{
    public class ConfigSYBETRO : Form
    {
        #region Nested Types

        /// <summary>
        /// Ties a tree node to the page form it displays. The node's Name is copied from the form's
        /// Name, and Nodes.Find looks that name up when restoring the selection.
        /// </summary>
        private class CustomTreeNode : TreeNode
        {
            /// <summary>
            /// Static, so every instance of the dialog shares it. BuildTreeView clears it first, so
            /// it holds the nodes of the latest build, including hidden ones that are not in the
            /// tree.
            /// </summary>
            public static List<CustomTreeNode> NodeList = new List<CustomTreeNode>();

            public CustomTreeNode(string name, Form sybeTro_form) : base(name)
            {
                SYBETROForm = sybeTro_form;
                Name = sybeTro_form.Name;
                NodeList.Add(this);
            }

            public Form SYBETROForm { get; }

            /// <summary>
            /// RefreshTreeNodes reads this flag only for the root nodes and the import CSV child.
            /// Export child nodes are added whatever it says.
            /// </summary>
            public bool IsVisibleInTreeView { get; set; } = true;
        }

        #endregion Nested Types

        private CustomTreeNode m_AlignNode;
        private CustomTreeNode m_InspectNode;
        private CustomTreeNode m_ImportNode;
        private CustomTreeNode m_ImportIxvivanCsvNode;

        private CustomTreeNode m_ExportNode;
        private CustomTreeNode m_ExportCsvNode;
        private CustomTreeNode m_ExportIxvivanCsvNode;
        private CustomTreeNode m_ExportDmisNode;
        private CustomTreeNode m_ExportIstNode;
        private CustomTreeNode m_ExportFlexTextNode;

        private CustomTreeNode m_GeneralNode;
        private CustomTreeNode m_TcpIpNode;
        private CustomTreeNode m_SendEmailNode;
        private CustomTreeNode m_ÍppDmeServerNode;

        /// <summary>
        /// True while BuildTreeView creates nodes. Any Show* call arriving then skips
        /// RefreshTreeNodes, which would otherwise read node fields that are still null.
        /// </summary>
        private bool IsLoading;

        private System.ComponentModel.IContainer components;
        private Button cmdSave;
        private Button cmdCancel;
        private TextBox txtUser;
        private TextBox txtReg;
        private Button cmdClipboard;
        private Button cmdCopyToClp;
        private SplitContainer splitContainer1;
        public TreeView treeView1;

        public ConfigSYBETRO()
        {
            InitializeComponent();
        }

        private void ConfigSYBETRO_Load(object sender, EventArgs e)
        {
            Text = string.Format(Res.SFForm1Text, Application.ProductName, Base.Init.SYBETRO.Version);

            cmdCopyToClp.Text = Res.Copy;
            cmdSave.Text = Res.Save;
            cmdCancel.Text = Res.Cancel;
            Text = "SYBETRO++ Version: "+Assembly.GetExecutingAssembly().GetName().Version;

            // Runs after the button captions are set, so the first selected page appears in a
            // fully labelled dialog.
            BuildTreeView();
        }

        /// <summary>
        /// Rebuilds the tree from the visibility flags while keeping the selection. The selection
        /// is read before Nodes.Clear because clearing drops it; the still empty tree of the first
        /// build keeps the saved page.
        /// </summary>
        private void RefreshTreeNodes()
        {
            if (treeView1.SelectedNode != null)
                SYBETROConfig.Default.General.LastSelectedNode = treeView1.SelectedNode.Name;
            treeView1.Nodes.Clear();
            // A TreeNode that still belongs to a collection cannot be added to another, so the
            // root and child collections are emptied before the same node objects are re-added.
            m_ImportNode.Nodes.Clear();
            m_ExportNode.Nodes.Clear();
            if (m_ImportIxvivanCsvNode.IsVisibleInTreeView)
            {
                m_ImportNode.Nodes.Add(m_ImportIxvivanCsvNode);
            }

            // With RalsaroPlugin set, only general, TCP-IP and e-mail pages can appear.
            var rootTreeNode = CPolyWorksBase.RalsaroPlugin
                ? new[] { m_GeneralNode, m_TcpIpNode, m_SendEmailNode }
                : new[]
                {
                    m_GeneralNode, m_ImportNode, m_AlignNode, m_InspectNode, m_ExportNode, m_TcpIpNode,
                    m_SendEmailNode, m_ÍppDmeServerNode
                };
            
            foreach (var node in rootTreeNode)
            {
                if (node.IsVisibleInTreeView)
                {
                    treeView1.Nodes.Add(node);
                }
            }
            // Added after m_ExportNode may already be in the tree. If the export node is hidden,
            // these children sit under a detached node and cannot be seen.
            var exportNodes =
                new[]
                {
                    m_ExportCsvNode, m_ExportIxvivanCsvNode, m_ExportDmisNode, m_ExportIstNode, m_ExportFlexTextNode
                };
            m_ExportNode.Nodes.AddRange(exportNodes);
            // Searches all levels by node name. With no saved name, the general page's form name
            // is used.
            var foundNodes = treeView1.Nodes.Find(
                string.IsNullOrEmpty(SYBETROConfig.Default.General.LastSelectedNode)
                    ? m_GeneralNode.SYBETROForm.Name
                    : SYBETROConfig.Default.General.LastSelectedNode, true);
            // A saved page that is now hidden, or missing under RalsaroPlugin, falls back to
            // general. General is in both root arrays and no shown method clears its flag, so
            // foundNodes[0] exists.
            if (foundNodes.Length == 0) foundNodes = treeView1.Nodes.Find(m_GeneralNode.SYBETROForm.Name, true);
            treeView1.ExpandAll();
            // Setting SelectedNode fires BeforeSelect, which hosts that page's form in the right
            // panel.
            treeView1.SelectedNode = foundNodes[0];
            treeView1.Select();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Only nodes reachable from the tree are visited, so pages hidden by the visibility
            // flags are not saved.
            foreach (var node in treeView1.Nodes)
            {
                SaveFormNode(node as CustomTreeNode);
            }

            // An empty name makes the next RefreshTreeNodes fall back to the general page.
            SYBETROConfig.Default.General.LastSelectedNode = treeView1.SelectedNode == null
                ? ""
                : treeView1.SelectedNode.Name;
            SYBETROConfig.Default.Save();
            Close();
        }

        /// <summary>
        /// Depth-first. A node whose form does not implement ID3DForm saves nothing, but its
        /// children are still visited.
        /// </summary>
        private void SaveFormNode(CustomTreeNode node)
        {
            if (node == null) return;
            (node.SYBETROForm as ID3DForm)?.SaveSettings();

            foreach (var treeNode in node.Nodes)
            {
                SaveFormNode(treeNode as CustomTreeNode);
            }
        }

        private void BuildTreeView()
        {
            IsLoading = true;
            // Emptied before any node is built, because each CustomTreeNode constructor appends
            // itself to this list.
            CustomTreeNode.NodeList.Clear();

            // TopLevel false lets a Form be added as a child control of Panel2, and DockStyle.Fill
            // makes it take the whole panel.
            m_ImportNode = new CustomTreeNode(Res.nodImport,
                new FrmConfigImport { TopLevel = false, Dock = DockStyle.Fill });

            m_ImportIxvivanCsvNode = new CustomTreeNode(Res.Csv.ToUpper() + " (" + Res.IXVIVAN + ")",
                new frmCfgImportBMWCSV{TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill });

            m_AlignNode = new CustomTreeNode(Res.nodAlignment,
                new frmCfgAlign { TopLevel = false, Dock = DockStyle.Fill });

            m_InspectNode = new CustomTreeNode(Res.nodInspection,
                new frmCfgInspect { TopLevel = false, Dock = DockStyle.Fill });

            m_ExportNode = new CustomTreeNode(Res.nodExport,
                new frmCfgExport { TopLevel = false, Dock = DockStyle.Fill });

            m_ExportCsvNode = new CustomTreeNode(Res.Csv.ToUpper(), new ExportEvlelixCsvForm
                {
                    TopLevel = false,
                    FormBorderStyle = FormBorderStyle.None,
                    SettingsMode = true,
                    Dock = DockStyle.Fill
                });
            m_ExportIxvivanCsvNode = new CustomTreeNode(
                Res.Csv.ToUpper()+ " (" + Res.IXVIVAN + ")", new ExportIxvivanCsvForm
                {
                    TopLevel = false,
                    FormBorderStyle = FormBorderStyle.None,
                    SettingsMode = true,
                    Dock = DockStyle.Fill
                });
            m_ExportDmisNode = new CustomTreeNode(
                "DMIS", new ExportDmisForm(true)
                {
                    TopLevel = false,
                    FormBorderStyle = FormBorderStyle.None,
                    SettingsMode = true,
                    Dock = DockStyle.Fill
                });
            m_ExportIstNode = new CustomTreeNode("IST",
                new ExportIxvivanIstForm(null)
                {
                    TopLevel = false,
                    FormBorderStyle = FormBorderStyle.None,
                    SettingsMode = true,
                    Dock = DockStyle.Fill
                });

            m_ExportFlexTextNode = new CustomTreeNode("Flex-Text",
                    new ExportFlexTextForm(true)
                    {
                        TopLevel = false,
                        FormBorderStyle = FormBorderStyle.None,
                        Dock = DockStyle.Fill,
                        SettingsMode = true,
                    });

            m_TcpIpNode = new CustomTreeNode("TCP-IP",
                new FormConfigTcpIp { TopLevel = false, Dock = DockStyle.Fill });

            m_SendEmailNode =
                new CustomTreeNode(Res.nodSendEmail, new SendMailSettingsForm { TopLevel = false, Dock = DockStyle.Fill });

            m_ÍppDmeServerNode = new CustomTreeNode("I++ DME Server",
                new FormConfigIppDmeServer { TopLevel = false, Dock = DockStyle.Fill });

            // The general page receives this dialog, and its event is wired only after all other
            // nodes exist, so a handler run never meets null nodes.
            var formGeneral = new frmCfgGeneral(this) { TopLevel = false, Dock = DockStyle.Fill };
            m_GeneralNode = new CustomTreeNode(Res.nodGeneral, formGeneral);
            formGeneral.SYBETROConfigChanged += FrmGeneralOnSYBETROConfigChanged;
            IsLoading = false;
            // IsLoading is reset first, so later Show* calls rebuild the tree.
            RefreshTreeNodes();
        }

        /// <summary>
        /// Walks NodeList rather than the tree, so hidden pages are reloaded too.
        /// ExportFlexTextForm pages are skipped and keep their current values.
        /// </summary>
        private void FrmGeneralOnSYBETROConfigChanged(object sender, EventArgs eventArgs)
        {
            foreach (var node in CustomTreeNode.NodeList)
            {
                if (node.SYBETROForm is ExportFlexTextForm)
                    continue;

                (node.SYBETROForm as ID3DForm)?.LoadSettings();
            }
        }

        /// <summary>
        /// Shown whenever the form loses focus, to say that changes apply after a restart.
        /// </summary>
        private void ConfigSYBETRO_Leave(object sender, EventArgs e)
        {
            SYBETROTools.ShowInfoMsg(Res.MsgApplyChangesOnRestart, "Information", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Layout is suspended while the user drags the border and resumed once, in OnResizeEnd, to
        /// avoid relaying hosted pages on every step.
        /// </summary>
        private void OnResizeBegin(object sender, EventArgs e)
        {
            SuspendLayout();
        }

        private void OnResizeEnd(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Runs before the selection changes. The panel is emptied first, so only one page form is
        /// hosted at a time. A null target node cancels the change.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node != null)
            {
                splitContainer1.Panel2.Controls.Clear();
                if ((e.Node as CustomTreeNode)?.SYBETROForm != null)
                {
                    var frm = (e.Node as CustomTreeNode)?.SYBETROForm;
                    if (frm != null)
                    {
                        splitContainer1.Panel2.Controls.Add(frm);
                        HelpButton = true;
                        ResizeBegin += OnResizeBegin;
                        ResizeEnd += OnResizeEnd;
                        frm.Show();
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each Show* method sets one node's visibility flag and rebuilds the tree unless
        /// BuildTreeView is still running. Example: ShowMeasure(false) removes the inspection page,
        /// and if it was selected, the selection falls back to general.
        /// </summary>
        public void ShowMeasure(bool show)
        {
            m_InspectNode.IsVisibleInTreeView = show;
            if (!IsLoading)
                RefreshTreeNodes();
        }

        public void ShowAlignment(bool show)
        {
            m_AlignNode.IsVisibleInTreeView = show;
            if (!IsLoading)
                RefreshTreeNodes();
        }

        /// <summary>
        /// Toggles the import CSV child node under the import page.
        /// </summary>
        public void ShowFlushAndGap(bool show)
        {
            m_ImportIxvivanCsvNode.IsVisibleInTreeView = show;
            if (!IsLoading)
                RefreshTreeNodes();
        }

        public void ShowTcpIp(bool show)
        {
            m_TcpIpNode.IsVisibleInTreeView = show;
            if (!IsLoading)
                RefreshTreeNodes();
        }

        private void ConfigSYBETRO_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the selected page is an ExportForm with its own help button enabled, the click is
            // passed to it. Otherwise the user guide opens.
            var exportForm = (treeView1.SelectedNode as ConfigSYBETRO.CustomTreeNode)?.SYBETROForm as ExportForm;
            if (exportForm != null && exportForm.HelpButton)
                exportForm.RaiseHelpButtonClickedEvent(e);
            else
                Base.ShowSYBETROUserGuide();
            // Cancelling stops Windows Forms from entering its question-mark help cursor mode
            // after the click.
            e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, text and sizes come from the resource file through ApplyResources. cmdCancel is
        /// the CancelButton, so Escape closes the dialog, and HideSelection false keeps the tree
        /// selection visible while a page has focus.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigSYBETRO));
            this.cmdSave = new Button();
            this.cmdCancel = new Button();
            this.txtUser = new TextBox();
            this.cmdClipboard = new Button();
            this.txtReg = new TextBox();
            this.cmdCopyToClp = new Button();
            this.treeView1 = new TreeView();
            this.splitContainer1 = new SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.CausesValidation = false;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // txtUser
            // 
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Name = "txtUser";
            // 
            // cmdClipboard
            // 
            resources.ApplyResources(this.cmdClipboard, "cmdClipboard");
            this.cmdClipboard.Name = "cmdClipboard";
            // 
            // txtReg
            // 
            resources.ApplyResources(this.txtReg, "txtReg");
            this.txtReg.Name = "txtReg";
            // 
            // cmdCopyToClp
            // 
            resources.ApplyResources(this.cmdCopyToClp, "cmdCopyToClp");
            this.cmdCopyToClp.Name = "cmdCopyToClp";
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.BeforeSelect += new TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // ConfigSYBETRO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSave);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigSYBETRO";
            this.ShowInTaskbar = false;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ConfigSYBETRO_HelpButtonClicked);
            this.Load += new EventHandler(this.ConfigSYBETRO_Load);
            this.Leave += new EventHandler(this.ConfigSYBETRO_Leave);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
