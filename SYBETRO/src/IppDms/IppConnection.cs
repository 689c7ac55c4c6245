/*
 * Wraps two SOAP service clients for an inspection-plan document service and uses them to search
 * and load inspection plans, product structures, inspection task lists and inspections. Both
 * clients are lazily created static singletons built from the cached user configuration, and
 * everything here is static, including the shared sender identity and the last loaded product
 * structure contexts. LoadInspectionPlan sets the session login user, searches by number, version
 * and index, then blocks while LoadInspectionPlanContainer awaits the individual loaders one after
 * another. Service status codes below zero are errors and above zero are warnings; some methods
 * throw on errors, others log and return null.
 */
using System;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Controls;
using SYBETRO.IO.IppDms;
using SYBETRO.IO.IppDmsExt;
using SYBETRO.Properties;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.IppDms
{
    public class IppConnection
    {
        /// <summary>
        /// Shared sender identity passed with every request; both client getters overwrite AppID
        /// with the configured IppAppId, while Domain keeps its initial value.
        /// </summary>
        public static Sender SenderAppId = new Sender {AppID = "YOUR_APP_ID", Domain = "Sample_Domain"};
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Cached once it is non-null and never reloaded afterwards.
        /// </summary>
        private static IppUserData _user;

        /// <summary>
        /// Filled only by LoadProductStructureContexts; stays null until a non-empty result
        /// arrives, and an empty response leaves the previous array in place.
        /// </summary>
        public static ProductStructureContext[] ProductStructureContexts;

        /// <summary>
        ///     get: Retun or create User Config
        /// </summary>
        public static IppUserData User
        {
            // If UserData yields null, _user stays null and the next access tries again.
            get { return _user ?? (_user = IppUserData.UserData); }
        }

        /// <summary>
        /// Built once by the Client getter and reused for all later calls, so the session login
        /// user set on it persists across calls.
        /// </summary>
        private static IppDmsServicePortTypeClient _client;

        /// <summary>
        ///     get: Return or Create Client Instance
        /// </summary>
        public static IppDmsServicePortTypeClient Client
        {
            get
            {
                if (_client != null) return _client;

                // HTTPS transport with basic authentication and cookies allowed; replies larger
                // than 10,000,000 bytes exceed the receive quota and fail.
                var basic = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                basic.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                basic.AllowCookies = true;
                basic.MaxReceivedMessageSize = 10000000;

                // Without user data nothing is built or cached, so a later access retries once
                // configuration exists.
                if (User == null) return null;

                SenderAppId.AppID = User.IppAppId;

                // Url and Path are concatenated with no separator added, so the configuration must
                // supply any slash between them.
                _client = new IppDmsServicePortTypeClient(basic, new EndpointAddress(User.Url + User.Path));
                if (_client.ClientCredentials != null)
                {
                    // The application ID serves as the basic-auth user name and the application
                    // key as the password.
                    _client.ClientCredentials.UserName.UserName = User.IppAppId;
                    _client.ClientCredentials.UserName.Password = User.IppAppKey;
                }

                return _client;
            }
        }

        /// <summary>
        /// Separate client with its own session, so a login user set on Client does not carry over
        /// here.
        /// </summary>
        private static WebServiceExtensionsImplClient _clientExt;


        /// <summary>
        ///     get: Return or Create Extended Client Instance
        /// </summary>
        public static WebServiceExtensionsImplClient ClientExt
        {
            get
            {
                if (_clientExt != null) return _clientExt;

                var basic = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                basic.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                basic.AllowCookies = true;
                basic.MaxReceivedMessageSize = 10000000;

                if (User == null) return null;

                SenderAppId.AppID = User.IppAppId;

                // Same binding and credentials as Client; only the endpoint suffix differs, taken
                // from PathExt.
                _clientExt = new WebServiceExtensionsImplClient(basic,
                    new EndpointAddress(User.Url + User.PathExt));
                if (_clientExt.ClientCredentials != null)
                {
                    _clientExt.ClientCredentials.UserName.UserName = User.IppAppId;
                    _clientExt.ClientCredentials.UserName.Password = User.IppAppKey;
                }

                return _clientExt;
            }
        }

        /// <summary>
        ///     Load a complete Inspection Plan structure via synchron Service calls
        /// </summary>
        /// <param name="number">Inspection Plan number</param>
        /// <param name="version">Inspection Plan version</param>
        /// <param name="index">Inspection Plan drawing index</param>
        /// <param name="loginUser">Inspection Plan responsible login user</param>
        /// <returns></returns>
        public static DmsInspectionContainer LoadInspectionPlan(string number, string version, string index,
            string loginUser)
        {
            // Set Login User in Service Session
            if (string.IsNullOrEmpty(User.IppLogon))
                Client.setLoginUser(loginUser);
            else
                throw new Exception("The I++ Configuration File already contains a technical user login! " +
                                    "You are not allowed to connect to I++ Service with a different user! If you are trying to import an eImport file " +
                                    "please ask your IT department for a valid I++ user configuration file without predefined user.");

            // Load first Inspection Plan by these Search terms
            var result = SearchInspectionPlan(number, version, index);

            // By this point the login user is set and result is the first search match. The async
            // load runs on a pool thread so its awaits do not resume on a caller's synchronization
            // context that Wait is blocking; any failure surfaces from Wait wrapped in an
            // AggregateException.
            var task = Task.Run(() => LoadInspectionPlanContainer(result.SystemID.uuid));
            task.Wait();

            return task.Result;
        }

        /// <summary>
        ///     Search an Inspection Plans via synchron Service calls
        /// </summary>
        /// <param name="number">Inspection Plan number</param>
        /// <param name="version">Inspection Plan version</param>
        /// <param name="index">Inspection Plan drawing index</param>
        /// <returns></returns>
        public static InspectionPlan SearchInspectionPlan(string number, string version, string index)
        {
            // Three equality filters on reference number, drawing index and version; the values
            // are passed unchecked, so null or empty arguments go to the service as they are.
            var ippDmsKeyValueOperator = new[]
            {
                new KeyValueOperator {Key = "CpRefNumber", Operator = "=", Value = number},
                new KeyValueOperator {Key = "DrawingIndex", Operator = "=", Value = index},
                new KeyValueOperator {Key = "VersionNumber", Operator = "=", Value = version}
            };

            var status = Client.searchInspectionPlans(ippDmsKeyValueOperator, SenderAppId, new Extension(),
                out var result);
            
            // A null status makes the lifted comparison false, so a missing status counts neither
            // as error nor as warning.
            if (status?.status < 0)
                throw new Exception(string.Format("The Service returned the following Error: [{0}] {1}",
                    status.status, status.Message));

            if (status?.status > 0)
                Log.Warn(
                    string.Format("The Service returned the following Warning: [{0}] {1}", status.status,
                        status.Message), nameof(SearchInspectionPlan));

            // Both a null array and an empty array end the search with an exception instead of
            // returning null.
            if (result == null || result.Length == 0)
                throw new Exception("No Inspection Plan found! CpRefNumber:" + number + " DrawingIndex:" + index +
                                    " version:" + version);

            // Multiple matches only produce a warning; the first element in service order is
            // returned.
            if (result.Length > 1)
                Log.Warn(
                    "The Service returned multiple Inspection Plans! CpRefNumber:" + number + " DrawingIndex:" +
                    index + " version:" + version, nameof(SearchInspectionPlan));

            return result.First();
        }


        /// <summary>
        ///     Set Service Session Login User asynchronously
        /// </summary>
        public static async Task SetLoginUserAsync()
        {
            // An empty resolved logon throws before the service is contacted.
            var logonUser = User.IppLogonResolved;

            if (string.IsNullOrEmpty(logonUser))
                throw new Exception("The I++ Configuration File doesn't contain a technical user login! " +
                                    "Please ask your IT department for a valid I++ user configuration file with a predefined IppLogon.");

            // Sets the login user for the Client session only; the extended client needs
            // SetLoginUserExtAsync.
            await Client.setLoginUserAsync(logonUser);
        }

        /// <summary>
        ///     Set Service Session Login User of Extended Client asynchronously
        /// </summary>
        public static async Task SetLoginUserExtAsync()
        {
            var logonUser = User.IppLogonResolved;

            if (string.IsNullOrEmpty(logonUser))
                throw new Exception("The I++ Configuration File doesn't contain a technical user login! " +
                                    "Please ask your IT department for a valid I++ user configuration file with a predefined IppLogon.");

            // Same check as SetLoginUserAsync, but the login goes to the ClientExt session.
            await ClientExt.setLoginUserAsync(logonUser);
        }

        /// <summary>
        ///     Load available Product Structure Context List via asynchronous Service calls
        /// </summary>
        /// <param name="comboBox">Dropdown Box for visualizing the available Product Structure Contexts</param>
        /// <returns></returns>
        public static async Task LoadProductStructureContexts(ComboBox comboBox)
        {
            var request = new readAllPScontextsRequest(SenderAppId, new Extension());
            var response = await Client.readAllPScontextsAsync(request);

            // The negated lifted comparison is true for a null response, null list or zero length,
            // so all three log an error and return, leaving the combo box and
            // ProductStructureContexts unchanged.
            if (!(response?.AllPScontexts?.ProductStructureContext?.Length > 0))
            {
                Log.Error("No Projects for Login-User '" + User.IppLogonResolved + "' found! Please contact MDM Support!", nameof(LoadProductStructureContexts));
                return;
            }

            ProductStructureContexts = response.AllPScontexts.ProductStructureContext;

            // Touches the ComboBox after an await, so the call must start on the UI thread for the
            // continuation to resume there.
            comboBox.Items.Clear();
            comboBox.Items.Add(Res.Any);
            foreach (var context in ProductStructureContexts)
                comboBox.Items.Add(new PsContextHelper(context));
            // Selects index 0, the Any entry, so no specific context is preselected.
            comboBox.SelectedItem = comboBox.Items[0];
        }

        /// <summary>
        ///     Load a complete Inspection Plan structure via asynchronous Service calls
        /// </summary>
        /// <param name="uuid">Inspection Plan technical uid</param>
        /// <param name="inspectionId"></param>
        /// <returns></returns>
        public static async Task<DmsInspectionContainer> LoadInspectionPlanContainer(string uuid, int inspectionId = 0)
        {
            // The loaders run one after another; each may yield null, and the container is still
            // returned with whatever was loaded.
            var inspection = new DmsInspectionContainer();
            // Null when the service reports an error status.
            inspection.InspectionPlan = await LoadInspectionPlanAsync(uuid);
            // The plan uuid itself is sent as the product structure node ID.
            inspection.ProductStructure = await LoadProductStructure(uuid);
            // Uses only the first task reference; a null plan or an empty reference list yields a
            // null id, and the task list then stays null.
            inspection.InspectionTasks = await LoadInspectionTaskList(inspection.InspectionPlan?.InspectionTask_ref
                ?.FirstOrDefault()?.uuid);

            // Zero means no inspection is loaded; for example 42 is passed on as the filter id
            // "42".
            if (inspectionId != 0)
                inspection.Inspection = await LoadInspectionAsync(inspectionId.ToString());

            return inspection;
        }

        /// <summary>
        ///     Load Product Structure Context from Service
        /// </summary>
        /// <param name="id">ID Product Structure Node</param>
        /// <returns>Product Structure Context or NULL</returns>
        private static async Task<ProductStructure> LoadProductStructure(string id)
        {
            // Any exception, including transport failures, is logged and turned into null, so the
            // container load continues.
            try
            {
                var requestPs = new loadProductStructuresRequest
                {
                    PSnodeID = new ID4Referencing {uuid = id},
                    Mode = "r_locked",
                    Sender = SenderAppId
                };

                var responsePs = await Client.loadProductStructuresAsync(requestPs);
                // Only the first returned product structure is kept; null when none.
                return responsePs.ProductStructures?.ProductStructure?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(LoadProductStructure));
                return null;
            }
        }

        /// <summary>
        ///     Load Inspection Task List from Service
        /// </summary>
        /// <param name="id">ID Task List</param>
        /// <returns>Task List or NULL</returns>
        private static async Task<InspectionTaskList> LoadInspectionTaskList(string id)
        {
            try
            {
                // An empty id skips the call and returns null.
                if (string.IsNullOrEmpty(id)) return null;
                var requestInspTasks = new loadInspectionTasksRequest
                {
                    Filter = new InspectionTaskFilter {TaskNr = new[] {id}},
                    Sender = SenderAppId
                };
                var responseInspTasks =
                    await Client.loadInspectionTasksAsync(requestInspTasks);
                // Wraps the returned array in a new list object; the wrapped array itself may be
                // null.
                return new InspectionTaskList {InspectionTask = responseInspTasks.InspectionTaskList};
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(LoadInspectionTaskList));
                return null;
            }
        }

        /// <summary>
        ///     Load Inspection Plan from Service
        /// </summary>
        /// <param name="uuid">ID Inspection Plan</param>
        /// <returns>Inspection Plan</returns>
        public static async Task<InspectionPlan> LoadInspectionPlanAsync(string uuid)
        {
            // Unlike the private loaders there is no try/catch here, so transport exceptions
            // propagate to the caller.
            var requestInspectionPlan = new IO.IppDms.loadInspectionPlanRequest
            {
                Sender = SenderAppId,
                Mode = "r_locked",
                InspectionPlanID = new ID4Referencing
                {
                    uuid = uuid
                }
            };

            var responseInspectionPlan =
                await Client.loadInspectionPlanAsync(requestInspectionPlan);

            // A null status is treated as success and the plan is returned.
            var status = responseInspectionPlan.ReturnStatus;

            if (status?.status < 0)
            {
                Log.Error(string.Format("The Service returned the following Error: [{0}] {1}", status.status,
                    status.Message), nameof(LoadInspectionPlanAsync));
                return null;
            }

            if (status?.status > 0)
                Log.Warn(
                    string.Format("The Service returned the following Warning: [{0}] {1}", status.status,
                        status.Message), nameof(LoadInspectionPlanAsync));

            return responseInspectionPlan.InspectionPlan;
        }

        /// <summary>
        ///     Load Inspection from Service
        /// </summary>
        /// <param name="uuid">ID Inspection</param>
        /// <returns>Inspection</returns>
        public static async Task<Inspection> LoadInspectionAsync(string uuid)
        {
            // The string parameter is used as an inspection ID filter value.
            var inspectionFilter = new ippInspectionFilter {InspectionId = new[] {uuid}};
            var ext = new Extension();

            var responseInspection = await ClientExt.loadInspectionAsync(inspectionFilter, SenderAppId, ext);
            // An error needs both a false result flag and a nonzero status; a false result with
            // status 0 falls through and returns the first inspection, if any.
            if (!responseInspection.result && responseInspection.status?.status != 0)
            {
                Log.Error(string.Format("The Service returned the following Error: [{0}] {1}",
                    responseInspection.status.status, responseInspection.status.Message), nameof(LoadInspectionAsync));
                return null;
            }

            if (responseInspection.status?.status > 0)
                Log.Warn(string.Format("The Service returned the following Warning: [{0}] {1}",
                    responseInspection.status.status, responseInspection.status.Message), nameof(LoadInspectionAsync));

            // Only the first matching inspection is returned; null when the list is null or empty.
            return responseInspection.inspections?.FirstOrDefault();
        }
    }
}
