using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using SYBETRO.IO.IppDms;

namespace SYBETRO.IO.IppDmsExt
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getLocations", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getLocationsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getLocationsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getLocationsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippLocation[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createPDFDocumentByJobId", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createPDFDocumentByJobIdRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("jobId", Form=XmlSchemaForm.Unqualified)] public int jobId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("AwbId", Form=XmlSchemaForm.Unqualified)] public int AwbId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("ProjectId", Form=XmlSchemaForm.Unqualified)] public int ProjectId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("ComponentPartId", Form=XmlSchemaForm.Unqualified)] public string ComponentPartId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("ReportStyleId", Form=XmlSchemaForm.Unqualified)] public int ReportStyleId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6), XmlElement("ViewIdList", Form=XmlSchemaForm.Unqualified)] public int[] ViewIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=7), XmlElement("AwdIdList", Form=XmlSchemaForm.Unqualified)] public int[] AwdIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=8), XmlElement("QlvIdList", Form=XmlSchemaForm.Unqualified)] public int[] QlvIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=9), XmlElement("LayoutOptions", Form=XmlSchemaForm.Unqualified)] public KeyValuePair[] LayoutOptions;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=10), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=11), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=12), XmlElement("UseIstdatenFilter", Form=XmlSchemaForm.Unqualified)] public bool UseIstdatenFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=13), XmlElement("FulfillmentFilter", Form=XmlSchemaForm.Unqualified)] public double FulfillmentFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=14), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=15), XmlElement("UseQA", Form=XmlSchemaForm.Unqualified)] public bool UseQA;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=16), XmlElement("VariantsPrepareFilterList", Form=XmlSchemaForm.Unqualified)] public ippVariantPrepareFilter[] VariantsPrepareFilterList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createPDFDocumentByJobIdResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createPDFDocumentByJobIdResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createCSVDocument", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createCSVDocumentRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("path", Form=XmlSchemaForm.Unqualified)] public string path;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("FileName", Form=XmlSchemaForm.Unqualified)] public string FileName;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("ProjectId", Form=XmlSchemaForm.Unqualified)] public int ProjectId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("CpVersionId", Form=XmlSchemaForm.Unqualified)] public string CpVersionId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("AwdIdList", Form=XmlSchemaForm.Unqualified)] public int[] AwdIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6), XmlElement("QlvIdList", Form=XmlSchemaForm.Unqualified)] public int[] QlvIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=7), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=8), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=9), XmlElement("MoveActualData", Form=XmlSchemaForm.Unqualified)] public bool MoveActualData;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=10), XmlElement("NoAdjust", Form=XmlSchemaForm.Unqualified)] public bool NoAdjust;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=11), XmlElement("ExportWithWarningTolerances", Form=XmlSchemaForm.Unqualified)] public bool ExportWithWarningTolerances;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=12), XmlElement("ToleranceFilter", Form=XmlSchemaForm.Unqualified)] public double ToleranceFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=13), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createCSVDocumentResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createCSVDocumentResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createCSVDocumentByJobId", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createCSVDocumentByJobIdRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("jobId", Form=XmlSchemaForm.Unqualified)] public int jobId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("ProjectId", Form=XmlSchemaForm.Unqualified)] public int ProjectId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("CpVersionId", Form=XmlSchemaForm.Unqualified)] public string CpVersionId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("AwdIdList", Form=XmlSchemaForm.Unqualified)] public int[] AwdIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("QlvIdList", Form=XmlSchemaForm.Unqualified)] public int[] QlvIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=7), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=8), XmlElement("MoveActualData", Form=XmlSchemaForm.Unqualified)] public bool MoveActualData;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=9), XmlElement("NoAdjust", Form=XmlSchemaForm.Unqualified)] public bool NoAdjust;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=10), XmlElement("ExportWithWarningTolerances", Form=XmlSchemaForm.Unqualified)] public bool ExportWithWarningTolerances;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=11), XmlElement("ToleranceFilter", Form=XmlSchemaForm.Unqualified)] public double ToleranceFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=12), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createCSVDocumentByJobIdResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createCSVDocumentByJobIdResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createInspectionPlanFromCSV", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createInspectionPlanFromCSVRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("CsvFile", Form=XmlSchemaForm.Unqualified)] public DataFile CsvFile;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createInspectionPlanFromCSVResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createInspectionPlanFromCSVResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public InspectionPlan @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createInspectionListFromCSV", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createInspectionListFromCSVRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("CsvFile", Form=XmlSchemaForm.Unqualified)] public DataFile CsvFile;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createInspectionListFromCSVResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createInspectionListFromCSVResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("InspectionPlanHolder", Form=XmlSchemaForm.Unqualified)] public InspectionPlan InspectionPlanHolder;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("InspectionListHolder", Form=XmlSchemaForm.Unqualified)] public Inspection[] InspectionListHolder;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createQdasDocument", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createQdasDocumentRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("path", Form=XmlSchemaForm.Unqualified)] public string path;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("FileName", Form=XmlSchemaForm.Unqualified)] public string FileName;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("ProjectId", Form=XmlSchemaForm.Unqualified)] public int ProjectId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("CpVersionId", Form=XmlSchemaForm.Unqualified)] public string CpVersionId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("VariantFilterId", Form=XmlSchemaForm.Unqualified)] public int VariantFilterId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6), XmlElement("AwdIdList", Form=XmlSchemaForm.Unqualified)] public int[] AwdIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=7), XmlElement("QlvIdList", Form=XmlSchemaForm.Unqualified)] public int[] QlvIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=8), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=9), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=10), XmlElement("MoveActualData", Form=XmlSchemaForm.Unqualified)] public bool MoveActualData;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=11), XmlElement("ToleranceFilter", Form=XmlSchemaForm.Unqualified)] public double ToleranceFilter;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createQdasDocumentResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createQdasDocumentResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="create3DCSDocument", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class create3DCSDocumentRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("path", Form=XmlSchemaForm.Unqualified)] public string path;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("FileName", Form=XmlSchemaForm.Unqualified)] public string FileName;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("ProjectId", Form=XmlSchemaForm.Unqualified)] public int ProjectId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("CpVersionId", Form=XmlSchemaForm.Unqualified)] public string CpVersionId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("VariantFilterId", Form=XmlSchemaForm.Unqualified)] public int VariantFilterId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6), XmlElement("AwdIdList", Form=XmlSchemaForm.Unqualified)] public int[] AwdIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=7), XmlElement("QlvIdList", Form=XmlSchemaForm.Unqualified)] public int[] QlvIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=8), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=9), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=10), XmlElement("MoveActualData", Form=XmlSchemaForm.Unqualified)] public bool MoveActualData;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=11), XmlElement("UseStatisticalOutput", Form=XmlSchemaForm.Unqualified)] public bool UseStatisticalOutput;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=12), XmlElement("ToleranceFilter", Form=XmlSchemaForm.Unqualified)] public double ToleranceFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=13), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="create3DCSDocumentResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class create3DCSDocumentResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="importMeasurementData", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class importMeasurementDataRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("MeasurementFiles", Form=XmlSchemaForm.Unqualified)] public byte[] MeasurementFiles;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("FileNames", Form=XmlSchemaForm.Unqualified)] public string[] FileNames;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("InspectionPlanId", Form=XmlSchemaForm.Unqualified)] public string InspectionPlanId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="importMeasurementDataResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class importMeasurementDataResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="importMeasurementDataByJobId", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class importMeasurementDataByJobIdRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("jobId", Form=XmlSchemaForm.Unqualified)] public int jobId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("MeasurementFiles", Form=XmlSchemaForm.Unqualified)] public DataFile[] MeasurementFiles;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("InspectionPlanId", Form=XmlSchemaForm.Unqualified)] public string InspectionPlanId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="importMeasurementDataByJobIdResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class importMeasurementDataByJobIdResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchMeasurements", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class searchMeasurementsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("SearchKeyList", Form=XmlSchemaForm.Unqualified)] public KeyValueOperator[] SearchKeyList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchMeasurementsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class searchMeasurementsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippMeasurement[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchProjectDatabases", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class searchProjectDatabasesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchProjectDatabasesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class searchProjectDatabasesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippDbServer[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getAllReportsEvaluationsStyles", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getAllReportsEvaluationsStylesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("ComponentPartId", Form=XmlSchemaForm.Unqualified)] public string ComponentPartId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getAllReportsEvaluationsStylesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getAllReportsEvaluationsStylesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippRepEvalRepStyle @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmDatabases", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmDatabasesRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmDatabasesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmDatabasesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippMdmDatabase[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setMdmDatabase", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class setMdmDatabaseRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public ippMdmDatabase arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setMdmDatabaseResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class setMdmDatabaseResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getSessionStatus", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getSessionStatusRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getSessionStatusResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getSessionStatusResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public jobStatus[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getQlvs", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getQlvsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("CpId", Form=XmlSchemaForm.Unqualified)] public string CpId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("CpVersionId", Form=XmlSchemaForm.Unqualified)] public string CpVersionId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("StartDate", Form=XmlSchemaForm.Unqualified)] public System.DateTime StartDate;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("EndDate", Form=XmlSchemaForm.Unqualified)] public System.DateTime EndDate;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getQlvsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getQlvsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippQlv[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getEvalDefs", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getEvalDefsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("CpVersionId", Form=XmlSchemaForm.Unqualified)] public string CpVersionId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getEvalDefsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getEvalDefsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippEvalDef[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getLayoutOptions", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getLayoutOptionsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("LayoutId", Form=XmlSchemaForm.Unqualified)] public string LayoutId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getLayoutOptionsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getLayoutOptionsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public KeyValuePair[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getRepStyleLayoutOptions", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getRepStyleLayoutOptionsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("LayoutId", Form=XmlSchemaForm.Unqualified)] public string LayoutId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getRepStyleLayoutOptionsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getRepStyleLayoutOptionsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippReportStyle @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getSuppliers", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getSuppliersRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getSuppliersResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getSuppliersResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippMdmUser[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmUser", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmUserRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmUserResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmUserResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippMdmUser @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmUserContext", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmUserContextRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmUserContextResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmUserContextResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public string @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setMdmUserContext", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class setMdmUserContextRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setMdmUserContextResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class setMdmUserContextResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getProductionLine", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getProductionLineRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getProductionLineResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getProductionLineResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippProductionLine[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getProductionStates", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getProductionStatesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getProductionStatesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getProductionStatesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippDefaultValue[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMeasurementObjectCodes", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMeasurementObjectCodesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMeasurementObjectCodesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMeasurementObjectCodesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippDefaultValue[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMaturities", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMaturitiesRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMaturitiesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMaturitiesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippMaturity[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspections", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class loadInspectionsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public SuperID arg0;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("arg1", Form=XmlSchemaForm.Unqualified)] public System.DateTime arg1;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("arg2", Form=XmlSchemaForm.Unqualified)] public System.DateTime arg2;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspectionsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class loadInspectionsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public Inspection[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateInspection", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class updateInspectionRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public Inspection arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateInspectionResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class updateInspectionResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeCAStructureInspectionPlan", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class storeCAStructureInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org", Order=0), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ProductStructure ProductStructure;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org", Order=1), XmlElement(Namespace="http://www.inspection-plusplus.org")] public InspectionPlan InspectionPlan;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeCAStructureInspectionPlanResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class storeCAStructureInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadExternalDataSetForInspection", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class loadExternalDataSetForInspectionRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public SuperID arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadExternalDataSetForInspectionResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class loadExternalDataSetForInspectionResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippExternalDataSet @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMDMRefNumber", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMDMRefNumberRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMDMRefNumberResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMDMRefNumberResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public string[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateMDMRefNumber", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class updateMDMRefNumberRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateMDMRefNumberResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class updateMDMRefNumberResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public string @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getReporterDeepLinks", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getReporterDeepLinksRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("Project", Form=XmlSchemaForm.Unqualified)] public string Project;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("PartName", Form=XmlSchemaForm.Unqualified)] public string PartName;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmKPIs", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmKPIsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("Project", Form=XmlSchemaForm.Unqualified)] public string Project;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("PartName", Form=XmlSchemaForm.Unqualified)] public string PartName;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getMdmKPIsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getMdmKPIsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public KeyValuePair[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateInspectionPlanResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class updateInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspection", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class loadInspectionRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public ippInspectionFilter arg0;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("arg1", Form=XmlSchemaForm.Unqualified)] public Sender arg1;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("arg2", Form=XmlSchemaForm.Unqualified)] public Extension arg2;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspectionResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class loadInspectionResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("result", Form=XmlSchemaForm.Unqualified)] public bool result;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("status", Form=XmlSchemaForm.Unqualified)] public ReturnStatus status;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("inspections", Form=XmlSchemaForm.Unqualified)] public Inspection[] inspections;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeInspection", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class storeInspectionRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public Inspection arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeInspectionResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class storeInspectionResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setLoginUser", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class setLoginUserRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setLoginUserResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class setLoginUserResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getToleranceClasses", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getToleranceClassesRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getDefaultTolerances", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getDefaultTolerancesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("arg1", Form=XmlSchemaForm.Unqualified)] public IppDMSentity arg1;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getDefaultTolerancesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getDefaultTolerancesResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public InspectionPlan @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getFeatureAreas", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getFeatureAreasRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getBuildPhases", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getBuildPhasesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getObjectCodes", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getObjectCodesRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getValidationInfo", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getValidationInfoRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getValidationInfoResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getValidationInfoResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public string @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="syncSymmetricInspectionPlan", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class syncSymmetricInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public ID4Referencing arg0;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("arg1", Form=XmlSchemaForm.Unqualified)] public ID4Referencing arg1;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="syncSymmetricInspectionPlanResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class syncSymmetricInspectionPlanResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getReportCover", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getReportCoverRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getReportCoverResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getReportCoverResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public byte[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createPDFDocument", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createPDFDocumentRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("path", Form=XmlSchemaForm.Unqualified)] public string path;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("AwbId", Form=XmlSchemaForm.Unqualified)] public int AwbId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("ProjectId", Form=XmlSchemaForm.Unqualified)] public int ProjectId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=3), XmlElement("ComponentPartId", Form=XmlSchemaForm.Unqualified)] public string ComponentPartId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=4), XmlElement("ReportId", Form=XmlSchemaForm.Unqualified)] public int ReportId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5), XmlElement("ReportStyleId", Form=XmlSchemaForm.Unqualified)] public int ReportStyleId;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6), XmlElement("ViewIdList", Form=XmlSchemaForm.Unqualified)] public int[] ViewIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=7), XmlElement("AwdIdList", Form=XmlSchemaForm.Unqualified)] public int[] AwdIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=8), XmlElement("QlvIdList", Form=XmlSchemaForm.Unqualified)] public int[] QlvIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=9), XmlElement("LayoutOptions", Form=XmlSchemaForm.Unqualified)] public KeyValuePair[] LayoutOptions;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=10), XmlElement("MeasurementIdList", Form=XmlSchemaForm.Unqualified)] public int[] MeasurementIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=11), XmlElement("DbServerIdList", Form=XmlSchemaForm.Unqualified)] public int[] DbServerIdList;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=12), XmlElement("UseIstdatenFilter", Form=XmlSchemaForm.Unqualified)] public bool UseIstdatenFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=13), XmlElement("FulfillmentFilter", Form=XmlSchemaForm.Unqualified)] public double FulfillmentFilter;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=14), XmlElement("Locale", Form=XmlSchemaForm.Unqualified)] public string Locale;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=15), XmlElement("UseQA", Form=XmlSchemaForm.Unqualified)] public bool UseQA;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=16), XmlElement("VariantsPrepareFilterList", Form=XmlSchemaForm.Unqualified)] public ippVariantPrepareFilter[] VariantsPrepareFilterList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="createPDFDocumentResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class createPDFDocumentResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getProjects", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getProjectsRequest {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getProjectsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getProjectsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public AllPScontexts[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getAccessRights", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getAccessRightsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("arg1", Form=XmlSchemaForm.Unqualified)] public SuperID arg1;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getAccessRightsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getAccessRightsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public string @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getAccessRightsInfo", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getAccessRightsInfoRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public string arg0;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1), XmlElement("arg1", Form=XmlSchemaForm.Unqualified)] public string arg1;
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=2), XmlElement("arg2", Form=XmlSchemaForm.Unqualified)] public string arg2;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getAccessRightsInfoResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getAccessRightsInfoResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippAccessRightsInfo @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchSymmetricInspectionPlans", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class searchSymmetricInspectionPlansRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public ID4Referencing arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchSymmetricInspectionPlansResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class searchSymmetricInspectionPlansResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public InspectionPlan[] @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getVariants", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getVariantsRequest {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("arg0", Form=XmlSchemaForm.Unqualified)] public int arg0;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="getVariantsResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/")]
    public partial class getVariantsResponse {
        [MessageBodyMember(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0), XmlElement("return", Form=XmlSchemaForm.Unqualified)] public ippVariant[] @return;
    }
}
