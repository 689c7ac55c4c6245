namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="loadInspection", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class loadInspectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public ID4Referencing InspectionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        public loadInspectionRequest() {
        }
        
        public loadInspectionRequest(ID4Referencing InspectionID, Sender Sender, Extension Universal) {
            this.InspectionID = InspectionID;
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="loadInspectionResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class loadInspectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public ReturnStatus ReturnStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Inspection Inspection;
        
        public loadInspectionResponse() {
        }
        
        public loadInspectionResponse(ReturnStatus ReturnStatus, Inspection Inspection) {
            this.ReturnStatus = ReturnStatus;
            this.Inspection = Inspection;
        }
    }
}
