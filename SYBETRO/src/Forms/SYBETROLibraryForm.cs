/*
 * Shows three library categories in tabbed grids: build and run-time commands, toolbars and
 * sequence commands. Load fills each grid once, and any tab whose loader reports zero is removed.
 * A link-cell click shows help, imports or deletes a toolbar, or queues a command. A queued
 * command waits in commandToStart or _cmdToExecute until the timer tick runs it and clears both
 * fields. Closing only hides the form, so the lazily created instance keeps its grids between
 * shows, and the selected tab index is saved in settings and restored after loading.
 */
using SYBETRO.Tools;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.Interfaces;
using SYBETRO.Tools.LoggingSystem;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MsclEngine;
using MsclEngine.COM;

namespace SYBETRO.Forms
{
	public class SYBETROLibraryForm : SYBETROToolsForm
	{
		/// <summary>
		/// Set by a sequence-grid click and read by the timer tick, which runs it before any queued
		/// macro name and then sets it back to null.
		/// </summary>
		private ILibraryCommandDispatcher commandToStart;
		/// <summary>
		/// Macro command name set by a macro-grid click; the tick runs it only when commandToStart
		/// is null, then clears it.
		/// </summary>
		private string _cmdToExecute;

		static readonly DLog.Logger Log = DLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Created on first read of SingleInstance and never reset here, because OnClosing cancels
		/// closing.
		/// </summary>
		static SYBETROLibraryForm _singleInstance;

		IContainer components;
		DataGridView dataGridViewMacros;
		DataGridViewTextBoxColumn ColumnMacroName;
		DataGridViewTextBoxColumn ColumnDescription;
		DataGridViewLinkColumn ColumnHelp;
		DataGridViewLinkColumn ColumnExec;
		/// <summary>
		/// Started by the Execute and Insert links; its tick runs the queued command and stops the
		/// timer.
		/// </summary>
		Timer tmrStartMacro;
		TabControl tabControlLibrary;
		TabPage tabPageMacros;
		TabPage tabPageToolbars;
		DataGridView dataGridViewToolbars;
		DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		DataGridViewTextBoxColumn Column1;
		DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		DataGridViewLinkColumn toolbarColHelp;
		DataGridViewLinkColumn toolbarColSet;
		TabPage tabPageSequenceMacros;
		DataGridView dataGridViewSequenceMacros;
		DataGridViewTextBoxColumn ColumnName;
		DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		DataGridViewLinkColumn dataGridViewLinkColumn1;
		DataGridViewLinkColumn dataGridViewLinkColumn2;

		/// <summary>
		/// First read builds the form; later reads return the same object, whose grids were filled
		/// by its first Load.
		/// </summary>
		public static SYBETROLibraryForm SingleInstance
		{
			get
			{
				if (_singleInstance == null)
					_singleInstance = new SYBETROLibraryForm();
                
				return _singleInstance;
			}
		}

		/// <summary>
		/// Only builds and wires the controls; the grids stay empty until Load.
		/// </summary>
		public SYBETROLibraryForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Hides Form.Show. A call through a Form reference skips BringToFront.
		/// </summary>
		public new void Show()
		{
			base.Show();
			// Raises the form above other windows, which also covers the case where it was already
			// visible.
			this.BringToFront();
		}

		void OnHelpButtonClicked(Object sender, CancelEventArgs e)
		{
			Base.ShowSYBETROUserGuide();
			// Cancelling stops the default help-mode cursor after the guide opens.
			e.Cancel = true;
		}

		/// <summary>
		/// Closing is cancelled and the form hidden, so the single instance and its loaded grids
		/// are reused on the next Show. The tab is saved here because the form is hidden rather
		/// than closed.
		/// </summary>
		void OnClosing(object sender, FormClosingEventArgs e)
		{
			this.Hide();
			e.Cancel = true;
			SYBETRO.Properties.Settings.Default.LastSelectedLibraryTab = tabControlLibrary.SelectedIndex;
		}

		/// <summary>
		/// Load fires only on the first Show of an instance, so the grids are filled once.
		/// </summary>
		void RuntimeMacrosInfoForm_Load(object sender, EventArgs e)
		{
			// All three loaders run before any tab is removed; each returns the count that decides
			// whether its tab stays.
			var macroTabCount = LoadMacros();
			var toolbarTabCount = LoadToolbars();
			var seqTabCount = LoadSequenceMacros();
			if (macroTabCount == 0)
			{
				tabControlLibrary.TabPages.Remove(tabPageMacros);
			}
			if (toolbarTabCount == 0)
			{
				tabControlLibrary.TabPages.Remove(tabPageToolbars);
			}
			if (seqTabCount == 0)
			{
				tabControlLibrary.TabPages.Remove(tabPageSequenceMacros);
			}
            if (macroTabCount == 0 && toolbarTabCount == 0 && seqTabCount == 0)
            {
	            SYBETROTools.ShowErrMsg(SYBETRO.Properties.Res.MsgSYBETROLibraryIsEmpty, "SYBETRO++ Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
	            // This goes through OnClosing, so the form is hidden, and the tab selection below
	            // still runs.
	            this.Close();
            }
        
            // The saved value is a position among the visible tabs, so it can land on another
            // category when an empty tab was removed.
            tabControlLibrary.SelectedIndex = SYBETRO.Properties.Settings.Default.LastSelectedLibraryTab;
		}

		/// <summary>
		/// Returns 0 and leaves the grid untouched when the source gives null. Otherwise it adds
		/// one row per command, with Insert in column 3 and either a help link or a blank read-only
		/// text cell in column 2. Example: three commands, one without documentation, give three
		/// rows and a return of 3; that row's column 2 holds an empty text cell.
		/// </summary>
		int LoadSequenceMacros()
		{
			var commands = Base.GetSequenceCommands();
			if (commands == null)
				return 0;

			dataGridViewSequenceMacros.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewSequenceMacros.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			int rowNb = 0;
			foreach (var item in commands)
			{
				// Column 2 is added as null and replaced below; the Tag keeps the command object
				// for the click handler.
				int rowIndex = dataGridViewSequenceMacros.Rows.Add(item.DisplayName, item.Description, null, SYBETRO.Properties.Res.Insert);
				dataGridViewSequenceMacros.Rows[rowIndex].Tag = item;

				if (!item.HasDocumentation)
				{
					DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
					cell.Value = "";
					// rowNb equals the added row's index only because the grid starts empty and
					// sorting waits until every row is built.
					dataGridViewSequenceMacros[2, rowNb] = cell;
					dataGridViewSequenceMacros[2, rowNb].ReadOnly = true;
				}
				else
				{
					DataGridViewLinkCell cell = new DataGridViewLinkCell();
					cell.Value = SYBETRO.Properties.Res.Help;
					dataGridViewSequenceMacros[2, rowNb] = cell;
					dataGridViewSequenceMacros[2, rowNb].ReadOnly = false;
				}

				++rowNb;
			}

			// Sorting comes last so the index-based cell swaps above hit the right rows.
			dataGridViewSequenceMacros.Sort(dataGridViewSequenceMacros.Columns[0], ListSortDirection.Ascending);
			return rowNb;
		}

		private void dataGridViewSequenceMacros_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// -1 is the column header row.
				if (e.RowIndex == -1)
					return;

				// A row whose Tag is not a dispatcher trips the assert and is then ignored.
				var command = dataGridViewSequenceMacros.Rows[e.RowIndex].Tag as ILibraryCommandDispatcher;
				SYBETROTools.Assert(command != null, null);
				if (command != null)
				{
					// A column 2 click on a row without documentation does nothing; column 3 only
					// queues the command.
					if (e.ColumnIndex == 2 && command.HasDocumentation)
					{
						command.ShowDocumentation();
					}
					else if (e.ColumnIndex == 3)
					{
						commandToStart = command;
						tmrStartMacro.Start();
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, "dataGridViewSequenceMacros_CellClick");
			}
		}

		/// <summary>
		/// Stores the same setting as OnClosing; this runs only when a close goes through rather
		/// than being cancelled.
		/// </summary>
		void SYBETROLibraryForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			SYBETRO.Properties.Settings.Default.LastSelectedLibraryTab = tabControlLibrary.SelectedIndex;
		}

		/// <summary>
		/// Rows are added only for commands with a menu location, so the return counts rows, not
		/// commands. Replace removes every occurrence of the root text, not only a leading one.
		/// Example: with root text R, the location "R" followed by "Tools" becomes "Tools".
		/// </summary>
		private int LoadMacros()
		{
			// With no command source set, the tab counts as empty and is removed.
			if(Base.GetBuildAndRunTimeCommands == null)
				return 0;

			dataGridViewMacros.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewMacros.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			var commands = Base.GetBuildAndRunTimeCommands();

			int rowNb = 0;
			// Each element is cast to CComCmd; an element of another type throws here, and the
			// exception is not caught in this method.
			foreach (CComCmd item in commands)
			{
				var location = item.MenuLocationGet();
				// Commands without a menu location get no row and are not counted.
				if (!string.IsNullOrEmpty(location))
				{
					//Remove the "InfoParameter" root located at the beginning of the text
					location = location.Replace(SYBETRO.Properties.Res.plgMnuRuntimeMacrosInfoRoot, "");

					// Column 3 is the Execute link. As in the sequence grid, rowNb matches
					// rowIndex because sorting happens after the loop.
					int rowIndex = dataGridViewMacros.Rows.Add(location, item.CmdDescGet(), null, SYBETRO.Properties.Res.Execute);
					dataGridViewMacros.Rows[rowIndex].Tag = item;

					if (string.IsNullOrEmpty(item.CommandInfo.DocuFileName))
					{
						DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
						cell.Value = "";
						dataGridViewMacros[2, rowNb] = cell;
					}
					else
					{
						DataGridViewLinkCell cell = new DataGridViewLinkCell();
						cell.Value = SYBETRO.Properties.Res.Help;
						dataGridViewMacros[2, rowNb] = cell;
					}

					// Cells without a documentation file stay read-only, so only real help links
					// react.
					dataGridViewMacros[2, rowNb].ReadOnly = string.IsNullOrEmpty(item.CommandInfo.DocuFileName);

					++rowNb;
				}
			}

			dataGridViewMacros.Sort(this.dataGridViewMacros.Columns[0], ListSortDirection.Ascending);

			return rowNb;
		}

		void OnMacroCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex == -1)
					return;

				// Only rows tagged with a CComCmd react; a missing doc name makes a column 2 click
				// do nothing.
				var item = dataGridViewMacros.Rows[e.RowIndex].Tag as CComCmd;
				if (item != null)
				{
					if (e.ColumnIndex == 2 && !string.IsNullOrEmpty(item.CommandInfo.DocuFileName))
					{
						// Names ending in pdf open in the shell's associated viewer. Other names
						// are resource keys whose localized text goes to the help window.
						if (item.CommandInfo.DocuFileName.EndsWith("pdf", StringComparison.InvariantCultureIgnoreCase))
						{
							Process.Start(item.CommandInfo.DocuFileName);
						}
						else
						{
							HelpForm.NewInstance.ShowHelp(SYBETROTools.GetLocalizedString(SYBETRO.Properties.Res.ResourceManager, item.CommandInfo.DocuFileName));
						}
					}
					else if (e.ColumnIndex == 3)
					{
						// Only the name is kept. The tick runs it with macro recording, then
						// refreshes the window and tree view.
						_cmdToExecute = item.CmdNameGet();
						tmrStartMacro.Start();
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, "OnMacroCellClick");
			}
		}

		/// <summary>
		/// Columns are name, version, description, help and set. A help link is placed only when
		/// the PDF path exists on disk; otherwise column 3 keeps the column's default empty cell.
		/// </summary>
		private int LoadToolbars()
		{
			dataGridViewToolbars.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			foreach (SYBETRO.Toolbar.ToolbarInfo item in Base.ToolbarLibrary)
			{
				// Each toolbar has its own try so one bad entry does not stop the rest.
				try
				{
					int rowIndex = dataGridViewToolbars.Rows.Add(item.Name, item.Version, item.Description, null, null);
					dataGridViewToolbars.Rows[rowIndex].Tag = item;

					if (!string.IsNullOrEmpty(item.HelpPdf) && File.Exists(item.HelpPdf))
					{
						var helpCell = new DataGridViewLinkCell { Value = SYBETRO.Properties.Res.Help };
						dataGridViewToolbars[3, rowIndex] = helpCell;
					}

					// The label is Delete when imported and Import otherwise. Update overrides
					// both when a newer version exists: an imported toolbar with a newer version
					// shows Update.
					var imported = item.IsImported();

					var importCell = new DataGridViewLinkCell
					{
						Value = imported ? SYBETRO.Properties.Res.Delete : SYBETRO.Properties.Res.Import
					};

					// Update replaces Delete or Import when a newer version exists.
					if (item.IsNewerVersion(out _))
					{
						importCell.Value = SYBETRO.Properties.Res.Update;
					}

					dataGridViewToolbars[4, rowIndex] = importCell;
				}
				catch (Exception ex)
				{
					Log.Error(ex, "LoadToolbars");
				}
			}

			// Counts the whole library, including entries whose row failed to build.
			return Base.ToolbarLibrary.Count();
		}

		/// <summary>
		/// Columns are matched through the columns' Index properties rather than fixed numbers.
		/// </summary>
		private void ToolbarsCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex == -1)
					return;

				if (dataGridViewToolbars.Rows[e.RowIndex].Tag is SYBETRO.Toolbar.ToolbarInfo item)
				{
					if (e.ColumnIndex == toolbarColHelp.Index)
					{
						if (item.HelpPdf != null)
							Process.Start(item.HelpPdf);
					}
					else if (e.ColumnIndex == toolbarColSet.Index)
					{
						var imported = item.IsImported();
						var hasNewerVersion = item.IsNewerVersion(out _);

						// Matches the label logic in LoadToolbars: import when missing or
						// outdated, otherwise delete.
						if (!imported || hasNewerVersion)
						{
							// After importing, the label shows Delete even if it showed Update
							// before. Example: an imported toolbar labelled Update is imported
							// again and relabelled Delete.
							item.Import();
							dataGridViewToolbars[e.ColumnIndex, e.RowIndex].Value = SYBETRO.Properties.Res.Delete;
						}
						else
						{
							item.Delete();
							dataGridViewToolbars[e.ColumnIndex, e.RowIndex].Value = SYBETRO.Properties.Res.Import;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, "ToolbarsCellClick");
			}
		}

		/// <summary>
		/// Runs the command picked in a grid one timer tick after the click, so the click handler
		/// has returned first. The timer is stopped first so each click runs once. A queued
		/// sequence command wins over a queued macro name, and both are cleared after every run.
		/// </summary>
		void tmrStartMacro_Tick(object sender, EventArgs e)
		{
			try
			{
				tmrStartMacro.Stop();

				if(commandToStart != null)
				{
					commandToStart.Do();
				}
				else
				{
					ICMD.Custom(_cmdToExecute).Execute(CommandBase.ExecutionOptions.MACRORECORD, String.Empty);
					// The refreshes follow only the macro-name path. If Execute throws, they are
					// skipped, the error is logged, and finally still clears both fields.
					ICMD.WINDOW.REFRESH.Execute("On", "On", "On");
					ICMD.TREEVIEW.REFRESH.Execute("On");
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex, "tmrStartMacro_Tick");
			}
			finally
			{
				commandToStart = null;
				_cmdToExecute = null;
			}
		}

		#region Cosmetic ...

		/// <summary>
		/// Clearing on every change means no row ever shows as selected.
		/// </summary>
		private void dataGridViewMacros_SelectionChanged(object sender, EventArgs e)
		{
			//Remove default selected rows
			this.dataGridViewMacros.ClearSelection();
		}

		/// <summary>
		/// Same clearing as the macro grid, so rows react only through CellClick.
		/// </summary>
		private void dataGridViewToolbars_SelectionChanged(object sender, EventArgs e)
		{
			//Remove default selected rows
			this.dataGridViewToolbars.ClearSelection();
		}

		private void dataGridViewSequenceMacros_SelectionChanged(object sender, EventArgs e)
		{
			//Remove default selected rows
			this.dataGridViewSequenceMacros.ClearSelection();
		}
		#endregion Cosmetic ...
		
		/// <summary>
		/// components owns the timer, so disposing it also releases tmrStartMacro.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Column order here sets the indexes the loaders and click handlers use, for example 2 and
		/// 3 in the command grids and 3 and 4 in the toolbar grid. The timer interval is 1 ms, so a
		/// queued command runs on the next tick after the click handler returns. Load, FormClosing,
		/// FormClosed and HelpButtonClicked are wired near the end.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYBETROLibraryForm));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.dataGridViewMacros = new System.Windows.Forms.DataGridView();
			this.ColumnMacroName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnHelp = new System.Windows.Forms.DataGridViewLinkColumn();
			this.ColumnExec = new System.Windows.Forms.DataGridViewLinkColumn();
			this.tmrStartMacro = new System.Windows.Forms.Timer(this.components);
			this.tabControlLibrary = new System.Windows.Forms.TabControl();
			this.tabPageMacros = new System.Windows.Forms.TabPage();
			this.tabPageToolbars = new System.Windows.Forms.TabPage();
			this.dataGridViewToolbars = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolbarColHelp = new System.Windows.Forms.DataGridViewLinkColumn();
			this.toolbarColSet = new System.Windows.Forms.DataGridViewLinkColumn();
			this.tabPageSequenceMacros = new System.Windows.Forms.TabPage();
			this.dataGridViewSequenceMacros = new System.Windows.Forms.DataGridView();
			this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
			this.dataGridViewLinkColumn2 = new System.Windows.Forms.DataGridViewLinkColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMacros)).BeginInit();
			this.tabControlLibrary.SuspendLayout();
			this.tabPageMacros.SuspendLayout();
			this.tabPageToolbars.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolbars)).BeginInit();
			this.tabPageSequenceMacros.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSequenceMacros)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewMacros
			// 
			this.dataGridViewMacros.AllowUserToAddRows = false;
			this.dataGridViewMacros.AllowUserToDeleteRows = false;
			this.dataGridViewMacros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridViewMacros.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridViewMacros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewMacros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMacroName,
            this.ColumnDescription,
            this.ColumnHelp,
            this.ColumnExec});
			resources.ApplyResources(this.dataGridViewMacros, "dataGridViewMacros");
			this.dataGridViewMacros.Name = "dataGridViewMacros";
			this.dataGridViewMacros.ReadOnly = true;
			this.dataGridViewMacros.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnMacroCellClick);
			this.dataGridViewMacros.SelectionChanged += new System.EventHandler(this.dataGridViewMacros_SelectionChanged);
			// 
			// ColumnMacroName
			// 
			resources.ApplyResources(this.ColumnMacroName, "ColumnMacroName");
			this.ColumnMacroName.ReadOnly = true;
			this.ColumnMacroName.Name = "ColumnMacroName";
			this.ColumnMacroName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// ColumnDescription
			// 
			resources.ApplyResources(this.ColumnDescription, "ColumnDescription");
			this.ColumnDescription.ReadOnly = true;
			this.ColumnDescription.Name = "ColumnDescription";
			this.ColumnDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			// 
			// ColumnHelp
			// 
			resources.ApplyResources(this.ColumnHelp, "ColumnHelp");
			this.ColumnHelp.ReadOnly = true;
			this.ColumnHelp.Name = "ColumnHelp";
			this.ColumnHelp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnHelp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// ColumnExec
			// 
			resources.ApplyResources(this.ColumnExec, "ColumnExec");
			this.ColumnExec.ReadOnly = true;
			this.ColumnExec.Name = "ColumnExec";
			this.ColumnExec.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnExec.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// tmrStartMacro
			// 
			this.tmrStartMacro.Interval = 1;
			this.tmrStartMacro.Tick += new System.EventHandler(this.tmrStartMacro_Tick);
			// 
			// tabControlLibrary
			// 
			this.tabControlLibrary.Controls.Add(this.tabPageMacros);
			this.tabControlLibrary.Controls.Add(this.tabPageToolbars);
			this.tabControlLibrary.Controls.Add(this.tabPageSequenceMacros);
			resources.ApplyResources(this.tabControlLibrary, "tabControlLibrary");
			this.tabControlLibrary.Name = "tabControlLibrary";
			this.tabControlLibrary.SelectedIndex = 0;
			// 
			// tabPageMacros
			// 
			this.tabPageMacros.Controls.Add(this.dataGridViewMacros);
			resources.ApplyResources(this.tabPageMacros, "tabPageMacros");
			this.tabPageMacros.Name = "tabPageMacros";
			this.tabPageMacros.UseVisualStyleBackColor = true;
			// 
			// tabPageToolbars
			// 
			this.tabPageToolbars.Controls.Add(this.dataGridViewToolbars);
			resources.ApplyResources(this.tabPageToolbars, "tabPageToolbars");
			this.tabPageToolbars.Name = "tabPageToolbars";
			this.tabPageToolbars.UseVisualStyleBackColor = true;
			// 
			// dataGridViewToolbars
			// 
			this.dataGridViewToolbars.AllowUserToAddRows = false;
			this.dataGridViewToolbars.AllowUserToDeleteRows = false;
			this.dataGridViewToolbars.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridViewToolbars.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridViewToolbars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewToolbars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.dataGridViewTextBoxColumn2,
            this.toolbarColHelp,
            this.toolbarColSet});
			resources.ApplyResources(this.dataGridViewToolbars, "dataGridViewToolbars");
			this.dataGridViewToolbars.Name = "dataGridViewToolbars";
			this.dataGridViewToolbars.ReadOnly = true;
			this.dataGridViewToolbars.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ToolbarsCellClick);
			this.dataGridViewToolbars.SelectionChanged += new System.EventHandler(this.dataGridViewToolbars_SelectionChanged);
			// 
			// dataGridViewTextBoxColumn1
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// Column1
			// 
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// dataGridViewTextBoxColumn2
			// 
			resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			// 
			// toolbarColHelp
			// 
			resources.ApplyResources(this.toolbarColHelp, "toolbarColHelp");
			this.toolbarColHelp.Name = "toolbarColHelp";
			this.toolbarColHelp.ReadOnly = true;
			this.toolbarColHelp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.toolbarColHelp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// toolbarColSet
			// 
			resources.ApplyResources(this.toolbarColSet, "toolbarColSet");
			this.toolbarColSet.Name = "toolbarColSet";
			this.toolbarColSet.ReadOnly = true;
			// 
			// tabPageSequenceMacros
			// 
			this.tabPageSequenceMacros.Controls.Add(this.dataGridViewSequenceMacros);
			resources.ApplyResources(this.tabPageSequenceMacros, "tabPageSequenceMacros");
			this.tabPageSequenceMacros.Name = "tabPageSequenceMacros";
			this.tabPageSequenceMacros.UseVisualStyleBackColor = true;
			// 
			// dataGridViewSequenceMacros
			// 
			this.dataGridViewSequenceMacros.AllowUserToAddRows = false;
			this.dataGridViewSequenceMacros.AllowUserToDeleteRows = false;
			this.dataGridViewSequenceMacros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridViewSequenceMacros.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridViewSequenceMacros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewSequenceMacros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewLinkColumn1,
            this.dataGridViewLinkColumn2});
			resources.ApplyResources(this.dataGridViewSequenceMacros, "dataGridViewSequenceMacros");
			this.dataGridViewSequenceMacros.Name = "dataGridViewSequenceMacros";
			this.dataGridViewSequenceMacros.ReadOnly = true;
			this.dataGridViewSequenceMacros.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSequenceMacros_CellClick);
			this.dataGridViewSequenceMacros.SelectionChanged += new System.EventHandler(this.dataGridViewSequenceMacros_SelectionChanged);
			// 
			// ColumnName
			// 
			resources.ApplyResources(this.ColumnName, "ColumnName");
			this.ColumnName.Name = "ColumnName";
			this.ColumnName.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// dataGridViewLinkColumn1
			// 
			resources.ApplyResources(this.dataGridViewLinkColumn1, "dataGridViewLinkColumn1");
			this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
			this.dataGridViewLinkColumn1.ReadOnly = true;
			this.dataGridViewLinkColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewLinkColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// dataGridViewLinkColumn2
			// 
			resources.ApplyResources(this.dataGridViewLinkColumn2, "dataGridViewLinkColumn2");
			this.dataGridViewLinkColumn2.Name = "dataGridViewLinkColumn2";
			this.dataGridViewLinkColumn2.ReadOnly = true;
			this.dataGridViewLinkColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewLinkColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// 
			// SYBETROLibraryForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControlLibrary);
			this.HelpButton = true;
			this.Name = "SYBETROLibraryForm";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.OnHelpButtonClicked);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SYBETROLibraryForm_FormClosed);
			this.Load += new System.EventHandler(this.RuntimeMacrosInfoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMacros)).EndInit();
			this.tabControlLibrary.ResumeLayout(false);
			this.tabPageMacros.ResumeLayout(false);
			this.tabPageToolbars.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolbars)).EndInit();
			this.tabPageSequenceMacros.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSequenceMacros)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
