using SYBETRO.IO.IppDms;
namespace SYBETRO.IO.IppDmsExt {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using System.Threading.Tasks;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WebServiceExtensionsImplClient : System.ServiceModel.ClientBase<WebServiceExtensionsImpl>, WebServiceExtensionsImpl {
        
        public WebServiceExtensionsImplClient() {
        }
        
        public WebServiceExtensionsImplClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebServiceExtensionsImplClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceExtensionsImplClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebServiceExtensionsImplClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLocationsResponse WebServiceExtensionsImpl.getLocations(getLocationsRequest request) {
            return base.Channel.getLocations(request);
        }
        
        public ippLocation[] getLocations(string arg0) {
            getLocationsRequest inValue = new getLocationsRequest();
            inValue.arg0 = arg0;
            getLocationsResponse retVal = ((WebServiceExtensionsImpl)(this)).getLocations(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLocationsResponse> WebServiceExtensionsImpl.getLocationsAsync(getLocationsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.getLocations(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
        }
        
        public System.Threading.Tasks.Task<getLocationsResponse> getLocationsAsync(string arg0) {
            getLocationsRequest inValue = new getLocationsRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getLocationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPDFDocumentByJobIdResponse WebServiceExtensionsImpl.createPDFDocumentByJobId(createPDFDocumentByJobIdRequest request) {
            return base.Channel.createPDFDocumentByJobId(request);
        }
        
        public void createPDFDocumentByJobId(int jobId, int AwbId, int ProjectId, string ComponentPartId, int ReportId, int ReportStyleId, int[] ViewIdList, int[] AwdIdList, int[] QlvIdList, KeyValuePair[] LayoutOptions, int[] MeasurementIdList, int[] DbServerIdList, bool UseIstdatenFilter, double FulfillmentFilter, string Locale, bool UseQA, ippVariantPrepareFilter[] VariantsPrepareFilterList) {
            createPDFDocumentByJobIdRequest inValue = new createPDFDocumentByJobIdRequest();
            inValue.jobId = jobId;
            inValue.AwbId = AwbId;
            inValue.ProjectId = ProjectId;
            inValue.ComponentPartId = ComponentPartId;
            inValue.ReportId = ReportId;
            inValue.ReportStyleId = ReportStyleId;
            inValue.ViewIdList = ViewIdList;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.LayoutOptions = LayoutOptions;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.UseIstdatenFilter = UseIstdatenFilter;
            inValue.FulfillmentFilter = FulfillmentFilter;
            inValue.Locale = Locale;
            inValue.UseQA = UseQA;
            inValue.VariantsPrepareFilterList = VariantsPrepareFilterList;
            createPDFDocumentByJobIdResponse retVal = ((WebServiceExtensionsImpl)(this)).createPDFDocumentByJobId(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPDFDocumentByJobIdResponse> WebServiceExtensionsImpl.createPDFDocumentByJobIdAsync(createPDFDocumentByJobIdRequest request) {
            return base.Channel.createPDFDocumentByJobIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPDFDocumentByJobIdResponse> createPDFDocumentByJobIdAsync(int jobId, int AwbId, int ProjectId, string ComponentPartId, int ReportId, int ReportStyleId, int[] ViewIdList, int[] AwdIdList, int[] QlvIdList, KeyValuePair[] LayoutOptions, int[] MeasurementIdList, int[] DbServerIdList, bool UseIstdatenFilter, double FulfillmentFilter, string Locale, bool UseQA, ippVariantPrepareFilter[] VariantsPrepareFilterList) {
            createPDFDocumentByJobIdRequest inValue = new createPDFDocumentByJobIdRequest();
            inValue.jobId = jobId;
            inValue.AwbId = AwbId;
            inValue.ProjectId = ProjectId;
            inValue.ComponentPartId = ComponentPartId;
            inValue.ReportId = ReportId;
            inValue.ReportStyleId = ReportStyleId;
            inValue.ViewIdList = ViewIdList;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.LayoutOptions = LayoutOptions;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.UseIstdatenFilter = UseIstdatenFilter;
            inValue.FulfillmentFilter = FulfillmentFilter;
            inValue.Locale = Locale;
            inValue.UseQA = UseQA;
            inValue.VariantsPrepareFilterList = VariantsPrepareFilterList;
            return ((WebServiceExtensionsImpl)(this)).createPDFDocumentByJobIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCSVDocumentResponse WebServiceExtensionsImpl.createCSVDocument(createCSVDocumentRequest request) {
            return base.Channel.createCSVDocument(request);
        }
        
        public void createCSVDocument(string path, string FileName, int ProjectId, string CpVersionId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, bool NoAdjust, bool ExportWithWarningTolerances, double ToleranceFilter, string Locale) {
            createCSVDocumentRequest inValue = new createCSVDocumentRequest();
            inValue.path = path;
            inValue.FileName = FileName;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.NoAdjust = NoAdjust;
            inValue.ExportWithWarningTolerances = ExportWithWarningTolerances;
            inValue.ToleranceFilter = ToleranceFilter;
            inValue.Locale = Locale;
            createCSVDocumentResponse retVal = ((WebServiceExtensionsImpl)(this)).createCSVDocument(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createCSVDocumentResponse> WebServiceExtensionsImpl.createCSVDocumentAsync(createCSVDocumentRequest request) {
            return base.Channel.createCSVDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createCSVDocumentResponse> createCSVDocumentAsync(string path, string FileName, int ProjectId, string CpVersionId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, bool NoAdjust, bool ExportWithWarningTolerances, double ToleranceFilter, string Locale) {
            createCSVDocumentRequest inValue = new createCSVDocumentRequest();
            inValue.path = path;
            inValue.FileName = FileName;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.NoAdjust = NoAdjust;
            inValue.ExportWithWarningTolerances = ExportWithWarningTolerances;
            inValue.ToleranceFilter = ToleranceFilter;
            inValue.Locale = Locale;
            return ((WebServiceExtensionsImpl)(this)).createCSVDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCSVDocumentByJobIdResponse WebServiceExtensionsImpl.createCSVDocumentByJobId(createCSVDocumentByJobIdRequest request) {
            return base.Channel.createCSVDocumentByJobId(request);
        }
        
        public void createCSVDocumentByJobId(int jobId, int ProjectId, string CpVersionId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, bool NoAdjust, bool ExportWithWarningTolerances, double ToleranceFilter, string Locale) {
            createCSVDocumentByJobIdRequest inValue = new createCSVDocumentByJobIdRequest();
            inValue.jobId = jobId;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.NoAdjust = NoAdjust;
            inValue.ExportWithWarningTolerances = ExportWithWarningTolerances;
            inValue.ToleranceFilter = ToleranceFilter;
            inValue.Locale = Locale;
            createCSVDocumentByJobIdResponse retVal = ((WebServiceExtensionsImpl)(this)).createCSVDocumentByJobId(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createCSVDocumentByJobIdResponse> WebServiceExtensionsImpl.createCSVDocumentByJobIdAsync(createCSVDocumentByJobIdRequest request) {
            return base.Channel.createCSVDocumentByJobIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<createCSVDocumentByJobIdResponse> createCSVDocumentByJobIdAsync(int jobId, int ProjectId, string CpVersionId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, bool NoAdjust, bool ExportWithWarningTolerances, double ToleranceFilter, string Locale) {
            createCSVDocumentByJobIdRequest inValue = new createCSVDocumentByJobIdRequest();
            inValue.jobId = jobId;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.NoAdjust = NoAdjust;
            inValue.ExportWithWarningTolerances = ExportWithWarningTolerances;
            inValue.ToleranceFilter = ToleranceFilter;
            inValue.Locale = Locale;
            return ((WebServiceExtensionsImpl)(this)).createCSVDocumentByJobIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createInspectionPlanFromCSVResponse WebServiceExtensionsImpl.createInspectionPlanFromCSV(createInspectionPlanFromCSVRequest request) {
            return base.Channel.createInspectionPlanFromCSV(request);
        }
        
        public InspectionPlan createInspectionPlanFromCSV(DataFile CsvFile, string Locale) {
            createInspectionPlanFromCSVRequest inValue = new createInspectionPlanFromCSVRequest();
            inValue.CsvFile = CsvFile;
            inValue.Locale = Locale;
            createInspectionPlanFromCSVResponse retVal = ((WebServiceExtensionsImpl)(this)).createInspectionPlanFromCSV(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createInspectionPlanFromCSVResponse> WebServiceExtensionsImpl.createInspectionPlanFromCSVAsync(createInspectionPlanFromCSVRequest request) {
            return base.Channel.createInspectionPlanFromCSVAsync(request);
        }
        
        public System.Threading.Tasks.Task<createInspectionPlanFromCSVResponse> createInspectionPlanFromCSVAsync(DataFile CsvFile, string Locale) {
            createInspectionPlanFromCSVRequest inValue = new createInspectionPlanFromCSVRequest();
            inValue.CsvFile = CsvFile;
            inValue.Locale = Locale;
            return ((WebServiceExtensionsImpl)(this)).createInspectionPlanFromCSVAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createInspectionListFromCSVResponse WebServiceExtensionsImpl.createInspectionListFromCSV(createInspectionListFromCSVRequest request) {
            return base.Channel.createInspectionListFromCSV(request);
        }
        
        public InspectionPlan createInspectionListFromCSV(DataFile CsvFile, string Locale, out Inspection[] InspectionListHolder) {
            createInspectionListFromCSVRequest inValue = new createInspectionListFromCSVRequest();
            inValue.CsvFile = CsvFile;
            inValue.Locale = Locale;
            createInspectionListFromCSVResponse retVal = ((WebServiceExtensionsImpl)(this)).createInspectionListFromCSV(inValue);
            InspectionListHolder = retVal.InspectionListHolder;
            return retVal.InspectionPlanHolder;
        }
        
        public System.Threading.Tasks.Task<createInspectionListFromCSVResponse> createInspectionListFromCSVAsync(createInspectionListFromCSVRequest request) {
            return base.Channel.createInspectionListFromCSVAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createQdasDocumentResponse WebServiceExtensionsImpl.createQdasDocument(createQdasDocumentRequest request) {
            return base.Channel.createQdasDocument(request);
        }
        
        public void createQdasDocument(string path, string FileName, int ProjectId, string CpVersionId, int VariantFilterId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, double ToleranceFilter) {
            createQdasDocumentRequest inValue = new createQdasDocumentRequest();
            inValue.path = path;
            inValue.FileName = FileName;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.VariantFilterId = VariantFilterId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.ToleranceFilter = ToleranceFilter;
            createQdasDocumentResponse retVal = ((WebServiceExtensionsImpl)(this)).createQdasDocument(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createQdasDocumentResponse> WebServiceExtensionsImpl.createQdasDocumentAsync(createQdasDocumentRequest request) {
            return base.Channel.createQdasDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createQdasDocumentResponse> createQdasDocumentAsync(string path, string FileName, int ProjectId, string CpVersionId, int VariantFilterId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, double ToleranceFilter) {
            createQdasDocumentRequest inValue = new createQdasDocumentRequest();
            inValue.path = path;
            inValue.FileName = FileName;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.VariantFilterId = VariantFilterId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.ToleranceFilter = ToleranceFilter;
            return ((WebServiceExtensionsImpl)(this)).createQdasDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        create3DCSDocumentResponse WebServiceExtensionsImpl.create3DCSDocument(create3DCSDocumentRequest request) {
            return base.Channel.create3DCSDocument(request);
        }
        
        public void create3DCSDocument(string path, string FileName, int ProjectId, string CpVersionId, int VariantFilterId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, bool UseStatisticalOutput, double ToleranceFilter, string Locale) {
            create3DCSDocumentRequest inValue = new create3DCSDocumentRequest();
            inValue.path = path;
            inValue.FileName = FileName;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.VariantFilterId = VariantFilterId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.UseStatisticalOutput = UseStatisticalOutput;
            inValue.ToleranceFilter = ToleranceFilter;
            inValue.Locale = Locale;
            create3DCSDocumentResponse retVal = ((WebServiceExtensionsImpl)(this)).create3DCSDocument(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<create3DCSDocumentResponse> WebServiceExtensionsImpl.create3DCSDocumentAsync(create3DCSDocumentRequest request) {
            return base.Channel.create3DCSDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<create3DCSDocumentResponse> create3DCSDocumentAsync(string path, string FileName, int ProjectId, string CpVersionId, int VariantFilterId, int ReportId, int[] AwdIdList, int[] QlvIdList, int[] MeasurementIdList, int[] DbServerIdList, bool MoveActualData, bool UseStatisticalOutput, double ToleranceFilter, string Locale) {
            create3DCSDocumentRequest inValue = new create3DCSDocumentRequest();
            inValue.path = path;
            inValue.FileName = FileName;
            inValue.ProjectId = ProjectId;
            inValue.CpVersionId = CpVersionId;
            inValue.VariantFilterId = VariantFilterId;
            inValue.ReportId = ReportId;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.MoveActualData = MoveActualData;
            inValue.UseStatisticalOutput = UseStatisticalOutput;
            inValue.ToleranceFilter = ToleranceFilter;
            inValue.Locale = Locale;
            return ((WebServiceExtensionsImpl)(this)).create3DCSDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importMeasurementDataResponse WebServiceExtensionsImpl.importMeasurementData(importMeasurementDataRequest request) {
            return base.Channel.importMeasurementData(request);
        }
        
        public void importMeasurementData(byte[] MeasurementFiles, string[] FileNames, string InspectionPlanId) {
            importMeasurementDataRequest inValue = new importMeasurementDataRequest();
            inValue.MeasurementFiles = MeasurementFiles;
            inValue.FileNames = FileNames;
            inValue.InspectionPlanId = InspectionPlanId;
            importMeasurementDataResponse retVal = ((WebServiceExtensionsImpl)(this)).importMeasurementData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<importMeasurementDataResponse> WebServiceExtensionsImpl.importMeasurementDataAsync(importMeasurementDataRequest request) {
            return base.Channel.importMeasurementDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<importMeasurementDataResponse> importMeasurementDataAsync(byte[] MeasurementFiles, string[] FileNames, string InspectionPlanId) {
            importMeasurementDataRequest inValue = new importMeasurementDataRequest();
            inValue.MeasurementFiles = MeasurementFiles;
            inValue.FileNames = FileNames;
            inValue.InspectionPlanId = InspectionPlanId;
            return ((WebServiceExtensionsImpl)(this)).importMeasurementDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importMeasurementDataByJobIdResponse WebServiceExtensionsImpl.importMeasurementDataByJobId(importMeasurementDataByJobIdRequest request) {
            return base.Channel.importMeasurementDataByJobId(request);
        }
        
        public void importMeasurementDataByJobId(int jobId, DataFile[] MeasurementFiles, string InspectionPlanId) {
            importMeasurementDataByJobIdRequest inValue = new importMeasurementDataByJobIdRequest();
            inValue.jobId = jobId;
            inValue.MeasurementFiles = MeasurementFiles;
            inValue.InspectionPlanId = InspectionPlanId;
            importMeasurementDataByJobIdResponse retVal = ((WebServiceExtensionsImpl)(this)).importMeasurementDataByJobId(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<importMeasurementDataByJobIdResponse> WebServiceExtensionsImpl.importMeasurementDataByJobIdAsync(importMeasurementDataByJobIdRequest request) {
            return base.Channel.importMeasurementDataByJobIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<importMeasurementDataByJobIdResponse> importMeasurementDataByJobIdAsync(int jobId, DataFile[] MeasurementFiles, string InspectionPlanId) {
            importMeasurementDataByJobIdRequest inValue = new importMeasurementDataByJobIdRequest();
            inValue.jobId = jobId;
            inValue.MeasurementFiles = MeasurementFiles;
            inValue.InspectionPlanId = InspectionPlanId;
            return ((WebServiceExtensionsImpl)(this)).importMeasurementDataByJobIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchMeasurementsResponse WebServiceExtensionsImpl.searchMeasurements(searchMeasurementsRequest request) {
            return base.Channel.searchMeasurements(request);
        }
        
        public ippMeasurement[] searchMeasurements(KeyValueOperator[] SearchKeyList) {
            searchMeasurementsRequest inValue = new searchMeasurementsRequest();
            inValue.SearchKeyList = SearchKeyList;
            searchMeasurementsResponse retVal = ((WebServiceExtensionsImpl)(this)).searchMeasurements(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchMeasurementsResponse> WebServiceExtensionsImpl.searchMeasurementsAsync(searchMeasurementsRequest request) {
            return base.Channel.searchMeasurementsAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchMeasurementsResponse> searchMeasurementsAsync(KeyValueOperator[] SearchKeyList) {
            searchMeasurementsRequest inValue = new searchMeasurementsRequest();
            inValue.SearchKeyList = SearchKeyList;
            return ((WebServiceExtensionsImpl)(this)).searchMeasurementsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchProjectDatabasesResponse WebServiceExtensionsImpl.searchProjectDatabases(searchProjectDatabasesRequest request) {
            return base.Channel.searchProjectDatabases(request);
        }
        
        public ippDbServer[] searchProjectDatabases(string arg0) {
            searchProjectDatabasesRequest inValue = new searchProjectDatabasesRequest();
            inValue.arg0 = arg0;
            searchProjectDatabasesResponse retVal = ((WebServiceExtensionsImpl)(this)).searchProjectDatabases(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchProjectDatabasesResponse> WebServiceExtensionsImpl.searchProjectDatabasesAsync(searchProjectDatabasesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.searchProjectDatabases(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
        }
        
        public System.Threading.Tasks.Task<searchProjectDatabasesResponse> searchProjectDatabasesAsync(string arg0) {
            searchProjectDatabasesRequest inValue = new searchProjectDatabasesRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).searchProjectDatabasesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllReportsEvaluationsStylesResponse WebServiceExtensionsImpl.getAllReportsEvaluationsStyles(getAllReportsEvaluationsStylesRequest request) {
            return base.Channel.getAllReportsEvaluationsStyles(request);
        }
        
        public ippRepEvalRepStyle getAllReportsEvaluationsStyles(string ComponentPartId) {
            getAllReportsEvaluationsStylesRequest inValue = new getAllReportsEvaluationsStylesRequest();
            inValue.ComponentPartId = ComponentPartId;
            getAllReportsEvaluationsStylesResponse retVal = ((WebServiceExtensionsImpl)(this)).getAllReportsEvaluationsStyles(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAllReportsEvaluationsStylesResponse> WebServiceExtensionsImpl.getAllReportsEvaluationsStylesAsync(getAllReportsEvaluationsStylesRequest request) {
            return base.Channel.getAllReportsEvaluationsStylesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAllReportsEvaluationsStylesResponse> getAllReportsEvaluationsStylesAsync(string ComponentPartId) {
            getAllReportsEvaluationsStylesRequest inValue = new getAllReportsEvaluationsStylesRequest();
            inValue.ComponentPartId = ComponentPartId;
            return ((WebServiceExtensionsImpl)(this)).getAllReportsEvaluationsStylesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMdmDatabasesResponse WebServiceExtensionsImpl.getMdmDatabases(getMdmDatabasesRequest request) {
            return base.Channel.getMdmDatabases(request);
        }
        
        public ippMdmDatabase[] getMdmDatabases() {
            getMdmDatabasesRequest inValue = new getMdmDatabasesRequest();
            getMdmDatabasesResponse retVal = ((WebServiceExtensionsImpl)(this)).getMdmDatabases(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMdmDatabasesResponse> WebServiceExtensionsImpl.getMdmDatabasesAsync(getMdmDatabasesRequest request) {
            return base.Channel.getMdmDatabasesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMdmDatabasesResponse> getMdmDatabasesAsync() {
            getMdmDatabasesRequest inValue = new getMdmDatabasesRequest();
            return ((WebServiceExtensionsImpl)(this)).getMdmDatabasesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMdmDatabaseResponse WebServiceExtensionsImpl.setMdmDatabase(setMdmDatabaseRequest request) {
            return base.Channel.setMdmDatabase(request);
        }
        
        public void setMdmDatabase(ippMdmDatabase arg0) {
            setMdmDatabaseRequest inValue = new setMdmDatabaseRequest();
            inValue.arg0 = arg0;
            setMdmDatabaseResponse retVal = ((WebServiceExtensionsImpl)(this)).setMdmDatabase(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setMdmDatabaseResponse> WebServiceExtensionsImpl.setMdmDatabaseAsync(setMdmDatabaseRequest request) {
            return base.Channel.setMdmDatabaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<setMdmDatabaseResponse> setMdmDatabaseAsync(ippMdmDatabase arg0) {
            setMdmDatabaseRequest inValue = new setMdmDatabaseRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).setMdmDatabaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSessionStatusResponse WebServiceExtensionsImpl.getSessionStatus(getSessionStatusRequest request) {
            return base.Channel.getSessionStatus(request);
        }
        
        public jobStatus[] getSessionStatus() {
            getSessionStatusRequest inValue = new getSessionStatusRequest();
            getSessionStatusResponse retVal = ((WebServiceExtensionsImpl)(this)).getSessionStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSessionStatusResponse> WebServiceExtensionsImpl.getSessionStatusAsync(getSessionStatusRequest request) {
            return base.Channel.getSessionStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<getSessionStatusResponse> getSessionStatusAsync() {
            getSessionStatusRequest inValue = new getSessionStatusRequest();
            return ((WebServiceExtensionsImpl)(this)).getSessionStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getQlvsResponse WebServiceExtensionsImpl.getQlvs(getQlvsRequest request) {
            return base.Channel.getQlvs(request);
        }
        
        public ippQlv[] getQlvs(string CpId, string CpVersionId, int[] MeasurementIdList, int[] DbServerIdList, System.DateTime StartDate, System.DateTime EndDate) {
            getQlvsRequest inValue = new getQlvsRequest();
            inValue.CpId = CpId;
            inValue.CpVersionId = CpVersionId;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            getQlvsResponse retVal = ((WebServiceExtensionsImpl)(this)).getQlvs(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getQlvsResponse> WebServiceExtensionsImpl.getQlvsAsync(getQlvsRequest request) {
            return base.Channel.getQlvsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getQlvsResponse> getQlvsAsync(string CpId, string CpVersionId, int[] MeasurementIdList, int[] DbServerIdList, System.DateTime StartDate, System.DateTime EndDate) {
            getQlvsRequest inValue = new getQlvsRequest();
            inValue.CpId = CpId;
            inValue.CpVersionId = CpVersionId;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            return ((WebServiceExtensionsImpl)(this)).getQlvsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEvalDefsResponse WebServiceExtensionsImpl.getEvalDefs(getEvalDefsRequest request) {
            return base.Channel.getEvalDefs(request);
        }
        
        public ippEvalDef[] getEvalDefs(string CpVersionId) {
            getEvalDefsRequest inValue = new getEvalDefsRequest();
            inValue.CpVersionId = CpVersionId;
            getEvalDefsResponse retVal = ((WebServiceExtensionsImpl)(this)).getEvalDefs(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEvalDefsResponse> WebServiceExtensionsImpl.getEvalDefsAsync(getEvalDefsRequest request) {
            return base.Channel.getEvalDefsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEvalDefsResponse> getEvalDefsAsync(string CpVersionId) {
            getEvalDefsRequest inValue = new getEvalDefsRequest();
            inValue.CpVersionId = CpVersionId;
            return ((WebServiceExtensionsImpl)(this)).getEvalDefsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLayoutOptionsResponse WebServiceExtensionsImpl.getLayoutOptions(getLayoutOptionsRequest request) {
            return base.Channel.getLayoutOptions(request);
        }
        
        public KeyValuePair[] getLayoutOptions(string LayoutId) {
            getLayoutOptionsRequest inValue = new getLayoutOptionsRequest();
            inValue.LayoutId = LayoutId;
            getLayoutOptionsResponse retVal = ((WebServiceExtensionsImpl)(this)).getLayoutOptions(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLayoutOptionsResponse> WebServiceExtensionsImpl.getLayoutOptionsAsync(getLayoutOptionsRequest request) {
            return base.Channel.getLayoutOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLayoutOptionsResponse> getLayoutOptionsAsync(string LayoutId) {
            getLayoutOptionsRequest inValue = new getLayoutOptionsRequest();
            inValue.LayoutId = LayoutId;
            return ((WebServiceExtensionsImpl)(this)).getLayoutOptionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRepStyleLayoutOptionsResponse WebServiceExtensionsImpl.getRepStyleLayoutOptions(getRepStyleLayoutOptionsRequest request) {
            return base.Channel.getRepStyleLayoutOptions(request);
        }
        
        public ippReportStyle getRepStyleLayoutOptions(string LayoutId) {
            getRepStyleLayoutOptionsRequest inValue = new getRepStyleLayoutOptionsRequest();
            inValue.LayoutId = LayoutId;
            getRepStyleLayoutOptionsResponse retVal = ((WebServiceExtensionsImpl)(this)).getRepStyleLayoutOptions(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRepStyleLayoutOptionsResponse> WebServiceExtensionsImpl.getRepStyleLayoutOptionsAsync(getRepStyleLayoutOptionsRequest request) {
            return base.Channel.getRepStyleLayoutOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRepStyleLayoutOptionsResponse> getRepStyleLayoutOptionsAsync(string LayoutId) {
            getRepStyleLayoutOptionsRequest inValue = new getRepStyleLayoutOptionsRequest();
            inValue.LayoutId = LayoutId;
            return ((WebServiceExtensionsImpl)(this)).getRepStyleLayoutOptionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSuppliersResponse WebServiceExtensionsImpl.getSuppliers(getSuppliersRequest request) {
            return base.Channel.getSuppliers(request);
        }
        
        public ippMdmUser[] getSuppliers() {
            getSuppliersRequest inValue = new getSuppliersRequest();
            getSuppliersResponse retVal = ((WebServiceExtensionsImpl)(this)).getSuppliers(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSuppliersResponse> WebServiceExtensionsImpl.getSuppliersAsync(getSuppliersRequest request) {
            return base.Channel.getSuppliersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getSuppliersResponse> getSuppliersAsync() {
            getSuppliersRequest inValue = new getSuppliersRequest();
            return ((WebServiceExtensionsImpl)(this)).getSuppliersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMdmUserResponse WebServiceExtensionsImpl.getMdmUser(getMdmUserRequest request) {
            return base.Channel.getMdmUser(request);
        }
        
        public ippMdmUser getMdmUser(string arg0) {
            getMdmUserRequest inValue = new getMdmUserRequest();
            inValue.arg0 = arg0;
            getMdmUserResponse retVal = ((WebServiceExtensionsImpl)(this)).getMdmUser(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMdmUserResponse> WebServiceExtensionsImpl.getMdmUserAsync(getMdmUserRequest request) {
            return base.Channel.getMdmUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMdmUserResponse> getMdmUserAsync(string arg0) {
            getMdmUserRequest inValue = new getMdmUserRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getMdmUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMdmUserContextResponse WebServiceExtensionsImpl.getMdmUserContext(getMdmUserContextRequest request) {
            return base.Channel.getMdmUserContext(request);
        }
        
        public string getMdmUserContext() {
            getMdmUserContextRequest inValue = new getMdmUserContextRequest();
            getMdmUserContextResponse retVal = ((WebServiceExtensionsImpl)(this)).getMdmUserContext(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMdmUserContextResponse> WebServiceExtensionsImpl.getMdmUserContextAsync(getMdmUserContextRequest request) {
            return base.Channel.getMdmUserContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMdmUserContextResponse> getMdmUserContextAsync() {
            getMdmUserContextRequest inValue = new getMdmUserContextRequest();
            return ((WebServiceExtensionsImpl)(this)).getMdmUserContextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMdmUserContextResponse WebServiceExtensionsImpl.setMdmUserContext(setMdmUserContextRequest request) {
            return base.Channel.setMdmUserContext(request);
        }
        
        public void setMdmUserContext(string arg0) {
            setMdmUserContextRequest inValue = new setMdmUserContextRequest();
            inValue.arg0 = arg0;
            setMdmUserContextResponse retVal = ((WebServiceExtensionsImpl)(this)).setMdmUserContext(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setMdmUserContextResponse> WebServiceExtensionsImpl.setMdmUserContextAsync(setMdmUserContextRequest request) {
            return base.Channel.setMdmUserContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<setMdmUserContextResponse> setMdmUserContextAsync(string arg0) {
            setMdmUserContextRequest inValue = new setMdmUserContextRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).setMdmUserContextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductionLineResponse WebServiceExtensionsImpl.getProductionLine(getProductionLineRequest request) {
            return base.Channel.getProductionLine(request);
        }
        
        public ippProductionLine[] getProductionLine(string arg0) {
            getProductionLineRequest inValue = new getProductionLineRequest();
            inValue.arg0 = arg0;
            getProductionLineResponse retVal = ((WebServiceExtensionsImpl)(this)).getProductionLine(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductionLineResponse> WebServiceExtensionsImpl.getProductionLineAsync(getProductionLineRequest request) {
            return base.Channel.getProductionLineAsync(request);
        }
        
        public System.Threading.Tasks.Task<getProductionLineResponse> getProductionLineAsync(string arg0) {
            getProductionLineRequest inValue = new getProductionLineRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getProductionLineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductionStatesResponse WebServiceExtensionsImpl.getProductionStates(getProductionStatesRequest request) {
            return base.Channel.getProductionStates(request);
        }
        
        public ippDefaultValue[] getProductionStates(string arg0) {
            getProductionStatesRequest inValue = new getProductionStatesRequest();
            inValue.arg0 = arg0;
            getProductionStatesResponse retVal = ((WebServiceExtensionsImpl)(this)).getProductionStates(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductionStatesResponse> WebServiceExtensionsImpl.getProductionStatesAsync(getProductionStatesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.getProductionStates(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
        }
        
        public System.Threading.Tasks.Task<getProductionStatesResponse> getProductionStatesAsync(string arg0) {
            getProductionStatesRequest inValue = new getProductionStatesRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getProductionStatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMeasurementObjectCodesResponse WebServiceExtensionsImpl.getMeasurementObjectCodes(getMeasurementObjectCodesRequest request) {
            return base.Channel.getMeasurementObjectCodes(request);
        }
        
        public ippDefaultValue[] getMeasurementObjectCodes(string arg0) {
            getMeasurementObjectCodesRequest inValue = new getMeasurementObjectCodesRequest();
            inValue.arg0 = arg0;
            getMeasurementObjectCodesResponse retVal = ((WebServiceExtensionsImpl)(this)).getMeasurementObjectCodes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMeasurementObjectCodesResponse> WebServiceExtensionsImpl.getMeasurementObjectCodesAsync(getMeasurementObjectCodesRequest request) {
            return base.Channel.getMeasurementObjectCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMeasurementObjectCodesResponse> getMeasurementObjectCodesAsync(string arg0) {
            getMeasurementObjectCodesRequest inValue = new getMeasurementObjectCodesRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getMeasurementObjectCodesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMaturitiesResponse WebServiceExtensionsImpl.getMaturities(getMaturitiesRequest request) {
            return base.Channel.getMaturities(request);
        }
        
        public ippMaturity[] getMaturities() {
            getMaturitiesRequest inValue = new getMaturitiesRequest();
            getMaturitiesResponse retVal = ((WebServiceExtensionsImpl)(this)).getMaturities(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMaturitiesResponse> WebServiceExtensionsImpl.getMaturitiesAsync(getMaturitiesRequest request) {
            return base.Channel.getMaturitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMaturitiesResponse> getMaturitiesAsync() {
            getMaturitiesRequest inValue = new getMaturitiesRequest();
            return ((WebServiceExtensionsImpl)(this)).getMaturitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadInspectionsResponse WebServiceExtensionsImpl.loadInspections(loadInspectionsRequest request) {
            return base.Channel.loadInspections(request);
        }
        
        public Inspection[] loadInspections(SuperID arg0, System.DateTime arg1, System.DateTime arg2) {
            loadInspectionsRequest inValue = new loadInspectionsRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            loadInspectionsResponse retVal = ((WebServiceExtensionsImpl)(this)).loadInspections(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadInspectionsResponse> WebServiceExtensionsImpl.loadInspectionsAsync(loadInspectionsRequest request) {
            return base.Channel.loadInspectionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<loadInspectionsResponse> loadInspectionsAsync(SuperID arg0, System.DateTime arg1, System.DateTime arg2) {
            loadInspectionsRequest inValue = new loadInspectionsRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            return ((WebServiceExtensionsImpl)(this)).loadInspectionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateInspectionResponse WebServiceExtensionsImpl.updateInspection(updateInspectionRequest request) {
            return base.Channel.updateInspection(request);
        }
        
        public void updateInspection(Inspection arg0) {
            updateInspectionRequest inValue = new updateInspectionRequest();
            inValue.arg0 = arg0;
            updateInspectionResponse retVal = ((WebServiceExtensionsImpl)(this)).updateInspection(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateInspectionResponse> WebServiceExtensionsImpl.updateInspectionAsync(updateInspectionRequest request) {
            return base.Channel.updateInspectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateInspectionResponse> updateInspectionAsync(Inspection arg0) {
            updateInspectionRequest inValue = new updateInspectionRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).updateInspectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeCAStructureInspectionPlanResponse WebServiceExtensionsImpl.storeCAStructureInspectionPlan(storeCAStructureInspectionPlanRequest request) {
            return base.Channel.storeCAStructureInspectionPlan(request);
        }
        
        public ReturnStatus storeCAStructureInspectionPlan(ProductStructure ProductStructure, InspectionPlan InspectionPlan) {
            storeCAStructureInspectionPlanRequest inValue = new storeCAStructureInspectionPlanRequest();
            inValue.ProductStructure = ProductStructure;
            inValue.InspectionPlan = InspectionPlan;
            storeCAStructureInspectionPlanResponse retVal = ((WebServiceExtensionsImpl)(this)).storeCAStructureInspectionPlan(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeCAStructureInspectionPlanResponse> WebServiceExtensionsImpl.storeCAStructureInspectionPlanAsync(storeCAStructureInspectionPlanRequest request) {
            return base.Channel.storeCAStructureInspectionPlanAsync(request);
        }
        
        public System.Threading.Tasks.Task<storeCAStructureInspectionPlanResponse> storeCAStructureInspectionPlanAsync(ProductStructure ProductStructure, InspectionPlan InspectionPlan) {
            storeCAStructureInspectionPlanRequest inValue = new storeCAStructureInspectionPlanRequest();
            inValue.ProductStructure = ProductStructure;
            inValue.InspectionPlan = InspectionPlan;
            return ((WebServiceExtensionsImpl)(this)).storeCAStructureInspectionPlanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadExternalDataSetForInspectionResponse WebServiceExtensionsImpl.loadExternalDataSetForInspection(loadExternalDataSetForInspectionRequest request) {
            return base.Channel.loadExternalDataSetForInspection(request);
        }
        
        public ippExternalDataSet loadExternalDataSetForInspection(SuperID arg0) {
            loadExternalDataSetForInspectionRequest inValue = new loadExternalDataSetForInspectionRequest();
            inValue.arg0 = arg0;
            loadExternalDataSetForInspectionResponse retVal = ((WebServiceExtensionsImpl)(this)).loadExternalDataSetForInspection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadExternalDataSetForInspectionResponse> WebServiceExtensionsImpl.loadExternalDataSetForInspectionAsync(loadExternalDataSetForInspectionRequest request) {
            return base.Channel.loadExternalDataSetForInspectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<loadExternalDataSetForInspectionResponse> loadExternalDataSetForInspectionAsync(SuperID arg0) {
            loadExternalDataSetForInspectionRequest inValue = new loadExternalDataSetForInspectionRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).loadExternalDataSetForInspectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMDMRefNumberResponse WebServiceExtensionsImpl.getMDMRefNumber(getMDMRefNumberRequest request) {
            return base.Channel.getMDMRefNumber(request);
        }
        
        public string[] getMDMRefNumber() {
            getMDMRefNumberRequest inValue = new getMDMRefNumberRequest();
            getMDMRefNumberResponse retVal = ((WebServiceExtensionsImpl)(this)).getMDMRefNumber(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMDMRefNumberResponse> WebServiceExtensionsImpl.getMDMRefNumberAsync(getMDMRefNumberRequest request) {
            return base.Channel.getMDMRefNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMDMRefNumberResponse> getMDMRefNumberAsync() {
            getMDMRefNumberRequest inValue = new getMDMRefNumberRequest();
            return ((WebServiceExtensionsImpl)(this)).getMDMRefNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateMDMRefNumberResponse WebServiceExtensionsImpl.updateMDMRefNumber(updateMDMRefNumberRequest request) {
            return base.Channel.updateMDMRefNumber(request);
        }
        
        public string updateMDMRefNumber(string arg0) {
            updateMDMRefNumberRequest inValue = new updateMDMRefNumberRequest();
            inValue.arg0 = arg0;
            updateMDMRefNumberResponse retVal = ((WebServiceExtensionsImpl)(this)).updateMDMRefNumber(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateMDMRefNumberResponse> WebServiceExtensionsImpl.updateMDMRefNumberAsync(updateMDMRefNumberRequest request) {
            return base.Channel.updateMDMRefNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateMDMRefNumberResponse> updateMDMRefNumberAsync(string arg0) {
            updateMDMRefNumberRequest inValue = new updateMDMRefNumberRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).updateMDMRefNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReporterDeepLinksResponse WebServiceExtensionsImpl.getReporterDeepLinks(getReporterDeepLinksRequest request) {
            return base.Channel.getReporterDeepLinks(request);
        }
        
        public ippReporterDeepLink[] getReporterDeepLinks(string Project, string PartName) {
            getReporterDeepLinksRequest inValue = new getReporterDeepLinksRequest();
            inValue.Project = Project;
            inValue.PartName = PartName;
            getReporterDeepLinksResponse retVal = ((WebServiceExtensionsImpl)(this)).getReporterDeepLinks(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReporterDeepLinksResponse> WebServiceExtensionsImpl.getReporterDeepLinksAsync(getReporterDeepLinksRequest request) {
            return base.Channel.getReporterDeepLinksAsync(request);
        }
        
        public System.Threading.Tasks.Task<getReporterDeepLinksResponse> getReporterDeepLinksAsync(string Project, string PartName) {
            getReporterDeepLinksRequest inValue = new getReporterDeepLinksRequest();
            inValue.Project = Project;
            inValue.PartName = PartName;
            return ((WebServiceExtensionsImpl)(this)).getReporterDeepLinksAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMdmKPIsResponse WebServiceExtensionsImpl.getMdmKPIs(getMdmKPIsRequest request) {
            return base.Channel.getMdmKPIs(request);
        }
        
        public KeyValuePair[] getMdmKPIs(string Project, string PartName) {
            getMdmKPIsRequest inValue = new getMdmKPIsRequest();
            inValue.Project = Project;
            inValue.PartName = PartName;
            getMdmKPIsResponse retVal = ((WebServiceExtensionsImpl)(this)).getMdmKPIs(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMdmKPIsResponse> WebServiceExtensionsImpl.getMdmKPIsAsync(getMdmKPIsRequest request) {
            return base.Channel.getMdmKPIsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMdmKPIsResponse> getMdmKPIsAsync(string Project, string PartName) {
            getMdmKPIsRequest inValue = new getMdmKPIsRequest();
            inValue.Project = Project;
            inValue.PartName = PartName;
            return ((WebServiceExtensionsImpl)(this)).getMdmKPIsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateInspectionPlanResponse WebServiceExtensionsImpl.updateInspectionPlan(updateInspectionPlanRequest request) {
            return base.Channel.updateInspectionPlan(request);
        }
        
        public ReturnStatus updateInspectionPlan(InspectionPlan InspectionPlan, SuperID[] IpeIDsForDeletion, string PartVersion, string Mode, Sender Sender, Extension Universal) {
            updateInspectionPlanRequest inValue = new updateInspectionPlanRequest();
            inValue.InspectionPlan = InspectionPlan;
            inValue.IpeIDsForDeletion = IpeIDsForDeletion;
            inValue.PartVersion = PartVersion;
            inValue.Mode = Mode;
            inValue.Sender = Sender;
            inValue.Universal = Universal;
            updateInspectionPlanResponse retVal = ((WebServiceExtensionsImpl)(this)).updateInspectionPlan(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateInspectionPlanResponse> WebServiceExtensionsImpl.updateInspectionPlanAsync(updateInspectionPlanRequest request) {
            return base.Channel.updateInspectionPlanAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateInspectionPlanResponse> updateInspectionPlanAsync(InspectionPlan InspectionPlan, SuperID[] IpeIDsForDeletion, string PartVersion, string Mode, Sender Sender, Extension Universal) {
            updateInspectionPlanRequest inValue = new updateInspectionPlanRequest();
            inValue.InspectionPlan = InspectionPlan;
            inValue.IpeIDsForDeletion = IpeIDsForDeletion;
            inValue.PartVersion = PartVersion;
            inValue.Mode = Mode;
            inValue.Sender = Sender;
            inValue.Universal = Universal;
            return ((WebServiceExtensionsImpl)(this)).updateInspectionPlanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadInspectionPlanResponse WebServiceExtensionsImpl.loadInspectionPlan(loadInspectionPlanRequest request) {
            return base.Channel.loadInspectionPlan(request);
        }
        
        public ReturnStatus loadInspectionPlan(ID4Referencing InspectionPlanID, string Mode, Sender Sender, Extension Universal, long report, int[] AwdIdList, int[] QlvIdList, out InspectionPlan InspectionPlan) {
            loadInspectionPlanRequest inValue = new loadInspectionPlanRequest();
            inValue.InspectionPlanID = InspectionPlanID;
            inValue.Mode = Mode;
            inValue.Sender = Sender;
            inValue.Universal = Universal;
            inValue.report = report;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            loadInspectionPlanResponse retVal = ((WebServiceExtensionsImpl)(this)).loadInspectionPlan(inValue);
            InspectionPlan = retVal.InspectionPlan;
            return retVal.ReturnStatus;
        }
        
        public System.Threading.Tasks.Task<loadInspectionPlanResponse> loadInspectionPlanAsync(loadInspectionPlanRequest request) {
            return base.Channel.loadInspectionPlanAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadInspectionResponse WebServiceExtensionsImpl.loadInspection(loadInspectionRequest request) {
            return base.Channel.loadInspection(request);
        }
        
        public bool loadInspection(ippInspectionFilter arg0, Sender arg1, Extension arg2, out ReturnStatus status, out Inspection[] inspections) {
            loadInspectionRequest inValue = new loadInspectionRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            loadInspectionResponse retVal = ((WebServiceExtensionsImpl)(this)).loadInspection(inValue);
            status = retVal.status;
            inspections = retVal.inspections;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadInspectionResponse> WebServiceExtensionsImpl.loadInspectionAsync(loadInspectionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.loadInspection(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
        }
        
        public System.Threading.Tasks.Task<loadInspectionResponse> loadInspectionAsync(ippInspectionFilter arg0, Sender arg1, Extension arg2) {
            loadInspectionRequest inValue = new loadInspectionRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            return ((WebServiceExtensionsImpl)(this)).loadInspectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeInspectionResponse WebServiceExtensionsImpl.storeInspection(storeInspectionRequest request) {
            return base.Channel.storeInspection(request);
        }
        
        public ReturnStatus storeInspection(Inspection arg0) {
            storeInspectionRequest inValue = new storeInspectionRequest();
            inValue.arg0 = arg0;
            storeInspectionResponse retVal = ((WebServiceExtensionsImpl)(this)).storeInspection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeInspectionResponse> WebServiceExtensionsImpl.storeInspectionAsync(storeInspectionRequest request) {
            return base.Channel.storeInspectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<storeInspectionResponse> storeInspectionAsync(Inspection arg0) {
            storeInspectionRequest inValue = new storeInspectionRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).storeInspectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setLoginUserResponse WebServiceExtensionsImpl.setLoginUser(setLoginUserRequest request) {
            return base.Channel.setLoginUser(request);
        }
        
        public void setLoginUser(string arg0) {
            setLoginUserRequest inValue = new setLoginUserRequest();
            inValue.arg0 = arg0;
            setLoginUserResponse retVal = ((WebServiceExtensionsImpl)(this)).setLoginUser(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setLoginUserResponse> WebServiceExtensionsImpl.setLoginUserAsync(setLoginUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.setLoginUser(request)); // Mono's WCF has no Task operations: the sync one runs on the pool
        }
        
        public System.Threading.Tasks.Task<setLoginUserResponse> setLoginUserAsync(string arg0) {
            setLoginUserRequest inValue = new setLoginUserRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).setLoginUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getToleranceClassesResponse WebServiceExtensionsImpl.getToleranceClasses(getToleranceClassesRequest request) {
            return base.Channel.getToleranceClasses(request);
        }
        
        public IppDMSentity[] getToleranceClasses() {
            getToleranceClassesRequest inValue = new getToleranceClassesRequest();
            getToleranceClassesResponse retVal = ((WebServiceExtensionsImpl)(this)).getToleranceClasses(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getToleranceClassesResponse> WebServiceExtensionsImpl.getToleranceClassesAsync(getToleranceClassesRequest request) {
            return base.Channel.getToleranceClassesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getToleranceClassesResponse> getToleranceClassesAsync() {
            getToleranceClassesRequest inValue = new getToleranceClassesRequest();
            return ((WebServiceExtensionsImpl)(this)).getToleranceClassesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultTolerancesResponse WebServiceExtensionsImpl.getDefaultTolerances(getDefaultTolerancesRequest request) {
            return base.Channel.getDefaultTolerances(request);
        }
        
        public InspectionPlan getDefaultTolerances(string arg0, IppDMSentity arg1) {
            getDefaultTolerancesRequest inValue = new getDefaultTolerancesRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            getDefaultTolerancesResponse retVal = ((WebServiceExtensionsImpl)(this)).getDefaultTolerances(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDefaultTolerancesResponse> WebServiceExtensionsImpl.getDefaultTolerancesAsync(getDefaultTolerancesRequest request) {
            return base.Channel.getDefaultTolerancesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDefaultTolerancesResponse> getDefaultTolerancesAsync(string arg0, IppDMSentity arg1) {
            getDefaultTolerancesRequest inValue = new getDefaultTolerancesRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((WebServiceExtensionsImpl)(this)).getDefaultTolerancesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeatureAreasResponse WebServiceExtensionsImpl.getFeatureAreas(getFeatureAreasRequest request) {
            return base.Channel.getFeatureAreas(request);
        }
        
        public IPE_Group[] getFeatureAreas(string arg0) {
            getFeatureAreasRequest inValue = new getFeatureAreasRequest();
            inValue.arg0 = arg0;
            getFeatureAreasResponse retVal = ((WebServiceExtensionsImpl)(this)).getFeatureAreas(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFeatureAreasResponse> WebServiceExtensionsImpl.getFeatureAreasAsync(getFeatureAreasRequest request) {
            return base.Channel.getFeatureAreasAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFeatureAreasResponse> getFeatureAreasAsync(string arg0) {
            getFeatureAreasRequest inValue = new getFeatureAreasRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getFeatureAreasAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBuildPhasesResponse WebServiceExtensionsImpl.getBuildPhases(getBuildPhasesRequest request) {
            return base.Channel.getBuildPhases(request);
        }
        
        public string[] getBuildPhases(string arg0) {
            getBuildPhasesRequest inValue = new getBuildPhasesRequest();
            inValue.arg0 = arg0;
            getBuildPhasesResponse retVal = ((WebServiceExtensionsImpl)(this)).getBuildPhases(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBuildPhasesResponse> WebServiceExtensionsImpl.getBuildPhasesAsync(getBuildPhasesRequest request) {
            return base.Channel.getBuildPhasesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getBuildPhasesResponse> getBuildPhasesAsync(string arg0) {
            getBuildPhasesRequest inValue = new getBuildPhasesRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getBuildPhasesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getObjectCodesResponse WebServiceExtensionsImpl.getObjectCodes(getObjectCodesRequest request) {
            return base.Channel.getObjectCodes(request);
        }
        
        public string[] getObjectCodes(string arg0) {
            getObjectCodesRequest inValue = new getObjectCodesRequest();
            inValue.arg0 = arg0;
            getObjectCodesResponse retVal = ((WebServiceExtensionsImpl)(this)).getObjectCodes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getObjectCodesResponse> WebServiceExtensionsImpl.getObjectCodesAsync(getObjectCodesRequest request) {
            return base.Channel.getObjectCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getObjectCodesResponse> getObjectCodesAsync(string arg0) {
            getObjectCodesRequest inValue = new getObjectCodesRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getObjectCodesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getValidationInfoResponse WebServiceExtensionsImpl.getValidationInfo(getValidationInfoRequest request) {
            return base.Channel.getValidationInfo(request);
        }
        
        public string getValidationInfo(string arg0) {
            getValidationInfoRequest inValue = new getValidationInfoRequest();
            inValue.arg0 = arg0;
            getValidationInfoResponse retVal = ((WebServiceExtensionsImpl)(this)).getValidationInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getValidationInfoResponse> WebServiceExtensionsImpl.getValidationInfoAsync(getValidationInfoRequest request) {
            return base.Channel.getValidationInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<getValidationInfoResponse> getValidationInfoAsync(string arg0) {
            getValidationInfoRequest inValue = new getValidationInfoRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getValidationInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        syncSymmetricInspectionPlanResponse WebServiceExtensionsImpl.syncSymmetricInspectionPlan(syncSymmetricInspectionPlanRequest request) {
            return base.Channel.syncSymmetricInspectionPlan(request);
        }
        
        public void syncSymmetricInspectionPlan(ID4Referencing arg0, ID4Referencing arg1) {
            syncSymmetricInspectionPlanRequest inValue = new syncSymmetricInspectionPlanRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            syncSymmetricInspectionPlanResponse retVal = ((WebServiceExtensionsImpl)(this)).syncSymmetricInspectionPlan(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<syncSymmetricInspectionPlanResponse> WebServiceExtensionsImpl.syncSymmetricInspectionPlanAsync(syncSymmetricInspectionPlanRequest request) {
            return base.Channel.syncSymmetricInspectionPlanAsync(request);
        }
        
        public System.Threading.Tasks.Task<syncSymmetricInspectionPlanResponse> syncSymmetricInspectionPlanAsync(ID4Referencing arg0, ID4Referencing arg1) {
            syncSymmetricInspectionPlanRequest inValue = new syncSymmetricInspectionPlanRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((WebServiceExtensionsImpl)(this)).syncSymmetricInspectionPlanAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReportCoverResponse WebServiceExtensionsImpl.getReportCover(getReportCoverRequest request) {
            return base.Channel.getReportCover(request);
        }
        
        public byte[] getReportCover(int ReportId) {
            getReportCoverRequest inValue = new getReportCoverRequest();
            inValue.ReportId = ReportId;
            getReportCoverResponse retVal = ((WebServiceExtensionsImpl)(this)).getReportCover(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReportCoverResponse> WebServiceExtensionsImpl.getReportCoverAsync(getReportCoverRequest request) {
            return base.Channel.getReportCoverAsync(request);
        }
        
        public System.Threading.Tasks.Task<getReportCoverResponse> getReportCoverAsync(int ReportId) {
            getReportCoverRequest inValue = new getReportCoverRequest();
            inValue.ReportId = ReportId;
            return ((WebServiceExtensionsImpl)(this)).getReportCoverAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPDFDocumentResponse WebServiceExtensionsImpl.createPDFDocument(createPDFDocumentRequest request) {
            return base.Channel.createPDFDocument(request);
        }
        
        public void createPDFDocument(string path, int AwbId, int ProjectId, string ComponentPartId, int ReportId, int ReportStyleId, int[] ViewIdList, int[] AwdIdList, int[] QlvIdList, KeyValuePair[] LayoutOptions, int[] MeasurementIdList, int[] DbServerIdList, bool UseIstdatenFilter, double FulfillmentFilter, string Locale, bool UseQA, ippVariantPrepareFilter[] VariantsPrepareFilterList) {
            createPDFDocumentRequest inValue = new createPDFDocumentRequest();
            inValue.path = path;
            inValue.AwbId = AwbId;
            inValue.ProjectId = ProjectId;
            inValue.ComponentPartId = ComponentPartId;
            inValue.ReportId = ReportId;
            inValue.ReportStyleId = ReportStyleId;
            inValue.ViewIdList = ViewIdList;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.LayoutOptions = LayoutOptions;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.UseIstdatenFilter = UseIstdatenFilter;
            inValue.FulfillmentFilter = FulfillmentFilter;
            inValue.Locale = Locale;
            inValue.UseQA = UseQA;
            inValue.VariantsPrepareFilterList = VariantsPrepareFilterList;
            createPDFDocumentResponse retVal = ((WebServiceExtensionsImpl)(this)).createPDFDocument(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPDFDocumentResponse> WebServiceExtensionsImpl.createPDFDocumentAsync(createPDFDocumentRequest request) {
            return base.Channel.createPDFDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPDFDocumentResponse> createPDFDocumentAsync(string path, int AwbId, int ProjectId, string ComponentPartId, int ReportId, int ReportStyleId, int[] ViewIdList, int[] AwdIdList, int[] QlvIdList, KeyValuePair[] LayoutOptions, int[] MeasurementIdList, int[] DbServerIdList, bool UseIstdatenFilter, double FulfillmentFilter, string Locale, bool UseQA, ippVariantPrepareFilter[] VariantsPrepareFilterList) {
            createPDFDocumentRequest inValue = new createPDFDocumentRequest();
            inValue.path = path;
            inValue.AwbId = AwbId;
            inValue.ProjectId = ProjectId;
            inValue.ComponentPartId = ComponentPartId;
            inValue.ReportId = ReportId;
            inValue.ReportStyleId = ReportStyleId;
            inValue.ViewIdList = ViewIdList;
            inValue.AwdIdList = AwdIdList;
            inValue.QlvIdList = QlvIdList;
            inValue.LayoutOptions = LayoutOptions;
            inValue.MeasurementIdList = MeasurementIdList;
            inValue.DbServerIdList = DbServerIdList;
            inValue.UseIstdatenFilter = UseIstdatenFilter;
            inValue.FulfillmentFilter = FulfillmentFilter;
            inValue.Locale = Locale;
            inValue.UseQA = UseQA;
            inValue.VariantsPrepareFilterList = VariantsPrepareFilterList;
            return ((WebServiceExtensionsImpl)(this)).createPDFDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProjectsResponse WebServiceExtensionsImpl.getProjects(getProjectsRequest request) {
            return base.Channel.getProjects(request);
        }
        
        public AllPScontexts[] getProjects() {
            getProjectsRequest inValue = new getProjectsRequest();
            getProjectsResponse retVal = ((WebServiceExtensionsImpl)(this)).getProjects(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProjectsResponse> WebServiceExtensionsImpl.getProjectsAsync(getProjectsRequest request) {
            return base.Channel.getProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getProjectsResponse> getProjectsAsync() {
            getProjectsRequest inValue = new getProjectsRequest();
            return ((WebServiceExtensionsImpl)(this)).getProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessRightsResponse WebServiceExtensionsImpl.getAccessRights(getAccessRightsRequest request) {
            return base.Channel.getAccessRights(request);
        }
        
        public string getAccessRights(string arg0, SuperID arg1) {
            getAccessRightsRequest inValue = new getAccessRightsRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            getAccessRightsResponse retVal = ((WebServiceExtensionsImpl)(this)).getAccessRights(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessRightsResponse> WebServiceExtensionsImpl.getAccessRightsAsync(getAccessRightsRequest request) {
            return base.Channel.getAccessRightsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessRightsResponse> getAccessRightsAsync(string arg0, SuperID arg1) {
            getAccessRightsRequest inValue = new getAccessRightsRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((WebServiceExtensionsImpl)(this)).getAccessRightsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccessRightsInfoResponse WebServiceExtensionsImpl.getAccessRightsInfo(getAccessRightsInfoRequest request) {
            return base.Channel.getAccessRightsInfo(request);
        }
        
        public ippAccessRightsInfo getAccessRightsInfo(string arg0, string arg1, string arg2) {
            getAccessRightsInfoRequest inValue = new getAccessRightsInfoRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            getAccessRightsInfoResponse retVal = ((WebServiceExtensionsImpl)(this)).getAccessRightsInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAccessRightsInfoResponse> WebServiceExtensionsImpl.getAccessRightsInfoAsync(getAccessRightsInfoRequest request) {
            return base.Channel.getAccessRightsInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAccessRightsInfoResponse> getAccessRightsInfoAsync(string arg0, string arg1, string arg2) {
            getAccessRightsInfoRequest inValue = new getAccessRightsInfoRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            return ((WebServiceExtensionsImpl)(this)).getAccessRightsInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchSymmetricInspectionPlansResponse WebServiceExtensionsImpl.searchSymmetricInspectionPlans(searchSymmetricInspectionPlansRequest request) {
            return base.Channel.searchSymmetricInspectionPlans(request);
        }
        
        public InspectionPlan[] searchSymmetricInspectionPlans(ID4Referencing arg0) {
            searchSymmetricInspectionPlansRequest inValue = new searchSymmetricInspectionPlansRequest();
            inValue.arg0 = arg0;
            searchSymmetricInspectionPlansResponse retVal = ((WebServiceExtensionsImpl)(this)).searchSymmetricInspectionPlans(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<searchSymmetricInspectionPlansResponse> WebServiceExtensionsImpl.searchSymmetricInspectionPlansAsync(searchSymmetricInspectionPlansRequest request) {
            return base.Channel.searchSymmetricInspectionPlansAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchSymmetricInspectionPlansResponse> searchSymmetricInspectionPlansAsync(ID4Referencing arg0) {
            searchSymmetricInspectionPlansRequest inValue = new searchSymmetricInspectionPlansRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).searchSymmetricInspectionPlansAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVariantsResponse WebServiceExtensionsImpl.getVariants(getVariantsRequest request) {
            return base.Channel.getVariants(request);
        }
        
        public ippVariant[] getVariants(int arg0) {
            getVariantsRequest inValue = new getVariantsRequest();
            inValue.arg0 = arg0;
            getVariantsResponse retVal = ((WebServiceExtensionsImpl)(this)).getVariants(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVariantsResponse> WebServiceExtensionsImpl.getVariantsAsync(getVariantsRequest request) {
            return base.Channel.getVariantsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getVariantsResponse> getVariantsAsync(int arg0) {
            getVariantsRequest inValue = new getVariantsRequest();
            inValue.arg0 = arg0;
            return ((WebServiceExtensionsImpl)(this)).getVariantsAsync(inValue);
        }
    }
}
