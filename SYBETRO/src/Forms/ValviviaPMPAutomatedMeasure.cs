/*
 * Form that collects measurement settings for inspection projects found in workspace files and
 * starts an automated measurement run. On load it takes the input directory from the open
 * workspace or the saved config. LoadProjects then runs a BackgroundWorker that scans that
 * directory for .pwk files, merges the projects it finds with the ones saved in an XML file, and
 * drops scans whose files are gone, while a modal wait dialog blocks the UI. Selecting a project
 * copies its stored header path, output directory and user into the text boxes, and the
 * TextChanged handlers write later edits back into that same project object. Start validates the
 * inputs, saves the database and hands the selected project to ValviviaPMPAutomation, whose
 * progress and state events update the progress bar and the scan list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using SYBETRO.SYBETROControls;
using SYBETRO.Tools;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.LoggingSystem;

using MsclEngine;

namespace SYBETRO.Forms
{
	public partial class ValviviaPMPAutomatedMeasure : Form, ValviviaPMPAutomation.IBackgroundWorkerProgressHandler
	{
		/// <summary>
		/// Logger for the load, merge and serialization errors below.
		/// </summary>
		private static readonly DLog.Logger Log = DLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Recent DMIS header paths offered as suggestions in textBoxDmisHeader; OnLoad fills it
		/// from settings and OnStartMeasure caps it at ten entries.
		/// </summary>
		readonly AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();

		/// <summary>
		/// Container that XmlSerializer writes to and reads from the data file; its public Projects
		/// list is what gets serialized, and the combo box is bound directly to that list.
		/// </summary>
		public class ProjectsDataBase
		{
			public List<ProjectItem> Projects = new List<ProjectItem>();

			public void Add(ProjectItem project)
			{
				Projects.Add(project);
			}

			public void Clear()
			{
				Projects.Clear();
			}
		}

		/// <summary>
		/// The single database the combo box is bound to; MergeDeserializedAndReadedData refills it
		/// in place rather than replacing it.
		/// </summary>
		readonly ProjectsDataBase _projectsDataBase = new ProjectsDataBase();

		/// <summary>
		/// Loads projects off the UI thread; DoWork does the file work and RunWorkerCompleted
		/// rebinds the combo box.
		/// </summary>
		BackgroundWorker _projectsLoader;
		/// <summary>
		/// Display text of the project to reselect after loading, read from config before the
		/// worker starts.
		/// </summary>
		string _lastSelectedProject;
		/// <summary>
		/// Copy of the input directory text taken on the UI thread, so the worker never has to read
		/// the text box.
		/// </summary>
		string _inputDirToLoad;

		/// <summary>
		/// Modal dialog shown while loading; ProjectsLoaded closes it.
		/// </summary>
		WaitForm _loadingProjectsMessage;
		/// <summary>
		/// Kept so FormClosing can cancel a measurement that is still running.
		/// </summary>
		private ValviviaPMPAutomation _automationProcess;

		/// <summary>
		/// The loader worker is created once here and reused by every LoadProjects call.
		/// </summary>
		public ValviviaPMPAutomatedMeasure()
		{
			InitializeComponent();

			_projectsLoader = new BackgroundWorker();
			_projectsLoader.DoWork += LoadProjectsDoWork;
			_projectsLoader.RunWorkerCompleted += ProjectsLoaded;
		}

		/// <summary>
		/// ShowDialog runs a message loop, and RunWorkerCompleted is raised on this thread through
		/// that loop, so ProjectsLoaded runs while the dialog is up and closes it. The while loop
		/// shows the dialog again if it closes while the worker is still busy.
		/// </summary>
		private void LoadProjects()
		{
			// Captured before rebinding, because assigning a new DataSource can raise
			// SelectedIndexChanged, whose handler overwrites this config value.
			_lastSelectedProject = SYBETROConfig.Default.ValviviaPmp.ValviviaPmpLastSelectedProject;
			_inputDirToLoad = textBoxInputDir.Text;
			_projectsLoader.RunWorkerAsync();
			_loadingProjectsMessage = new WaitForm();
			while (_projectsLoader.IsBusy)
			{
				_loadingProjectsMessage.ShowDialog();
			}
		}

		/// <summary>
		/// Runs on a worker thread, so it touches only the database and files, never controls.
		/// </summary>
		void LoadProjectsDoWork(object sender, EventArgs e)
		{
			MergeDeserializedAndReadedData();
		}

		void ProjectsLoaded(object sender, EventArgs e)
		{
			// Clearing DataSource first makes the combo box rebind, since the same list object is
			// assigned on every load.
			comboBoxProjects.DataSource = null;
			comboBoxProjects.DataSource = _projectsDataBase.Projects;
			comboBoxProjects.DisplayMember = "DisplayText";
			comboBoxProjects.ValueMember = "Value";

			// Reselects the remembered project by a case-insensitive display-text match; if
			// nothing matches, the selection made by the binding stays.
			if (!string.IsNullOrEmpty(_lastSelectedProject))
			{
				var projectsSelected = _projectsDataBase.Projects.Where(p => p.DisplayText.Equals(_lastSelectedProject, StringComparison.InvariantCultureIgnoreCase)).ToList();
				if (projectsSelected.Any())
				{
					comboBoxProjects.SelectedItem = projectsSelected.First();
				}
			}
			_loadingProjectsMessage.Close();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Resets the input fields before the workspace and config values are applied.
			Clear();

			// Asks the host for the open workspace file; a workspace under the host's temporary
			// path is ignored, so only a saved workspace overrides the stored input directory.
			Command.ProjectPropertiesWorkspace_FilenameGet(out MString pname).Execute(CommandBase.ExecutionOptions.Silent, string.Empty);
			var tempWorkspace = Mscl.GetPwVariableValue("$_TEMP_PATH");
			var inputDir = string.Empty;
			if (pname.Value != null && !pname.Value.StartsWith(tempWorkspace))
			{
				inputDir = Path.GetDirectoryName((string)pname);
			}

			if (!string.IsNullOrEmpty(inputDir))
			{
				SYBETROConfig.Default.ValviviaPmp.ValviviaPmpInputDir = inputDir;
				// Builds the remembered selection in the same "path - name" format ProjectItem
				// uses, so ProjectsLoaded can match the open project; a.pwk and Part1 give "a.pwk
				// - Part1".
				Command.ProjectPropertiesNameGet(out MString projectName).Execute(CommandBase.ExecutionOptions.Silent, string.Empty);
				SYBETROConfig.Default.ValviviaPmp.ValviviaPmpLastSelectedProject = ValviviaPMPAutomatedMeasure.ProjectItem.GetDisplayText(pname.Value, projectName.Value);
			}
			textBoxInputDir.Text = SYBETROConfig.Default.ValviviaPmp.ValviviaPmpInputDir;
			// Later edits are compared against this value to decide whether the refresh button
			// blinks.
			_lastInputDir = SYBETROConfig.Default.ValviviaPmp.ValviviaPmpInputDir;
			showFullPathsToolStripMenuItem.Checked = SYBETROConfig.Default.ValviviaPmp.ValviviaPmpShowFullPathsInScanList;
			// Stops the blinking that the Text assignment above started, because that assignment
			// fired TextChanged before _lastInputDir was updated.
			buttonRefresh.EnableBlinking(false);

			// The recent-header setting can be null before the first start, so it is read only
			// when present.
			if (Properties.Settings.Default.ValviviaPmpDmisHeaderRecentList != null)
			{
				foreach (var s in Properties.Settings.Default.ValviviaPmpDmisHeaderRecentList)
				{
					autoComplete.Add(s);
				}
			}

			textBoxDmisHeader.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			textBoxDmisHeader.AutoCompleteSource = AutoCompleteSource.CustomSource;
			textBoxDmisHeader.AutoCompleteCustomSource = autoComplete;

			// Setting both radio buttons fires their CheckedChanged handlers, which enable or
			// disable the header controls to match.
			radioButtonDmo.Checked = Properties.Settings.Default.ValviviaPMPExportDmo;
			radioButtonFlexText.Checked = !Properties.Settings.Default.ValviviaPMPExportDmo;

			LoadProjects();
		}

		// ReSharper disable once InconsistentNaming
		private void MergeDeserializedAndReadedData()
		{
			// Rebuilds the database from the projects found on disk. A found project whose
			// workspace path and name match a saved entry (case-insensitively) is replaced by that
			// saved entry, which keeps its scans and settings, and saved entries no longer found
			// are dropped. With no input directory or a failed search, readedProjects stays null
			// and the database ends up empty.
			ProjectsDataBase readedProjects = null;
			if (!string.IsNullOrEmpty(_inputDirToLoad))
			{
				readedProjects = GatherWorkspacesAndProjects(_inputDirToLoad); // readed from hdd
			}
			// firstly get serialized database...
			var deserializedData = DeserializeProjects();
			_projectsDataBase.Clear();
			// ... and merge it with readed data
			if (readedProjects != null)
			{
				foreach (var proj_item in readedProjects.Projects)
				{
					IEnumerable<ProjectItem> deserializedProj = null;
					if (deserializedData != null)
					{
						deserializedProj = deserializedData.Projects.Where(p => p.Value.WorkspacePath.Equals(proj_item.Value.WorkspacePath, StringComparison.InvariantCultureIgnoreCase) && p.Value.Name.Equals(proj_item.Value.Name, StringComparison.InvariantCultureIgnoreCase)).ToList();
					}
					if (deserializedProj == null || !deserializedProj.Any())
					{
						_projectsDataBase.Add(proj_item);
					}
					else
					{
						// Duplicates in the saved file are logged, and the first one is used.
						if (deserializedProj.Count() > 1)
						{
							Log.Error("Deserialized data contains same project more than once! First occurence will be used to load data into form.", "MergeDeserializedAndReadedData");
						}
						_projectsDataBase.Add(deserializedProj.First());
					}
				}
			}

			// remove non exisiting scans
			foreach (var project in _projectsDataBase.Projects)
			{
				// Walks backwards so RemoveAt does not shift indexes still to visit: with scans
				// [a, b, c] and b missing, i=2 keeps c, i=1 removes b and i=0 keeps a, leaving [a,
				// c].
				for (var i = project.Value.Scans.Count - 1; i >= 0; i--)
				{
					if (!File.Exists(project.Value.Scans[i].Path))
					{
						project.Value.Scans.RemoveAt(i);
					}
				}
			}
		}

		/// <summary>
		/// Returns one ProjectItem per end-user inspection project in each .pwk file under path. An
		/// XmlException skips only that file; any other exception is logged and returns null, which
		/// MergeDeserializedAndReadedData treats as nothing found.
		/// </summary>
		private ProjectsDataBase GatherWorkspacesAndProjects(string path)
		{
			var projectsDb = new ProjectsDataBase();
			try
			{
				var pwk_paths = SYBETROTools.FindFilesRecursively(path, "*.pwk");
				foreach (var pwk_path in pwk_paths)
				{
					try
					{
						// FileShare.ReadWrite lets the file be read while another process has it
						// open for writing.
						using (var stream = new FileStream(pwk_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						{
							var xml = XElement.Load(stream);
							IEnumerable<XElement> projects = null;
							var versionString = xml.Attribute("polyworksVersion")?.Value;
							// A parsable polyworksVersion of 18.0 or above reads PWObject
							// elements, and anything else, including a missing attribute, reads
							// Object elements; "19.2" selects PWObject, "17.5" selects Object.
							if (!string.IsNullOrEmpty(versionString) && Version.TryParse(versionString, out var version) && version >= new Version(18, 0))
							{
								// Keeps objects of type IMInspect Project whose isEndUser
								// attribute is absent or "yes", compared case-insensitively.
								projects = xml.Elements("PWObject")
									.Where(el => ((string) el.Attribute("type")).Equals("IMInspect Project", StringComparison.OrdinalIgnoreCase)
										&& (el.Attribute("isEndUser") == null || ((string)el.Attribute("isEndUser")).Equals("yes", StringComparison.OrdinalIgnoreCase))
									);
							}
							else
							{
								 projects = xml.Elements("Object")
									.Where(el => ((string) el.Attribute("type")).Equals("IMInspect Project", StringComparison.OrdinalIgnoreCase)
										&& (el.Attribute("isEndUser") == null || ((string)el.Attribute("isEndUser")).Equals("yes", StringComparison.OrdinalIgnoreCase))
										);
							}
							foreach (var project in projects)
							{
								var name = project.Element("Name");
								// Objects without a Name element are skipped.
								if (name != null)
								{
									projectsDb.Add(new ProjectItem(new ValviviaPMPAutomation.Project(name.Value, pwk_path)));
								}
							}
						}
					}
					catch (XmlException e)
					{
						Log.Error(e, "GatherWorkspacesAndProjects");
					}
				}
			}
			catch (Exception e)
			{
				Log.Error(e, "GatherWorkspacesAndProjects");
				return null;
			}
			return projectsDb;
		}

		private void OnStartMeasure(object sender, EventArgs e)
		{
			// CheckValidity stops at the first failing check, so only that field's error provider
			// is updated before ValidForm flags the form.
			if (!CheckValidity())
			{
				ValidForm.Validate(false, this);
				return;
			}

			// Saves the database, including edits made through the text boxes, before the run
			// starts.
			SerializeProjects(_projectsDataBase);
			ValviviaPMPAutomation.Project selectedProject = null;
			if (GetSelectedProject() != null)
			{
				selectedProject = GetSelectedProject().Value;
			}
			if (selectedProject != null)
			{
				// These header fields are copied into the project only here, not on each edit.
				selectedProject.DS = textBoxDS.Text;
				selectedProject.LI = textBoxLI.Text;
				selectedProject.PS = textBoxPS.Text;
				selectedProject.QP = textBoxQPruef.Text;
				selectedProject.QA = textBoxQAuftr.Text;
				selectedProject.QLinie = textBoxQLinie.Text;

				if (!string.IsNullOrWhiteSpace(selectedProject.DmisHeaderPath))
				{
					// limit the amount of entries in the autocompletelist
					while (autoComplete.Count > 9)
					{
						// Drops the oldest suggestions until nine remain, so the list holds at
						// most ten after the Add below; with 12 entries, three are removed and one
						// is added, giving 10.
						autoComplete.RemoveAt(0);
					}

					// Save property to suggestion list
					autoComplete.Add(selectedProject.DmisHeaderPath);

					// Is list initialized?
					if (Properties.Settings.Default.ValviviaPmpDmisHeaderRecentList == null)
					{
						Properties.Settings.Default.ValviviaPmpDmisHeaderRecentList = new StringCollection();
					}

					// The same path is also appended to the settings list that OnLoad reads back
					// into the suggestions.
					Properties.Settings.Default.ValviviaPmpDmisHeaderRecentList.Add(selectedProject.DmisHeaderPath);
				}
			}

			// The form implements the automation's progress-handler interface through
			// backgroundWorker_ProgressChanged and backgroundWorker_RunWorkerCompleted and passes
			// itself in here.
			_automationProcess = new ValviviaPMPAutomation(this);
			_automationProcess.ScanStateChanged += ChangedScanStateEventHandler;
			_automationProcess.ProcessingMessage += ProcessingMessageEventHandler;
			// Controls are disabled only when MeasureProcess returns true;
			// backgroundWorker_RunWorkerCompleted enables them again.
			if (_automationProcess.MeasureProcess(selectedProject))
			{
				progressBarMeasure.Value = 0;
				EnableControls(false);
				listBoxScans.ClearSelected();
			}
		}

		/// <summary>
		/// The checks run in this order: input directory, scans, DMIS header, user, output
		/// directory. Evaluation stops at the first false, so later fields are not checked.
		/// </summary>
		private bool CheckValidity()
		{
			if (!ValidateInputDir())
			{
				return false;
			}
			if (!ValidateScans())
			{
				return false;
			}
			if (!ValidateDmisHeader())
			{
				return false;
			}
			if (!ValidateUser())
			{
				return false;
			}
			if (!ValidateOutputDir())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Defaults to enabling; it is called with false while a measurement runs.
		/// </summary>
		private void EnableControls(bool enable = true)
		{
			textBoxInputDir.Enabled = enable;
			buttonBrowseInputDir.Enabled = enable;
			comboBoxProjects.Enabled = enable;
			buttonRefresh.Enabled = enable;
			buttonBrowseScans.Enabled = enable;
			listBoxScans.Enabled = enable;
			textBoxDmisHeader.Enabled = enable;
			buttonBrowseDmisHeader.Enabled = enable;
			buttonPreviewDmisHeader.Enabled = enable;
			textBoxUser.Enabled = enable;
			textBoxOutputDir.Enabled = enable;
			buttonBrowseOutputDir.Enabled = enable;
			buttonStartMeasure.Enabled = enable;
			textBoxDS.Enabled = enable;
			textBoxLI.Enabled = enable;
			textBoxPS.Enabled = enable;
			textBoxQPruef.Enabled = enable;
			textBoxQAuftr.Enabled = enable;
			textBoxQLinie.Enabled = enable;
		}

		private bool ValidateOutputDir()
		{
			// The output directory must be non-empty, pass CheckIfIsValidDir, exist, and hold no
			// invalid path characters.
			var isValidDir = !string.IsNullOrEmpty(textBoxOutputDir.Text)
				&& SYBETROTools.CheckIfIsValidDir(textBoxOutputDir.Text)
				&& SYBETROTools.CheckDirectoryExists(textBoxOutputDir.Text);

			var charValid = !Path.GetInvalidPathChars().Any(t => textBoxOutputDir.Text.Contains(t));
			return ValidOutputDirectory.Validate(isValidDir && charValid, textBoxOutputDir);
		}

		private bool ValidateUser()
		{
			return ValidUser.Validate(!string.IsNullOrEmpty(textBoxUser.Text), textBoxUser);
		}

		private bool ValidateInputDir()
		{
			var charValid = !Path.GetInvalidPathChars().Any(t => textBoxInputDir.Text.Contains(t));
			// Unlike the output directory, the input directory is not checked for existence here.
			var validDir = !string.IsNullOrEmpty(textBoxInputDir.Text) && SYBETROTools.CheckIfIsValidDir(textBoxInputDir.Text);
			return ValidInputDir.Validate(charValid && validDir, textBoxInputDir);
		}

		private bool ValidateDmisHeader()
		{
			// An empty header path counts as valid and leaves the error provider untouched, so the
			// header is optional.
			if (string.IsNullOrEmpty(textBoxDmisHeader.Text))
			{
				return true;
			}

			var charValid = !Path.GetInvalidPathChars().Any(t => textBoxDmisHeader.Text.Contains(t));
			var validFile = File.Exists(textBoxDmisHeader.Text);
			return ValidDmisHeader.Validate(validFile && charValid, textBoxDmisHeader);
		}

		private bool ValidateScans()
		{
			// Valid once the list shows at least one scan.
			return ValidScans.Validate(listBoxScans.Items.Count > 0, listBoxScans);
		}

		private void Clear()
		{
			textBoxInputDir.Clear();
			comboBoxProjects.Items.Clear();
			listBoxScans.Items.Clear();
			textBoxDmisHeader.Clear();
			textBoxUser.Clear();
			textBoxOutputDir.Clear();
		}

		/// <summary>
		/// Input directory the projects were last loaded from; textBoxInputDir_TextChanged compares
		/// against it to decide whether the refresh button blinks.
		/// </summary>
		private string _lastInputDir = string.Empty;

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			// Only non-empty text that passes CheckIfIsValidDir is accepted; on success the
			// directory is stored in config and saved before reloading.
			var isValidInputDir = !string.IsNullOrEmpty(textBoxInputDir.Text) && SYBETROTools.CheckIfIsValidDir(textBoxInputDir.Text);
			ValidInputDir.Validate(isValidInputDir, textBoxInputDir);
			if (isValidInputDir)
			{
				_lastInputDir = textBoxInputDir.Text;
				SYBETROConfig.Default.ValviviaPmp.ValviviaPmpInputDir = textBoxInputDir.Text;
				SYBETROConfig.Default.Save();
				buttonRefresh.EnableBlinking(false);

				LoadProjects();
			}
		}

		private void buttonBrowseScans_Click(object sender, EventArgs e)
		{
			var currentProject = GetSelectedProject();
			var ofd = new OpenFileDialog();
			ofd.Multiselect = true;
			ofd.InitialDirectory = Properties.Settings.Default.ValviviaPMPLastScanDir.PathToUNC();
			ofd.Filter = @"psl Files|*.psl|stl Files|*.stl";
			if (ofd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The dialog still opens when no project is selected, but the chosen files are then
			// ignored.
			if (currentProject == null)
			{
				return;
			}
			foreach (var file in ofd.FileNames)
			{
				// The type comes from the extension, compared case-insensitively; any other
				// extension keeps NONE.
				var fileType = ValviviaPMPAutomation.Scan.EType.NONE;
				if (file.EndsWith(".psl", StringComparison.InvariantCultureIgnoreCase))
				{
					fileType = ValviviaPMPAutomation.Scan.EType.PSL;
				}
				else if (file.EndsWith(".stl", StringComparison.InvariantCultureIgnoreCase))
				{
					fileType = ValviviaPMPAutomation.Scan.EType.STL;
				}
				TryAddScanToProject(new ValviviaPMPAutomation.Scan(file, fileType), currentProject.Value);
				// FileName is the first selected file; its directory is stored for the next
				// dialog.
				Properties.Settings.Default.ValviviaPMPLastScanDir = Path.GetDirectoryName(ofd.FileName);
			}
			RefreshScanList();
		}

		/// <summary>
		/// Skips a scan whose path is already in the project, comparing with == and so
		/// case-sensitively.
		/// </summary>
		private static void TryAddScanToProject(ValviviaPMPAutomation.Scan scan, ValviviaPMPAutomation.Project project)
		{
			if (project.Scans.Any(t => t.Path == scan.Path))
			{
				return;
			}

			project.Scans.Add(scan);
		}

		private ProjectItem GetSelectedProject()
		{
			// Null when nothing is selected; most handlers return early in that case.
			return comboBoxProjects.SelectedItem as ProjectItem;
		}

		private void comboBoxProjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			var selectedProject = GetSelectedProject();
			if (selectedProject == null)
			{
				return;
			}

			groupBoxCurrentProject.Text = @"Current project: " + selectedProject.DisplayText;
			// Setting the header text fires textBoxDmisHeader_TextChanged, which may fill
			// textBoxUser from the header file; the user assignment below then puts the project's
			// stored name back. Each of these TextChanged handlers also writes its value back into
			// the same project.
			textBoxDmisHeader.Text = selectedProject.Value.DmisHeaderPath;
			textBoxOutputDir.Text = selectedProject.Value.OutputDir;
			textBoxUser.Text = selectedProject.Value.UserName;
			// Remembers the selection by display text so the next load can reselect it.
			SYBETROConfig.Default.ValviviaPmp.ValviviaPmpLastSelectedProject = selectedProject.DisplayText;
			SYBETROConfig.Default.Save();
			RefreshScanList();
		}

		private void textBoxDmisHeader_TextChanged(object sender, EventArgs e)
		{
			// The extra empty check is needed because ValidateDmisHeader accepts an empty path,
			// which must not be read.
			if (ValidateDmisHeader() && !string.IsNullOrEmpty(textBoxDmisHeader.Text))
			{
				string strText = System.IO.File.ReadAllText(textBoxDmisHeader.Text);
				Regex reg;
				
				// Each pattern takes its first match in the file and captures the text between the
				// last two single quotes on that line; a line PRUEF(PRUEF) = 'abc' yields abc. A
				// field whose pattern has no match keeps its current text.
				reg = new Regex(@"PRUEF\(PRUEF\).*=.*'(.*)'");
				Match mat = reg.Match(strText);
				if (mat.Success)
				{
					textBoxUser.Text = mat.Groups[1].Value;
				}
				reg = new Regex(@"DS\(DS\).*=.*'(.*)'");
				mat = reg.Match(strText);
				if (mat.Success)
				{
					textBoxDS.Text = mat.Groups[1].Value;
				}
				reg = new Regex(@"LI\(LI\).*=.*'(.*)'");
				mat = reg.Match(strText);
				if (mat.Success)
				{
					textBoxLI.Text = mat.Groups[1].Value;
				}
				reg = new Regex(@"PS\(TEILE_ID\).*=.*'(.*)'");
				mat = reg.Match(strText);
				if (mat.Success)
				{
					textBoxPS.Text = mat.Groups[1].Value;
				}
				reg = new Regex(@"Q\(PRUEFMITTEL\).*=.*'(.*)'");
				mat = reg.Match(strText);
				if (mat.Success)
				{
					textBoxQPruef.Text = mat.Groups[1].Value;
				}
				reg = new Regex(@"Q\(AUFTRAGSNUMMER\).*=.*'(.*)'");
				mat = reg.Match(strText);
				if (mat.Success)
				{
					textBoxQAuftr.Text = mat.Groups[1].Value;
				}
			}

			var selectedProject = GetSelectedProject();
			if (selectedProject == null)
			{
				return;
			}
			// The path is stored on the project even when it fails validation.
			selectedProject.Value.DmisHeaderPath = textBoxDmisHeader.Text;
		}

		private void textBoxUser_TextChanged(object sender, EventArgs e)
		{
			// Validates on each keystroke and mirrors the text into the selected project.
			ValidateUser();
			var selectedProject = GetSelectedProject();
			if (selectedProject == null)
			{
				return;
			}
			selectedProject.Value.UserName = textBoxUser.Text;
		}

		private void textBoxOutputDir_TextChanged(object sender, EventArgs e)
		{
			ValidateOutputDir();
			var selectedProject = GetSelectedProject();
			if (selectedProject == null)
			{
				return;
			}
			// Stores the directory with a trailing backslash: out becomes out\, and empty text
			// becomes a single backslash.
			selectedProject.Value.OutputDir = textBoxOutputDir.Text.EndsWith(@"\") ? textBoxOutputDir.Text : textBoxOutputDir.Text + @"\";
		}

		private void toolStripMenuItemRemove_Click(object sender, EventArgs e)
		{
			RemoveSelectedScans();
		}

		private void RemoveSelectedScans()
		{
			var selectedProject = GetSelectedProject();
			if (selectedProject == null)
			{
				return;
			}
			// Removes each item by the Scan object it wraps, then rebuilds the list from the
			// project.
			foreach (var selectedScan in listBoxScans.SelectedItems.Cast<ScanItem>())
			{
				selectedProject.Value.Scans.Remove(selectedScan.Value);
			}
			RefreshScanList();
		}

		private void RefreshScanList()
		{
			var currentProject = GetSelectedProject();
			if (currentProject == null)
			{
				return;
			}

			// Create new list because we have to get rid of fullscanpath vs shortname madness
			var items = new List<ScanItem>();

			foreach (var scan in currentProject.Value.Scans)
			{
				// New ScanItems are built each time, so display names pick up current scan states
				// and the full-path setting.
				items.Add(new ScanItem(scan, SYBETROConfig.Default.ValviviaPmp.ValviviaPmpShowFullPathsInScanList));
			}
			// Resetting DataSource to null forces the list box to rebind to the new list.
			listBoxScans.DataSource = null;
			listBoxScans.DataSource = items;
			listBoxScans.DisplayMember = "DisplayName";
			listBoxScans.ValueMember = "Value";

			// Revalidates so the error icon follows scans being added or removed.
			ValidateScans();
		}

		private void buttonBrowseOutputDir_Click(object sender, EventArgs e)
		{
			var fbd = new FolderBrowserDialog();
			if (fbd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			textBoxOutputDir.Text = fbd.SelectedPath;
		}

		private void buttonBrowseDmisHeader_Click(object sender, EventArgs e)
		{
			var selectedProject = GetSelectedProject();
			if (selectedProject == null)
			{
				return;
			}
			var ofd = new OpenFileDialog();
			ofd.Multiselect = false;
			// The dialog starts at the selected project's workspace path.
			ofd.InitialDirectory = selectedProject != null ? selectedProject.Value.WorkspacePath : string.Empty;
			if (ofd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			textBoxDmisHeader.Text = ofd.FileName;
		}

		private void buttonPreviewDmisHeader_Click(object sender, EventArgs e)
		{
			if (!File.Exists(textBoxDmisHeader.Text))
			{
				return;
			}
			// Hands the header path to Process.Start to open it.
			System.Diagnostics.Process.Start(textBoxDmisHeader.Text);
		}

		private void showFullPathsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Toggles and saves the setting before the list is rebuilt, because RefreshScanList
			// reads the display mode from config.
			showFullPathsToolStripMenuItem.Checked = !showFullPathsToolStripMenuItem.Checked;
			SYBETROConfig.Default.ValviviaPmp.ValviviaPmpShowFullPathsInScanList = showFullPathsToolStripMenuItem.Checked;
			SYBETROConfig.Default.Save();

			var currentProject = GetSelectedProject();
			if (currentProject == null)
			{
				return;
			}
			foreach (var o in listBoxScans.Items)
			{
				((ScanItem) o).ShowFullPathDisplay(showFullPathsToolStripMenuItem.Checked);
			}
			RefreshScanList();
		}

		private void SerializeProjects(ProjectsDataBase projects)
		{
			try
			{
				var serializer = new XmlSerializer(typeof(ProjectsDataBase));
				// Writes the whole database to PMPSerializationData.xml in the data directory,
				// overwriting the file; failures are only logged.
				using (TextWriter writer = new StreamWriter(Base.Init.SYBETRODataDir + "PMPSerializationData.xml"))
				{
					serializer.Serialize(writer, projects);
				}
			}
			catch (Exception e)
			{
				Log.Error(e, "SerializeProjects");
			}
		}

		private ProjectsDataBase DeserializeProjects()
		{
			ProjectsDataBase projects = null;
			try
			{
				var serializer = new XmlSerializer(typeof(ProjectsDataBase));
				var serializationFilePath = Base.Init.SYBETRODataDir + "PMPSerializationData.xml";
				// A missing file or any read error yields null, which
				// MergeDeserializedAndReadedData treats as no saved data.
				if (!File.Exists(serializationFilePath))
				{
					return null;
				}
				TextReader reader = new StreamReader(serializationFilePath);
				projects = serializer.Deserialize(reader) as ProjectsDataBase;
				reader.Close();
			}
			catch (Exception e)
			{
				Log.Error(e, "DeserializeProjects");
				return null;
			}
			return projects;
		}

		private void buttonBrowseInputDir_Click(object sender, EventArgs e)
		{
			var folder = new FolderBrowserDialog();
			var lastPwk = GetSelectedProject();
			// Starts the folder dialog in the selected project's workspace directory, or with an
			// empty path when no project is selected.
			var dir = lastPwk != null ? System.IO.Path.GetDirectoryName(lastPwk.Value.WorkspacePath) : string.Empty;
			folder.SelectedPath = dir.PathToUNC();
			if (folder.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			textBoxInputDir.Text = folder.SelectedPath;
		}

		public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// ProgressPercentage is assigned unchanged as the bar value.
			progressBarMeasure.Value = e.ProgressPercentage;
		}

		public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			EnableControls();
		}

		private void ValviviaPMPAutomatedMeasure_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancels a running measurement and saves the database before the form closes.
			if (_automationProcess != null)
			{
				_automationProcess.CancelMeasure();
			}
			SerializeProjects(_projectsDataBase);
		}

		private void listBoxScans_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				RemoveSelectedScans();
			}
		}

		private void textBoxInputDir_TextChanged(object sender, EventArgs e)
		{
			// The refresh button blinks while the text differs, case-insensitively, from the
			// directory last loaded.
			buttonRefresh.EnableBlinking(!_lastInputDir.Equals(textBoxInputDir.Text, StringComparison.InvariantCultureIgnoreCase));
		}

		private void ChangedScanStateEventHandler(object sender, ValviviaPMPAutomation.ScanStateChangedEventArgs e)
		{
			// The event may arrive off the UI thread; Invoke runs the rebuild on the UI thread and
			// waits for it to finish.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(RefreshScanList));
				return;
			}
			RefreshScanList();
		}


		private void ProcessingMessageEventHandler(object sender, ValviviaPMPAutomation.ProcessinMessageEventArgs e)
		{
			// Shows the automation's current message as the progress bar caption.
			progressBarMeasure.CaptionText = e.Message;
		}

		private void listBoxScans_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Index is -1 when the list is empty, and nothing is drawn then.
			if (e.Index < 0)
			{
				return;
			}
			// The background and focus rectangle are drawn only while the list is enabled, so a
			// disabled list shows just the text.
			if (sender is ListBox lb && lb.Enabled)
			{
				e.DrawBackground();
			}

			if (sender is ListBox lb2 && lb2.Items[e.Index] is ScanItem scanItem)
			{
				// The text colour comes from the scan's state through ScanItem.GetBrush.
				var brush = scanItem.GetBrush();
				e.Graphics.DrawString(scanItem.DisplayName, e.Font, brush, e.Bounds, StringFormat.GenericDefault);
			}


			if (sender is ListBox lb3 && lb3.Enabled)
			{
				e.DrawFocusRectangle();
			}
		}

		// ReSharper disable once InconsistentNaming
		private void ExportTypeChange(bool exportAsDmo)
		{
			// Saves the export choice and enables the DMIS header controls only for DMO export.
			Properties.Settings.Default.ValviviaPMPExportDmo = exportAsDmo;
			textBoxDmisHeader.Enabled = exportAsDmo;
			buttonBrowseDmisHeader.Enabled = exportAsDmo;
			buttonPreviewDmisHeader.Enabled = exportAsDmo;
		}

		private void radioButtonDmo_CheckedChanged(object sender, EventArgs e)
		{
			// Switching buttons fires both handlers, and both pass the same value; choosing
			// FlexText gives radioButtonDmo.Checked false and !radioButtonFlexText.Checked false.
			ExportTypeChange(radioButtonDmo.Checked);
		}

		private void radioButtonFlexText_CheckedChanged(object sender, EventArgs e)
		{
			ExportTypeChange(!radioButtonFlexText.Checked);
		}

		/// <summary>
		/// Combo box entry that pairs a Project with its display text; the public parameterless
		/// constructor and settable properties let XmlSerializer rebuild it from the saved file.
		/// </summary>
		[DebuggerDisplay("{DisplayText}, Project={Value}")]
		[Serializable]
		public class ProjectItem
		{
			/// <summary>
			/// Creates a displaytext for the property panel ComboBox.
			/// </summary>
			/// <param name="pwkPath">The path to the pwk project.</param>
			/// <param name="projectName"></param>
			/// <returns></returns>
			public static string GetDisplayText(string pwkPath, string projectName)
			{
				return $"{pwkPath} - {projectName}";
			}

			public ProjectItem()
			{
			}

			public ProjectItem(ValviviaPMPAutomation.Project project)
			{
				DisplayText = GetDisplayText(project.WorkspacePath, project.Name);
				Value = project;
			}

			/// <summary>
			/// Serialized with the project and used for reselection; no shown code reassigns it
			/// after the constructor.
			/// </summary>
			public string DisplayText { get; set; }

			public ValviviaPMPAutomation.Project Value { get; set; }

			public override string ToString()
			{
				return DisplayText;
			}
		}

		/// <summary>
		/// List box entry that wraps a Scan; its display name is fixed when the item is built or
		/// when ShowFullPathDisplay is called, and it does not change by itself when the scan state
		/// changes.
		/// </summary>
		[DebuggerDisplay("{DisplayName}, Scan={Value}")]
		public class ScanItem
		{
			public ScanItem(ValviviaPMPAutomation.Scan scan, bool show_full_path = false)
			{
				Value = scan;
				ShowFullPathDisplay(show_full_path);
			}

			public void ShowFullPathDisplay(bool show = true)
			{
				var processingString = GetProcessingString();
				// Shows the full path or the name, then " - " and the state unless the state is
				// NONE; a completed scan named A shows "A - Completed".
				DisplayName = (show ? Value.Path : Value.Name) + (Value.State == ValviviaPMPAutomation.Scan.EState.NONE ? string.Empty : " - " + processingString);
			}

			private string GetProcessingString()
			{
				switch (Value.State)
				{
					case ValviviaPMPAutomation.Scan.EState.WAITING:
						return "Waiting";
					case ValviviaPMPAutomation.Scan.EState.CANCELLED:
						return "Cancelled";
					case ValviviaPMPAutomation.Scan.EState.COMPLETED:
						return "Completed";
					case ValviviaPMPAutomation.Scan.EState.PROCESSING:
						return "Processing";
					default:
						return string.Empty;
				}
			}

			/// <summary>
			/// Returns Brushes.Black for each state.
			/// </summary>
			public Brush GetBrush()
			{
				switch (Value.State)
				{
					case ValviviaPMPAutomation.Scan.EState.WAITING:
						return Brushes.Black;
					case ValviviaPMPAutomation.Scan.EState.CANCELLED:
						return Brushes.Black;
					case ValviviaPMPAutomation.Scan.EState.COMPLETED:
						return Brushes.Black;
					case ValviviaPMPAutomation.Scan.EState.PROCESSING:
						return Brushes.Black;
					default:
						return Brushes.Black;
				}
			}

			public string DisplayName { get; private set; }

			public ValviviaPMPAutomation.Scan Value { get; private set; }
		}
	}
}
