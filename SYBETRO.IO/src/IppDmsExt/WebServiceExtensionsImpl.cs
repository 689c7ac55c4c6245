using SYBETRO.IO.IppDms;
using System.Threading.Tasks;
namespace SYBETRO.IO.IppDmsExt
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", ConfigurationName="ServiceReference1.WebServiceExtensionsImpl")]
    public interface WebServiceExtensionsImpl {
        
        // CODEGEN: Generating message contract since the operation getLocations is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocatio" +
            "nsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocations" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocatio" +
            "ns/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocatio" +
            "ns/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocatio" +
            "ns/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getLocationsResponse getLocations(getLocationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocatio" +
            "nsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLocations" +
            "Response")]
        System.Threading.Tasks.Task<getLocationsResponse> getLocationsAsync(getLocationsRequest request);
        
        // CODEGEN: Generating message contract since the operation createPDFDocumentByJobId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFDo" +
            "cumentByJobIdRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFDo" +
            "cumentByJobIdResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        createPDFDocumentByJobIdResponse createPDFDocumentByJobId(createPDFDocumentByJobIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFDo" +
            "cumentByJobIdRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFDo" +
            "cumentByJobIdResponse")]
        System.Threading.Tasks.Task<createPDFDocumentByJobIdResponse> createPDFDocumentByJobIdAsync(createPDFDocumentByJobIdRequest request);
        
        // CODEGEN: Generating message contract since the operation createCSVDocument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        createCSVDocumentResponse createCSVDocument(createCSVDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentResponse")]
        System.Threading.Tasks.Task<createCSVDocumentResponse> createCSVDocumentAsync(createCSVDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation createCSVDocumentByJobId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentByJobIdRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentByJobIdResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        createCSVDocumentByJobIdResponse createCSVDocumentByJobId(createCSVDocumentByJobIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentByJobIdRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createCSVDo" +
            "cumentByJobIdResponse")]
        System.Threading.Tasks.Task<createCSVDocumentByJobIdResponse> createCSVDocumentByJobIdAsync(createCSVDocumentByJobIdRequest request);
        
        // CODEGEN: Generating message contract since the operation createInspectionPlanFromCSV is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionPlanFromCSVRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionPlanFromCSVResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionPlanFromCSV/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createInspectionPlanFromCSVResponse createInspectionPlanFromCSV(createInspectionPlanFromCSVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionPlanFromCSVRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionPlanFromCSVResponse")]
        System.Threading.Tasks.Task<createInspectionPlanFromCSVResponse> createInspectionPlanFromCSVAsync(createInspectionPlanFromCSVRequest request);
        
        // CODEGEN: Generating message contract since the operation createInspectionListFromCSV is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionListFromCSVRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionListFromCSVResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionListFromCSV/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        createInspectionListFromCSVResponse createInspectionListFromCSV(createInspectionListFromCSVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionListFromCSVRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createInspec" +
            "tionListFromCSVResponse")]
        System.Threading.Tasks.Task<createInspectionListFromCSVResponse> createInspectionListFromCSVAsync(createInspectionListFromCSVRequest request);
        
        // CODEGEN: Generating message contract since the operation createQdasDocument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createQdasD" +
            "ocumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createQdasD" +
            "ocumentResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        createQdasDocumentResponse createQdasDocument(createQdasDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createQdasD" +
            "ocumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createQdasD" +
            "ocumentResponse")]
        System.Threading.Tasks.Task<createQdasDocumentResponse> createQdasDocumentAsync(createQdasDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation create3DCSDocument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/create3DCSD" +
            "ocumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/create3DCSD" +
            "ocumentResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        create3DCSDocumentResponse create3DCSDocument(create3DCSDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/create3DCSD" +
            "ocumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/create3DCSD" +
            "ocumentResponse")]
        System.Threading.Tasks.Task<create3DCSDocumentResponse> create3DCSDocumentAsync(create3DCSDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation importMeasurementData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        importMeasurementDataResponse importMeasurementData(importMeasurementDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataResponse")]
        System.Threading.Tasks.Task<importMeasurementDataResponse> importMeasurementDataAsync(importMeasurementDataRequest request);
        
        // CODEGEN: Generating message contract since the operation importMeasurementDataByJobId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataByJobIdRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataByJobIdResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        importMeasurementDataByJobIdResponse importMeasurementDataByJobId(importMeasurementDataByJobIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataByJobIdRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/importMeasu" +
            "rementDataByJobIdResponse")]
        System.Threading.Tasks.Task<importMeasurementDataByJobIdResponse> importMeasurementDataByJobIdAsync(importMeasurementDataByJobIdRequest request);
        
        // CODEGEN: Generating message contract since the operation searchMeasurements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rementsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rementsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rements/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rements/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rements/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rements/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        searchMeasurementsResponse searchMeasurements(searchMeasurementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rementsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchMeasu" +
            "rementsResponse")]
        System.Threading.Tasks.Task<searchMeasurementsResponse> searchMeasurementsAsync(searchMeasurementsRequest request);
        
        // CODEGEN: Generating message contract since the operation searchProjectDatabases is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabasesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabasesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabases/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabases/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabases/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        searchProjectDatabasesResponse searchProjectDatabases(searchProjectDatabasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabasesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchProje" +
            "ctDatabasesResponse")]
        System.Threading.Tasks.Task<searchProjectDatabasesResponse> searchProjectDatabasesAsync(searchProjectDatabasesRequest request);
        
        // CODEGEN: Generating message contract since the operation getAllReportsEvaluationsStyles is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStylesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStylesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStyles/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStyles/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStyles/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getAllReportsEvaluationsStylesResponse getAllReportsEvaluationsStyles(getAllReportsEvaluationsStylesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStylesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAllRepor" +
            "tsEvaluationsStylesResponse")]
        System.Threading.Tasks.Task<getAllReportsEvaluationsStylesResponse> getAllReportsEvaluationsStylesAsync(getAllReportsEvaluationsStylesRequest request);
        
        // CODEGEN: Generating message contract since the operation getMdmDatabases is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmData" +
            "basesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmData" +
            "basesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmData" +
            "bases/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMdmDatabasesResponse getMdmDatabases(getMdmDatabasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmData" +
            "basesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmData" +
            "basesResponse")]
        System.Threading.Tasks.Task<getMdmDatabasesResponse> getMdmDatabasesAsync(getMdmDatabasesRequest request);
        
        // CODEGEN: Generating message contract since the operation setMdmDatabase is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmData" +
            "baseRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmData" +
            "baseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmData" +
            "base/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        setMdmDatabaseResponse setMdmDatabase(setMdmDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmData" +
            "baseRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmData" +
            "baseResponse")]
        System.Threading.Tasks.Task<setMdmDatabaseResponse> setMdmDatabaseAsync(setMdmDatabaseRequest request);
        
        // CODEGEN: Generating message contract since the operation getSessionStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "StatusRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "StatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "Status/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "Status/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "Status/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getSessionStatusResponse getSessionStatus(getSessionStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "StatusRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSession" +
            "StatusResponse")]
        System.Threading.Tasks.Task<getSessionStatusResponse> getSessionStatusAsync(getSessionStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getQlvs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvsReq" +
            "uest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvsRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvs/F" +
            "ault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvs/F" +
            "ault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvs/F" +
            "ault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvs/F" +
            "ault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getQlvsResponse getQlvs(getQlvsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvsReq" +
            "uest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getQlvsRes" +
            "ponse")]
        System.Threading.Tasks.Task<getQlvsResponse> getQlvsAsync(getQlvsRequest request);
        
        // CODEGEN: Generating message contract since the operation getEvalDefs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs" +
            "Request", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs/" +
            "Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs/" +
            "Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs/" +
            "Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs/" +
            "Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getEvalDefsResponse getEvalDefs(getEvalDefsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs" +
            "Request", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getEvalDefs" +
            "Response")]
        System.Threading.Tasks.Task<getEvalDefsResponse> getEvalDefsAsync(getEvalDefsRequest request);
        
        // CODEGEN: Generating message contract since the operation getLayoutOptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tionsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tions/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tions/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tions/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tions/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getLayoutOptionsResponse getLayoutOptions(getLayoutOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tionsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getLayoutOp" +
            "tionsResponse")]
        System.Threading.Tasks.Task<getLayoutOptionsResponse> getLayoutOptionsAsync(getLayoutOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation getRepStyleLayoutOptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptionsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptions/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptions/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptions/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptions/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getRepStyleLayoutOptionsResponse getRepStyleLayoutOptions(getRepStyleLayoutOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptionsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getRepStyle" +
            "LayoutOptionsResponse")]
        System.Threading.Tasks.Task<getRepStyleLayoutOptionsResponse> getRepStyleLayoutOptionsAsync(getRepStyleLayoutOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation getSuppliers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rs/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rs/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rs/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getSuppliersResponse getSuppliers(getSuppliersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getSupplie" +
            "rsResponse")]
        System.Threading.Tasks.Task<getSuppliersResponse> getSuppliersAsync(getSuppliersRequest request);
        
        // CODEGEN: Generating message contract since the operation getMdmUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserR" +
            "equest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUser/" +
            "Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUser/" +
            "Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUser/" +
            "Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMdmUserResponse getMdmUser(getMdmUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserR" +
            "equest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserR" +
            "esponse")]
        System.Threading.Tasks.Task<getMdmUserResponse> getMdmUserAsync(getMdmUserRequest request);
        
        // CODEGEN: Generating message contract since the operation getMdmUserContext is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontextRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontext/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontext/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontext/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMdmUserContextResponse getMdmUserContext(getMdmUserContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontextRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmUserC" +
            "ontextResponse")]
        System.Threading.Tasks.Task<getMdmUserContextResponse> getMdmUserContextAsync(getMdmUserContextRequest request);
        
        // CODEGEN: Generating message contract since the operation setMdmUserContext is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "ContextRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "ContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "Context/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "Context/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "Context/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        setMdmUserContextResponse setMdmUserContext(setMdmUserContextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "ContextRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setMdmUser" +
            "ContextResponse")]
        System.Threading.Tasks.Task<setMdmUserContextResponse> setMdmUserContextAsync(setMdmUserContextRequest request);
        
        // CODEGEN: Generating message contract since the operation getProductionLine is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLineRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLineResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLine/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLine/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLine/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getProductionLineResponse getProductionLine(getProductionLineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLineRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionLineResponse")]
        System.Threading.Tasks.Task<getProductionLineResponse> getProductionLineAsync(getProductionLineRequest request);
        
        // CODEGEN: Generating message contract since the operation getProductionStates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStatesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStates/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStates/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStates/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getProductionStatesResponse getProductionStates(getProductionStatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStatesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProduc" +
            "tionStatesResponse")]
        System.Threading.Tasks.Task<getProductionStatesResponse> getProductionStatesAsync(getProductionStatesRequest request);
        
        // CODEGEN: Generating message contract since the operation getMeasurementObjectCodes is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodes/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodes/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodes/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMeasurementObjectCodesResponse getMeasurementObjectCodes(getMeasurementObjectCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMeasur" +
            "ementObjectCodesResponse")]
        System.Threading.Tasks.Task<getMeasurementObjectCodesResponse> getMeasurementObjectCodesAsync(getMeasurementObjectCodesRequest request);
        
        // CODEGEN: Generating message contract since the operation getMaturities is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "iesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "iesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "ies/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "ies/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "ies/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMaturitiesResponse getMaturities(getMaturitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "iesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMaturit" +
            "iesResponse")]
        System.Threading.Tasks.Task<getMaturitiesResponse> getMaturitiesAsync(getMaturitiesRequest request);
        
        // CODEGEN: Generating message contract since the operation loadInspections is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tions/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tions/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        loadInspectionsResponse loadInspections(loadInspectionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionsResponse")]
        System.Threading.Tasks.Task<loadInspectionsResponse> loadInspectionsAsync(loadInspectionsRequest request);
        
        // CODEGEN: Generating message contract since the operation updateInspection is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ction/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ction/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ction/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataValidationException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ction/Fault/DataValidationException", Name="DataValidationException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        updateInspectionResponse updateInspection(updateInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionResponse")]
        System.Threading.Tasks.Task<updateInspectionResponse> updateInspectionAsync(updateInspectionRequest request);
        
        // CODEGEN: Generating message contract since the operation storeCAStructureInspectionPlan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeCAStru" +
            "ctureInspectionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeCAStru" +
            "ctureInspectionPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeCAStru" +
            "ctureInspectionPlan/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        storeCAStructureInspectionPlanResponse storeCAStructureInspectionPlan(storeCAStructureInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeCAStru" +
            "ctureInspectionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeCAStru" +
            "ctureInspectionPlanResponse")]
        System.Threading.Tasks.Task<storeCAStructureInspectionPlanResponse> storeCAStructureInspectionPlanAsync(storeCAStructureInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the operation loadExternalDataSetForInspection is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadExtern" +
            "alDataSetForInspectionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadExtern" +
            "alDataSetForInspectionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadExtern" +
            "alDataSetForInspection/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadExtern" +
            "alDataSetForInspection/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        loadExternalDataSetForInspectionResponse loadExternalDataSetForInspection(loadExternalDataSetForInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadExtern" +
            "alDataSetForInspectionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadExtern" +
            "alDataSetForInspectionResponse")]
        System.Threading.Tasks.Task<loadExternalDataSetForInspectionResponse> loadExternalDataSetForInspectionAsync(loadExternalDataSetForInspectionRequest request);
        
        // CODEGEN: Generating message contract since the operation getMDMRefNumber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mberRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mber/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mber/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mber/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMDMRefNumberResponse getMDMRefNumber(getMDMRefNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mberRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMDMRefNu" +
            "mberResponse")]
        System.Threading.Tasks.Task<getMDMRefNumberResponse> getMDMRefNumberAsync(getMDMRefNumberRequest request);
        
        // CODEGEN: Generating message contract since the operation updateMDMRefNumber is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumberRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumber/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumber/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumber/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        updateMDMRefNumberResponse updateMDMRefNumber(updateMDMRefNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumberRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateMDMR" +
            "efNumberResponse")]
        System.Threading.Tasks.Task<updateMDMRefNumberResponse> updateMDMRefNumberAsync(updateMDMRefNumberRequest request);
        
        // CODEGEN: Generating message contract since the operation getReporterDeepLinks is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "erDeepLinksRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "erDeepLinksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "erDeepLinks/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getReporterDeepLinksResponse getReporterDeepLinks(getReporterDeepLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "erDeepLinksRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "erDeepLinksResponse")]
        System.Threading.Tasks.Task<getReporterDeepLinksResponse> getReporterDeepLinksAsync(getReporterDeepLinksRequest request);
        
        // CODEGEN: Generating message contract since the operation getMdmKPIs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmKPIs" +
            "Request", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmKPIs" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmKPIs/" +
            "Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getMdmKPIsResponse getMdmKPIs(getMdmKPIsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmKPIs" +
            "Request", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getMdmKPIs" +
            "Response")]
        System.Threading.Tasks.Task<getMdmKPIsResponse> getMdmKPIsAsync(getMdmKPIsRequest request);
        
        // CODEGEN: Generating message contract since the operation updateInspectionPlan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionPlan/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        updateInspectionPlanResponse updateInspectionPlan(updateInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/updateInspe" +
            "ctionPlanResponse")]
        System.Threading.Tasks.Task<updateInspectionPlanResponse> updateInspectionPlanAsync(updateInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the operation loadInspectionPlan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultInfo), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionPlan/Fault/Fault", Name="FaultInfo", Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        loadInspectionPlanResponse loadInspectionPlan(loadInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionPlanResponse")]
        System.Threading.Tasks.Task<loadInspectionPlanResponse> loadInspectionPlanAsync(loadInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the operation loadInspection is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tion/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tion/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        loadInspectionResponse loadInspection(loadInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/loadInspec" +
            "tionResponse")]
        System.Threading.Tasks.Task<loadInspectionResponse> loadInspectionAsync(loadInspectionRequest request);
        
        // CODEGEN: Generating message contract since the operation storeInspection is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ctionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ctionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ction/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ction/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ction/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(DataValidationException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ction/Fault/DataValidationException", Name="DataValidationException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        storeInspectionResponse storeInspection(storeInspectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ctionRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/storeInspe" +
            "ctionResponse")]
        System.Threading.Tasks.Task<storeInspectionResponse> storeInspectionAsync(storeInspectionRequest request);
        
        // CODEGEN: Generating message contract since the operation setLoginUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setLoginUs" +
            "erRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setLoginUs" +
            "erResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setLoginUs" +
            "er/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setLoginUs" +
            "er/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        setLoginUserResponse setLoginUser(setLoginUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setLoginUs" +
            "erRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/setLoginUs" +
            "erResponse")]
        System.Threading.Tasks.Task<setLoginUserResponse> setLoginUserAsync(setLoginUserRequest request);
        
        // CODEGEN: Generating message contract since the operation getToleranceClasses is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getToleran" +
            "ceClassesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getToleran" +
            "ceClassesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getToleran" +
            "ceClasses/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getToleran" +
            "ceClasses/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getToleranceClassesResponse getToleranceClasses(getToleranceClassesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getToleran" +
            "ceClassesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getToleran" +
            "ceClassesResponse")]
        System.Threading.Tasks.Task<getToleranceClassesResponse> getToleranceClassesAsync(getToleranceClassesRequest request);
        
        // CODEGEN: Generating message contract since the operation getDefaultTolerances is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getDefault" +
            "TolerancesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getDefault" +
            "TolerancesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getDefault" +
            "Tolerances/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getDefault" +
            "Tolerances/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getDefaultTolerancesResponse getDefaultTolerances(getDefaultTolerancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getDefault" +
            "TolerancesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getDefault" +
            "TolerancesResponse")]
        System.Threading.Tasks.Task<getDefaultTolerancesResponse> getDefaultTolerancesAsync(getDefaultTolerancesRequest request);
        
        // CODEGEN: Generating message contract since the operation getFeatureAreas is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getFeatureA" +
            "reasRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getFeatureA" +
            "reasResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getFeatureA" +
            "reas/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getFeatureA" +
            "reas/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFeatureAreasResponse getFeatureAreas(getFeatureAreasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getFeatureA" +
            "reasRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getFeatureA" +
            "reasResponse")]
        System.Threading.Tasks.Task<getFeatureAreasResponse> getFeatureAreasAsync(getFeatureAreasRequest request);
        
        // CODEGEN: Generating message contract since the operation getBuildPhases is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getBuildPh" +
            "asesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getBuildPh" +
            "asesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getBuildPh" +
            "ases/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getBuildPh" +
            "ases/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getBuildPhasesResponse getBuildPhases(getBuildPhasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getBuildPh" +
            "asesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getBuildPh" +
            "asesResponse")]
        System.Threading.Tasks.Task<getBuildPhasesResponse> getBuildPhasesAsync(getBuildPhasesRequest request);
        
        // CODEGEN: Generating message contract since the operation getObjectCodes is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getObject" +
            "CodesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getObject" +
            "CodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getObject" +
            "Codes/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getObject" +
            "Codes/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getObjectCodesResponse getObjectCodes(getObjectCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getObject" +
            "CodesRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getObject" +
            "CodesResponse")]
        System.Threading.Tasks.Task<getObjectCodesResponse> getObjectCodesAsync(getObjectCodesRequest request);
        
        // CODEGEN: Generating message contract since the operation getValidationInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getValida" +
            "tionInfoRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getValida" +
            "tionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getValida" +
            "tionInfo/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getValida" +
            "tionInfo/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getValidationInfoResponse getValidationInfo(getValidationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getValida" +
            "tionInfoRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getValida" +
            "tionInfoResponse")]
        System.Threading.Tasks.Task<getValidationInfoResponse> getValidationInfoAsync(getValidationInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation syncSymmetricInspectionPlan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlan/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlan/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlan/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        syncSymmetricInspectionPlanResponse syncSymmetricInspectionPlan(syncSymmetricInspectionPlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlanRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/syncSymme" +
            "tricInspectionPlanResponse")]
        System.Threading.Tasks.Task<syncSymmetricInspectionPlanResponse> syncSymmetricInspectionPlanAsync(syncSymmetricInspectionPlanRequest request);
        
        // CODEGEN: Generating message contract since the operation getReportCover is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "CoverRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "CoverResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "Cover/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "Cover/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "Cover/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getReportCoverResponse getReportCover(getReportCoverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "CoverRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getReport" +
            "CoverResponse")]
        System.Threading.Tasks.Task<getReportCoverResponse> getReportCoverAsync(getReportCoverRequest request);
        
        // CODEGEN: Generating message contract since the operation createPDFDocument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFD" +
            "ocumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFD" +
            "ocumentResponse")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        createPDFDocumentResponse createPDFDocument(createPDFDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFD" +
            "ocumentRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/createPDFD" +
            "ocumentResponse")]
        System.Threading.Tasks.Task<createPDFDocumentResponse> createPDFDocumentAsync(createPDFDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation getProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProject" +
            "sRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProject" +
            "sResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProject" +
            "s/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProject" +
            "s/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getProjectsResponse getProjects(getProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProject" +
            "sRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getProject" +
            "sResponse")]
        System.Threading.Tasks.Task<getProjectsResponse> getProjectsAsync(getProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessRights is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ights/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ights/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getAccessRightsResponse getAccessRights(getAccessRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsResponse")]
        System.Threading.Tasks.Task<getAccessRightsResponse> getAccessRightsAsync(getAccessRightsRequest request);
        
        // CODEGEN: Generating message contract since the operation getAccessRightsInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsInfoRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsInfo/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsInfo/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getAccessRightsInfoResponse getAccessRightsInfo(getAccessRightsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsInfoRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getAccessR" +
            "ightsInfoResponse")]
        System.Threading.Tasks.Task<getAccessRightsInfoResponse> getAccessRightsInfoAsync(getAccessRightsInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation searchSymmetricInspectionPlans is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchSymm" +
            "etricInspectionPlansRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchSymm" +
            "etricInspectionPlansResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchSymm" +
            "etricInspectionPlans/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchSymm" +
            "etricInspectionPlans/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        searchSymmetricInspectionPlansResponse searchSymmetricInspectionPlans(searchSymmetricInspectionPlansRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchSymm" +
            "etricInspectionPlansRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/searchSymm" +
            "etricInspectionPlansResponse")]
        System.Threading.Tasks.Task<searchSymmetricInspectionPlansResponse> searchSymmetricInspectionPlansAsync(searchSymmetricInspectionPlansRequest request);
        
        // CODEGEN: Generating message contract since the operation getVariants is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "tsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "tsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(IppSecurityException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "ts/Fault/IppSecurityException", Name="IppSecurityException")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceInitException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "ts/Fault/WebServiceInitException", Name="WebServiceInitException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MdmException), Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "ts/Fault/MdmException", Name="MdmException")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getVariantsResponse getVariants(getVariantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "tsRequest", ReplyAction="http://extensions.inspection_plusplus.slabs.com/WebServiceExtensionsImpl/getVarian" +
            "tsResponse")]
        System.Threading.Tasks.Task<getVariantsResponse> getVariantsAsync(getVariantsRequest request);
    }
}
