/*
 * A WPF dialog that searches the I++ DMS service for inspection plans. ShowImport imports the
 * chosen plan, and ShowSelect returns the selected list entry. On load it resolves the service
 * client, refreshes the login and fills the project combo box. A search builds a
 * key/operator/value request from the project, the text boxes in _searchCriterias, maturity and
 * the owner options, then fills InspectionPlans with the results. Import and Select stay disabled
 * until a search returns at least one plan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using SYBETRO.Forms;
using SYBETRO.IO.IppDms;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem.DLog;
using InspectionPlan = SYBETRO.IO.IppDms.InspectionPlan;
using KeyValuePair = SYBETRO.IO.IppDms.KeyValuePair;

namespace SYBETRO.IppDms
{
	/// <summary>
	///     Interaction logic for SearchInspectionPlan.xaml
	/// </summary>
	public partial class SearchInspectionPlan : Window
	{
		private IppDmsServicePortTypeClient _client;

		/// <summary>
		/// Maps each request key to the control that supplies its value; CreateRequest and
		/// btnReset_Click both walk this list, so a new text filter only needs an entry here.
		/// </summary>
		private readonly List<IppSearchCriteria> _searchCriterias = new List<IppSearchCriteria>();

		private static readonly Logger Log = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Project name passed in by ShowSelect and applied once the projects are loaded; stays
		/// empty for ShowImport.
		/// </summary>
		private string _inputArgumentTask = "";
		public SearchInspectionPlan()
		{
			InitializeComponent();
			InspectionPlans = (InspectionPlans) Resources["InspectionPlans"];
			_searchCriterias.AddRange(new []
			{
				new IppSearchCriteria("CpRefNumber", TxtNumber, "="),
				new IppSearchCriteria("DrawingIndex", TxtIndex, "="),
				new IppSearchCriteria("VersionNumber", TxtVersion, "="),
				new IppSearchCriteria("Name", TxtName, "=")
			});

			// Gültige Zertifikate aktivieren
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			// These ServicePointManager settings are process-wide: only TLS 1.2 is used, and a
			// server certificate is accepted only when no SSL policy error is reported.
			ServicePointManager.ServerCertificateValidationCallback = (c, d, e, f) => { return f == SslPolicyErrors.None; };

		}

		private InspectionPlans InspectionPlans { get; set; }
		private DmsInspectionContainer Inspection { get; set; }

		public static DmsInspectionContainer ShowImport()
		{
			SearchInspectionPlan c = new SearchInspectionPlan();
			ElementHost.EnableModelessKeyboardInterop(c);
			c.BtnSelect.Visibility = Visibility.Collapsed;
			c.ShowDialog();
			// Null unless an import completed before the window closed.
			return c.Inspection;
		}

		public static DmsInspectionPlanHelper ShowSelect(string project, DmsInspectionContainer.IxvivanRefNumberZiVersion plan)
		{
			SearchInspectionPlan c = new SearchInspectionPlan();
			ElementHost.EnableModelessKeyboardInterop(c);
			c.BtnImport.Visibility = Visibility.Collapsed;

			c._inputArgumentTask = project;
			c.TxtNumber.Text = plan.ReferenceNumber;
			c.TxtIndex.Text = plan.Zi;
			c.TxtVersion.Text = plan.Vn;
			c.TxtName.Text = plan.Description;
			
			c.ShowDialog();
			// Returns whatever entry is selected when the dialog closes, or null if none is.
			return c.LstInspectionPlans.SelectedItem as DmsInspectionPlanHelper;
		}

		private IppDmsServicePortTypeClient Client
		{
			get
			{
				if (_client == null)
				{
					_client = IppConnection.Client;
				}

				// Closing here makes the getter return null; Window_Loaded checks for this and
				// returns with Search left disabled.
				if (_client == null)
				{
					Close();
				}

				return _client;
			}
		}


		private void BtnSelect_Click(object sender, RoutedEventArgs e)
		{
			if (!(LstInspectionPlans.SelectedItem is DmsInspectionPlanHelper))
			{
				MessageBox.Show(this, Properties.Res.PleaseSelectItem);
				return;
			}

			Close();
		}

		private async void BtnImport_Click(object sender, RoutedEventArgs e)
		{
			// The double-click handler calls this directly, so this check stops a second import
			// while one is running.
			if (!BtnImport.IsEnabled)
			{
				return;
			}

			BtnImport.IsEnabled = false;
			BtnImport.Content = Properties.Res.Importing;

			try
			{
				DmsInspectionPlanHelper plan = LstInspectionPlans.SelectedItem as DmsInspectionPlanHelper;
				if (plan == null)
				{
					MessageBox.Show(this, Properties.Res.PleaseSelectItem);
					return;
				}

				// Inspection is set only on success. On failure the error is logged and the window
				// stays open, and finally restores the button, also after the early return above.
				Inspection = await IppConnection.LoadInspectionPlanContainer(plan.Plan.SystemID.uuid, 0);
				Close();
			}
			catch (Exception ex)
			{
				Log.Error("Error while loading Inspection-Plan! Details: " + ex.Message, ex, "BtnImport_Click");
			}
			finally
			{
				BtnImport.Content = Properties.Res.Import;
				BtnImport.IsEnabled = true;
			}
		}

		private async void btnSearch_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				BtnSearch.IsEnabled = false;
				BtnSearch.Content = Properties.Res.Searching;
				BtnImport.IsEnabled = false;
				BtnSelect.IsEnabled = false;


				// Earlier results are dropped first, so a failed search leaves an empty list with
				// Import and Select disabled.
				InspectionPlans.Clear();
				await IppConnection.SetLoginUserAsync();

				PsContextHelper psc = CmbProject.SelectedItem as PsContextHelper;
				var csr = CreateRequest(IppConnection.User, psc);
				// An empty key list is never sent; it occurs only when no project, text, maturity
				// or owner filter is set.
				if (!csr.SearchKeyList.Any())
				{
					MessageBox.Show(this, Properties.Res.NoInspectionPlanfound);
					return;
				}


				searchInspectionPlansResponse resp = await Client.searchInspectionPlansAsync(csr);

				var status = resp.ReturnStatus;
				// Lifted comparisons with a null status are false, so a missing status counts as
				// success; negative is an error and stops, positive is a warning and continues.
				if (status?.status < 0)
				{
					string msg = $"The Service returned the following Error: [{status.status}] {status.Message}";
					Log.Error(msg, "btnSearch_Click");
					return;
				}

				if (status?.status > 0)
				{
					string msg = $"The Service returned the following Warning: [{status.status}] {status.Message}";
					Log.Warn(msg, "btnSearch_Click");
				}

				foreach (var ip in resp.InspectionPlanList)
				{
					// With a project selected, every plan gets that project; otherwise it gets the
					// project of the first context whose uuid matches the plan's first inspection
					// task reference, or null if none does.
					string project = psc?.Context.Project ?? IppConnection.ProductStructureContexts.FirstOrDefault(context => context.SystemID.uuid == ip.InspectionTask_ref?.FirstOrDefault()?.uuid)?.Project;
					InspectionPlans.Add(new DmsInspectionPlanHelper(ip, project));
				}

				if (!InspectionPlans.Any()) // No Inspection Plans found
				{
					MessageBox.Show(this, Properties.Res.NoInspectionPlanfound);
					return;
				}

				BtnImport.IsEnabled = true;
				BtnSelect.IsEnabled = true;
			}
			catch (Exception ex)
			{
				Log.Error("The following exception occoured while searching for InspectionPlans: " + ex.Message, ex, "btnSearch_Click");
			}
			finally
			{
				BtnSearch.Content = Properties.Res.Search;
				BtnSearch.IsEnabled = true;
			}
		}

		/// <summary>
		/// Erstellt die komplette Suchanfrage
		/// </summary>
		/// <param name="psc">Der ausgewählte Itemcontext. Wenn null, wird mit allen Items gesucht, sonst nur mit dem Items des Sets, zu dem der Context gehört.</param>
		private searchInspectionPlansRequest CreateRequest(IppUserData usr, PsContextHelper psc)
		{
			// For example, number 123 with Own checked and no project gives two keys: CpRefNumber
			// = 123 and Email = the resolved logon of usr.
			List<KeyValueOperator> searchItems = new List<KeyValueOperator>();

			// Wenn ein Context gefunden wurde, dann hinzufügen
			if (psc != null)
			{
				searchItems.Add(new KeyValueOperator
				{
					Key      = "ProjectId",
					Operator = "=",
					Value    = psc.Context.SystemID.uuid
				});
			}

			// Alle Suchparameter durchgehen
			foreach (IppSearchCriteria criteria in _searchCriterias)
			{
				string val = null;
				// Only TextBox controls yield a value; any other control leaves val null, and it
				// is skipped like an empty box.
				TypeSwitch.Do(criteria.Control,
					TypeSwitch.Case<TextBox>(c => val = c.Text),
					TypeSwitch.Default(() => { }));
				if (!string.IsNullOrEmpty(val))
				{
					searchItems.Add(new KeyValueOperator
					{
						Key      = criteria.Key,
						Operator = criteria.Operator,
						Value    = val
					});
				}
			}

			// Maturity
			if (CmbMaturity.SelectedIndex > 0)
			{
				// Index 0 adds no Status filter; any later choice sends that item's text.
				searchItems.Add(new KeyValueOperator
				{
					Key      = "Status",
					Operator = "=",
					Value    = (CmbMaturity.SelectedItem as ComboBoxItem)?.Content?.ToString()
				});
			}

			// Email / Owner
			if (OptOwn.IsChecked == true)
				searchItems.Add(new KeyValueOperator
				{
					Key      = "Email",
					Operator = "=",
					Value    = usr.IppLogonResolved
				});
			else if (OptName.IsChecked == true && !string.IsNullOrEmpty(TxtOwnerName.Text))
				searchItems.Add(new KeyValueOperator
				{
					Key      = "Email",
					Operator = "=",
					Value    = TxtOwnerName.Text
				});

			// When neither Own nor Name with a non-empty owner text applies, no Email key is sent.
			return new searchInspectionPlansRequest
			{
				Sender        = IppConnection.SenderAppId,
				SearchKeyList = searchItems.ToArray()
			};
		}

		private void btnReset_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				foreach (IppSearchCriteria criteria in _searchCriterias)
				{
					TypeSwitch.Do(criteria.Control,
						TypeSwitch.Case<TextBox>(c => c.Text = ""),
						TypeSwitch.Default(() => { }));
				}

				TxtOwnerName.Text     = "";
				OptAll.IsChecked      = true;
				// Throws if the combo box is empty, and the catch only logs that; CmbMaturity is
				// left as it is.
				CmbProject.SelectedItem = CmbProject.Items[0];
			}
			catch (Exception ex)
			{
				Log.Error(ex, "btnReset_Click");
			}
		}


		private async void Window_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				// The placeholder keeps the combo box non-empty while projects load; Search stays
				// off until the login is refreshed.
				CmbProject.Items.Add(Properties.Res.LoadingProjects);
				CmbProject.SelectedItem = CmbProject.Items[0];
				BtnSearch.IsEnabled     = false;

				if (Client == null)
				{
					return;
				}

				await IppConnection.SetLoginUserAsync();

				BtnSearch.IsEnabled = true;

				await IppConnection.LoadProductStructureContexts(CmbProject);

				// Wenn das Fenster aus dem Plugin heraus geöffnet wurde, dann das entsprechende auswählen
				SelectProject(_inputArgumentTask);
			}
			catch (Exception ex)
			{
				Log.Error("The following error occoured while searching for Projects: " + ex.Message, ex, "Window_Loaded");
				// Clearing the cached user choice makes the next opening reload the configuration
				// and, with several sets, ask again.
				IppUserData.ResetData();
				Close();
			}
		}


		private void SelectProject(string project)
		{
			foreach (object o in CmbProject.Items)
			{
				// Non-context items such as the loading placeholder give null and never match a
				// non-null name; with several matches the last one stays selected.
				if ((o as PsContextHelper)?.Context.Project == project)
				{
					CmbProject.SelectedItem = o;
				}
			}
		}

		private void LstInspectionPlans_DoubleClick(object sender, MouseButtonEventArgs e)
		{
			// ShowImport hides Select and ShowSelect hides Import, so in either mode only one of
			// these handlers runs.
			if (BtnImport.IsVisible)
			{
				BtnImport_Click(sender, e);
			}

			if (BtnSelect.IsVisible)
			{
				BtnSelect_Click(sender, e);
			}
		}
	}
}
