namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteInspection", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deleteInspectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public ID4Referencing InspectionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        public deleteInspectionRequest() {
        }
        
        public deleteInspectionRequest(ID4Referencing InspectionID, Sender Sender, Extension Universal) {
            this.InspectionID = InspectionID;
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deleteInspectionResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deleteInspectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReturnStatus @return;
        
        public deleteInspectionResponse() {
        }
        
        public deleteInspectionResponse(ReturnStatus @return) {
            this.@return = @return;
        }
    }
}
