using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchInspectionPrograms", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class searchInspectionProgramsRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlArrayItem("KeyValueOperatorList", Namespace="http://www.inspection-plusplus.org", IsNullable=false)] public KeyValueOperator[] SearchFilter;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchInspectionProgramsResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class searchInspectionProgramsResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlArray(Namespace="http://www.inspection-plusplus.org"), XmlArrayItem(IsNullable=false)] public InspectionProgram[] InspectionProgramList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteInspectionPlan", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing InspectionPlanID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteInspectionPlanResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspectionTasks", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadInspectionTasksRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public InspectionTaskFilter Filter;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspectionTasksResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadInspectionTasksResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlArray(Namespace="http://www.inspection-plusplus.org"), XmlArrayItem(IsNullable=false)] public InspectionTask[] InspectionTaskList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspectionPlan", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing InspectionPlanID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string Mode;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadInspectionPlanResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public InspectionPlan InspectionPlan;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeInspectionPlan", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public InspectionPlan InspectionPlan;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string PartVersion;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string Mode;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeInspectionPlanResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateInspectionPlan", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class updateInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public InspectionPlan InspectionPlan;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing[] IpeIDsForDeletion;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string PartVersion;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string Mode;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="updateInspectionPlanResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class updateInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeProductStructures", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeProductStructuresRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ProductStructures ProductStructures;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string Mode;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeProductStructuresResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeProductStructuresResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteProductStructure", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteProductStructureRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing PSnodeID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing FatherNodeID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string Version;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteProductStructureResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteProductStructureResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="readAllPScontexts", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class readAllPScontextsRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
        public readAllPScontextsRequest() {
        }
        public readAllPScontextsRequest(Sender Sender, Extension Universal) {
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="readAllPScontextsResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class readAllPScontextsResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public AllPScontexts AllPScontexts;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="readPSnodesForPScontext", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class readPSnodesForPScontextRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing PScontextID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string Version;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public bool LockedOnly;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="readPSnodesForPScontextResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class readPSnodesForPScontextResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ProductStructures ProductStructures;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="readIPsForPSnode", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class readIPsForPSnodeRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing PSnodeID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string PartVersion;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public bool LockedOnly;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="readIPsForPSnodeResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class readIPsForPSnodeResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlArray(Namespace="http://www.inspection-plusplus.org"), XmlArrayItem(IsNullable=false)] public InspectionPlan[] InspectionPlanList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="unlockProductStructure", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class unlockProductStructureRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing PSnodeID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string PartVersion;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="unlockProductStructureResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class unlockProductStructureResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="unlockInspectionPlan", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class unlockInspectionPlanRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing InspectionPlanID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="unlockInspectionPlanResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class unlockInspectionPlanResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setLoginUser", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class setLoginUserRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string userName;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="setLoginUserResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class setLoginUserResponse {
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeInspectionTasks", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeInspectionTasksRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlArray(Namespace="http://www.inspection-plusplus.org"), XmlArrayItem(IsNullable=false)] public InspectionTask[] InspectionTaskList;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeInspectionTasksResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeInspectionTasksResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteInspectionTask", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteInspectionTaskRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing InspectionTaskID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteInspectionTaskResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteInspectionTaskResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchInspectionPlans", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class searchInspectionPlansRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlArrayItem("KeyValueOperatorList", Namespace="http://www.inspection-plusplus.org", IsNullable=false)] public KeyValueOperator[] SearchKeyList;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchInspectionPlansResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class searchInspectionPlansResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlArray(Namespace="http://www.inspection-plusplus.org"), XmlArrayItem(IsNullable=false)] public InspectionPlan[] InspectionPlanList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadAnalysisTemplate", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadAnalysisTemplateRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing AnalysisTemplateID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadAnalysisTemplateResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadAnalysisTemplateResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public AnalysisTemplate AnalysisTemplate;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeAnalysisTemplate", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeAnalysisTemplateRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public AnalysisTemplate AnalysisTemplate;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storeAnalysisTemplateResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storeAnalysisTemplateResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteAnalysisTemplate", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteAnalysisTemplateRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing AnalysisTemplateID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="deleteAnalysisTemplateResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class deleteAnalysisTemplateResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchAnalysisTemplates", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class searchAnalysisTemplatesRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlArrayItem("KeyValueOperatorList", Namespace="http://www.inspection-plusplus.org", IsNullable=false)] public KeyValueOperator[] SearchFilter;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="searchAnalysisTemplatesResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class searchAnalysisTemplatesResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlArray(Namespace="http://www.inspection-plusplus.org"), XmlArrayItem(IsNullable=false)] public AnalysisTemplate[] AnalysisTemplateList;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadPicture", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadPictureRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public ID4Referencing PictureID;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="loadPictureResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class loadPictureResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public ReturnStatus ReturnStatus;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Picture Picture;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storePicture", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storePictureRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Picture Picture;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org"), XmlElement(Namespace="http://www.inspection-plusplus.org")] public Sender Sender;
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public Extension Universal;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="storePictureResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class storePictureResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public ReturnStatus @return;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="version", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class versionRequest {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0")] public string version;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=true, WrapperName="versionResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    public partial class versionResponse {
        [MessageBodyMember(Namespace="http://www.inspection-plusplus.org/Service/V2.0"), XmlElement(Form=XmlSchemaForm.Unqualified)] public string @return;
    }
}
