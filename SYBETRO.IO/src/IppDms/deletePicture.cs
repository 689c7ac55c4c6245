namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deletePicture", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deletePictureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public ID4Referencing PictureID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org")]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        public deletePictureRequest() {
        }
        
        public deletePictureRequest(ID4Referencing PictureID, Sender Sender, Extension Universal) {
            this.PictureID = PictureID;
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="deletePictureResponse", WrapperNamespace="http://www.inspection-plusplus.org/Service/V2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deletePictureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReturnStatus @return;
        
        public deletePictureResponse() {
        }
        
        public deletePictureResponse(ReturnStatus @return) {
            this.@return = @return;
        }
    }
}
