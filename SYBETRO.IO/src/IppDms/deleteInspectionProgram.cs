namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteInspectionProgram", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deleteInspectionProgramRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public ID4Referencing InspectionProgramID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        public deleteInspectionProgramRequest() {
        }
        
        public deleteInspectionProgramRequest(ID4Referencing InspectionProgramID, Sender Sender, Extension Universal) {
            this.InspectionProgramID = InspectionProgramID;
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteInspectionProgramResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deleteInspectionProgramResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReturnStatus @return;
        
        public deleteInspectionProgramResponse() {
        }
        
        public deleteInspectionProgramResponse(ReturnStatus @return) {
            this.@return = @return;
        }
    }
}
