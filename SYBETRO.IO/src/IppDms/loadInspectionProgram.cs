namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="loadInspectionProgram", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class loadInspectionProgramRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public ID4Referencing InspectionProgramID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        public loadInspectionProgramRequest() {
        }
        
        public loadInspectionProgramRequest(ID4Referencing InspectionProgramID, Sender Sender, Extension Universal) {
            this.InspectionProgramID = InspectionProgramID;
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="loadInspectionProgramResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class loadInspectionProgramResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public ReturnStatus ReturnStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public InspectionProgram InspectionProgram;
        
        public loadInspectionProgramResponse() {
        }
        
        public loadInspectionProgramResponse(ReturnStatus ReturnStatus, InspectionProgram InspectionProgram) {
            this.ReturnStatus = ReturnStatus;
            this.InspectionProgram = InspectionProgram;
        }
    }
}
