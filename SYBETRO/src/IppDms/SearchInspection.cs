/*
 * A modal dialog finds measurements for an inspection plan and loads the chosen ones as
 * containers. ShowInterop fills the plan fields from a plan string and shows the window modally.
 * It then returns whatever BtnImport_Click stored in _dmsInspections before it closed the window.
 * On load the project and site lists are filled, and choosing a project refills the production
 * state and database lists. btnSearch_Click builds equality filters from the fields, queries the
 * extension service off the UI thread and fills the Inspections resource collection, which the
 * import step reads back through the list selection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms.Integration;
using SYBETRO.IO.IppDms;
using SYBETRO.IO.IppDmsExt;
using SYBETRO.Properties;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.IppDms
{
    public partial class SearchInspection
    {
        /// <summary>
        /// Holds the result that ShowInterop returns; it is cleared at the start of each import and
        /// stays empty if the window closes without a successful import.
        /// </summary>
        private readonly List<DmsInspectionContainer> _dmsInspections = new List<DmsInspectionContainer>();

        /// <summary>
        /// Filled lazily by ClientExt and kept for later calls.
        /// </summary>
        private WebServiceExtensionsImplClient _clientExt;
        /// <summary>
        /// Set by ShowInterop before the window loads; Window_Loaded passes it to SelectProject to
        /// preselect the project with that name.
        /// </summary>
        private string _inputArgumentTask = "";

        public SearchInspection()
        {
            InitializeComponent();
            // Points Inspections at the collection declared in the window resources, so items
            // added in code appear in controls bound to that resource.
            Inspections = (InspectionColl)Resources["Inspections"];
        }

        /// <summary>
        /// Takes the client from IppConnection on first use and caches it; if none is available the
        /// window is closed and null is still returned.
        /// </summary>
        private WebServiceExtensionsImplClient ClientExt
        {
            get
            {
                if (_clientExt == null)
                {
                    _clientExt = IppConnection.ClientExt;
                }
                if (_clientExt == null)
                {
                    Close();
                }

                return _clientExt;
            }
        }

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private InspectionColl Inspections { get; set; }

        /// <summary>
        /// Fills the search fields from the plan string, shows the dialog modally and, once it
        /// closes, returns the imported containers.
        /// </summary>
        public static List<DmsInspectionContainer> ShowInterop(string task, string plan)
        {
            var searchInspection = new SearchInspection { _inputArgumentTask = task };

            var c = new DmsInspectionContainer.IxvivanRefNumberZiVersion(plan);

            searchInspection.TxtNumber.Text = c.ReferenceNumber;
            searchInspection.TxtIndex.Text = c.Zi;
            searchInspection.TxtVersion.Text = c.Vn;
            searchInspection.TxtName.Text = c.Description;

            // Lets keyboard input reach this WPF window when it is opened from a Windows Forms
            // host.
            ElementHost.EnableModelessKeyboardInterop(searchInspection);
            // Blocks until the window closes; BtnImport_Click closes it after filling
            // _dmsInspections.
            searchInspection.ShowDialog();
            return searchInspection._dmsInspections;
        }

        /// <summary>
        /// The button is disabled while loading runs, so a repeated click returns at the guard
        /// below.
        /// </summary>
        private async void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            if (!BtnImport.IsEnabled)
                return;

            if (string.IsNullOrEmpty(TxtNumber.Text))
            {
                Log.Error(Res.NoVlaidCpRefNo, nameof(BtnImport_Click));
                return;
            }

            BtnImport.IsEnabled = false;
            BtnImport.Content = Res.Importing;

            try
            {
                var selectedInspections = new List<ippMeasurement>();
                // Only ippMeasurement entries are kept, so other items in the selection are
                // ignored.
                foreach (var item in LstInspections.SelectedItems)
                {
                    if (item is ippMeasurement ism)
                    {
                        selectedInspections.Add(ism);
                    }
                }

                if (selectedInspections.Count == 0)
                {
                    MessageBox.Show(this, Res.PleaseSelectItem);
                    return;
                }

                _dmsInspections.Clear();
                foreach (var ism in selectedInspections)
                {
                    // Each measurement's plan is looked up again by reference number plus that
                    // measurement's version and change index. The found plan's UUID and the
                    // measurement id then load the container. Loads are awaited one at a time, so
                    // the result order follows the selection.
                    var dmsInspection = await IppConnection.LoadInspectionPlanContainer(IppConnection.SearchInspectionPlan(TxtNumber.Text, ism.versionId, ism.changeIndex).SystemID.uuid, ism.id);
                    _dmsInspections.Add(dmsInspection);
                }

                // The window closes only after every load succeeded; on an exception it stays open
                // and _dmsInspections may hold only the containers loaded so far.
                Close();
            }
            catch(Exception ex)
            {
                Log.Error("Error while loading Inspection!" + ex.Message, ex, nameof(BtnImport_Click));
            }
            finally
            {
                // Runs even after the early return for an empty selection, so the button always
                // gets its text and enabled state back.
                BtnImport.Content = Res.Import;
                BtnImport.IsEnabled = true;
            }
        }

        /// <summary>
        /// Opens the plan picker with the current fields and project as a starting point; if it
        /// returns null the fields stay unchanged.
        /// </summary>
        private void BtnSearchPlan_Click(object sender, RoutedEventArgs e)
        {
            // Earlier results belonged to the previous plan, so they are dropped.
            Inspections.Clear();

            var project = "";
            if (CmbProject.SelectedItem is PsContextHelper psC)
                project = psC.Context.Project;

            var ri = new DmsInspectionContainer.IxvivanRefNumberZiVersion(TxtNumber.Text, TxtIndex.Text, TxtVersion.Text, TxtName.Text);

            var plan = SearchInspectionPlan.ShowSelect(project, ri);

            if (plan == null)
                return;

            TxtNumber.Text = plan.Number;
            TxtName.Text = plan.Plan.name;
            TxtIndex.Text = plan.ZI;
            TxtVersion.Text = plan.VN.ToString();

            // Changing the project selection triggers CmbProject_SelectionChanged, which reloads
            // the production states and databases.
            SelectProject(plan.Project);
        }

        /// <summary>
        /// Compares each item's context project with the given name; when several match, the last
        /// one stays selected, and when none match the selection is left as it was.
        /// </summary>
        private void SelectProject(string project)
        {
            foreach (var li in CmbProject.Items)
            {
                if((li as PsContextHelper)?.Context.Project == project)
                    CmbProject.SelectedItem = li;
            }

        }

        private void BtnResetPlan_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If the combo holds no items this indexer throws, and the catch only logs it.
                CmbProject.SelectedItem = CmbProject.Items[0];
                TxtNumber.Text = "";
                TxtName.Text = "";
                TxtIndex.Text = "";
                TxtVersion.Text = "";
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(BtnResetPlan_Click));
            }
        }

        private async void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(TxtNumber.Text))
                {
                    Log.Error(Res.NoVlaidCpRefNo, nameof(btnSearch_Click));
                    return;
                }

                BtnSearch.IsEnabled = false;
                BtnSearch.Content = Res.Searching;
                // Import stays disabled until this search yields results, so rows from an old list
                // cannot be imported mid-search.
                BtnImport.IsEnabled = false;

                Inspections.Clear();
                var filter = new List<KeyValueOperator>();

                // Every filter is an equality condition, and AddFilter skips null or empty values,
                // so a blank field adds no condition.
                AddFilter(filter, "CpRefNumber", TxtNumber.Text);

                // Index 0 is the "Any" placeholder, so only a real choice adds a filter.
                if (CmbEmilDb.SelectedIndex > 0)
                { 
                    AddFilter(filter, "DbServerId", (CmbEmilDb.SelectedItem as ippDbServer)?.id);
                }

                AddFilter(filter, "PartId", TxtPieceId.Text);

                AddFilter(filter, "MaxMeasurements", TxtMaxNum.Text);

                if (CmbPlace.SelectedIndex > 0)
                { 
                    AddFilter(filter, "SiteKey", CmbPlace.SelectedItem is ippLocation ipl ? ipl.locationKey : null);
                }

                if (CmbProdState.SelectedIndex > 0)
                { 
                    AddFilter(filter, "ProductionState", CmbProdState.SelectedItem is ippDefaultValue ipd ? ipd.attributeValue : null);
                }

                // The blocking service call runs on a worker thread so the window stays
                // responsive; execution resumes on the UI thread for the list updates.
                var res = await Task.Run(() => ClientExt.searchMeasurements(filter.ToArray()));

                if (res != null)
                {
                    foreach (var ipp in res)
                    {
                        // Change index and version are matched here on the client, not in the
                        // service filter. For example, TxtIndex "B" skips a result with
                        // changeIndex "A", while an empty field keeps every result.
                        if(!string.IsNullOrEmpty(TxtIndex.Text) && ipp.changeIndex != TxtIndex.Text)
                            continue;
                        
                        if (!string.IsNullOrEmpty(TxtVersion.Text) && ipp.versionId != TxtVersion.Text)
                            continue;

                        Inspections.Add(ipp);
                    }
                }

                if (!Inspections.Any())
                {
                    MessageBox.Show(this, Res.NoInspectionfound);
                    // Returning here leaves Import disabled, since there is nothing to select.
                    return;
                }
                
                BtnImport.IsEnabled = true;
            }
            catch (Exception ex)
            {
                Log.Error("The following exception occoured while searching for Inspections: " + ex.Message, ex, nameof(btnSearch_Click));
            }
            finally
            {
                BtnSearch.Content = Res.Search;
                BtnSearch.IsEnabled = true;
            }
        }

        /// <summary>
        /// Adds one "key = value" condition; for example, "PartId" with value 123 adds PartId =
        /// "123", while a null value or empty text adds nothing.
        /// </summary>
        private void AddFilter(ICollection<KeyValueOperator> list, string key, object value)
        {
            if (value == null)
                return;

            var str = value.ToString();

            if (string.IsNullOrEmpty(str))
                return;

            list.Add(new KeyValueOperator() { Key = key, Operator = "=", Value = str });
        }

        /// <summary>
        /// Resets only the search filters; the plan fields are cleared by BtnResetPlan_Click.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CmbEmilDb.SelectedIndex = 0;
                CmbPlace.SelectedIndex = 0;
                CmbProdState.SelectedIndex = 0;
                TxtMaxNum.Text = "";
                TxtPieceId.Text = "";
                DtStart.SelectedDate = null;
                DtEnd.SelectedDate = null;
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(btnReset_Click));
            }
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Placeholder entry shown until LoadProductStructureContexts fills the combo.
                CmbProject.Items.Add(Res.LoadingProjects);
                CmbProject.SelectedItem = CmbProject.Items[0];
                BtnSearch.IsEnabled = true;

                await IppConnection.SetLoginUserAsync();
                await IppConnection.LoadProductStructureContexts(CmbProject);

                // This must follow the context load, because SelectProject can only match items
                // already in the combo.
                SelectProject(_inputArgumentTask);

                // The extension login has to come before the location request, which goes through
                // the extension client.
                await IppConnection.SetLoginUserExtAsync();

                var resLoc = await IppConnection.ClientExt.getLocationsAsync("");

                CmbPlace.Items.Clear();
                CmbPlace.DisplayMemberPath = nameof(ippLocation.name);

                // Kept at index 0 so btnSearch_Click treats index 0 as no site filter.
                CmbPlace.Items.Add(new ippLocation() { locationKey = Res.Any });

                foreach (var li in resLoc.@return)
                {
                    // The display text becomes "key | name"; for example, key "K1" with name
                    // "Plant" shows as "K1 | Plant".
                    li.name = li.locationKey + " | " + li.name;
                    CmbPlace.Items.Add(li);
                }
            }
            catch (Exception ex)
            {
                Log.Error("The following error occoured while searching for Projects: " + ex.Message, ex, nameof(Window_Loaded));
                // Any failure during loading also resets the stored login data.
                IppUserData.ResetData();
            }
        }

        /// <summary>
        /// Both dependent lists are cleared first, so a selection that is not a context, such as
        /// the loading placeholder, leaves them empty.
        /// </summary>
        private async void CmbProject_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                CmbProdState.Items.Clear();
                CmbEmilDb.Items.Clear();

                if (!(CmbProject.SelectedItem is PsContextHelper psc))
                    return;

                var resProdState = await IppConnection.ClientExt.getProductionStatesAsync(psc.Context.Project);

                CmbProdState.DisplayMemberPath = nameof(ippDefaultValue.descriptionGerman);
                CmbProdState.Items.Add(new ippDefaultValue() { descriptionGerman = Res.Any });
                foreach (var li in resProdState.@return)
                {
                    CmbProdState.Items.Add(li);
                }

                var resProductStruc = await IppConnection.ClientExt.searchProjectDatabasesAsync(psc.Context.SystemID.uuid);

                // Cleared again after the awaits, since another selection change may have added
                // items in the meantime.
                CmbEmilDb.Items.Clear();
                
                CmbEmilDb.DisplayMemberPath = nameof(ippDbServer.name);
                CmbEmilDb.Items.Add(new ippDbServer() { name = Res.Any });

                // When the service returns no database list, only the "Any" placeholder remains.
                if (resProductStruc?.@return != null)
                { 
                    foreach (var li in resProductStruc.@return)
                    {
                        CmbEmilDb.Items.Add(li);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(CmbProject_SelectionChanged));
            }
        }
    }
}
