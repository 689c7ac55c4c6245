using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using SYBETRO.IO.IppDms;

namespace SYBETRO.IO.IppDmsExt
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getReporterDeepLinksResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class getReporterDeepLinksResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ippReporterDeepLink[] @return;
        
        public getReporterDeepLinksResponse()
        {
        }
        
        public getReporterDeepLinksResponse(ippReporterDeepLink[] @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="updateInspectionPlan", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class updateInspectionPlanRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public InspectionPlan InspectionPlan;
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("IpeIDsForDeletion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SuperID[] IpeIDsForDeletion;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public string PartVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public string Mode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        public updateInspectionPlanRequest()
        {
        }
        
        public updateInspectionPlanRequest(InspectionPlan InspectionPlan, SuperID[] IpeIDsForDeletion, string PartVersion, string Mode, Sender Sender, Extension Universal)
        {
            this.InspectionPlan = InspectionPlan;
            this.IpeIDsForDeletion = IpeIDsForDeletion;
            this.PartVersion = PartVersion;
            this.Mode = Mode;
            this.Sender = Sender;
            this.Universal = Universal;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="loadInspectionPlan", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [DebuggerStepThrough()]
    public class loadInspectionPlanRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public ID4Referencing InspectionPlanID;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public string Mode;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public Sender Sender;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public Extension Universal;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
        public long report;
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("AwdIdList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] AwdIdList;
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("QlvIdList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] QlvIdList;
        
        public loadInspectionPlanRequest()
        {
        }
        
        public loadInspectionPlanRequest(ID4Referencing InspectionPlanID, string Mode, Sender Sender, Extension Universal, long report, int[] AwdIdList, int[] QlvIdList)
        {
            this.InspectionPlanID = InspectionPlanID;
            this.Mode = Mode;
            this.Sender = Sender;
            this.Universal = Universal;
            this.report = report;
            this.AwdIdList = AwdIdList;
            this.QlvIdList = QlvIdList;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="loadInspectionPlanResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [DebuggerStepThrough()]
    public class loadInspectionPlanResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public ReturnStatus ReturnStatus;
        
        [MessageBodyMemberAttribute(Namespace="http://www.inspection-plusplus.org", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.inspection-plusplus.org")]
        public InspectionPlan InspectionPlan;
        
        public loadInspectionPlanResponse()
        {
        }
        
        public loadInspectionPlanResponse(ReturnStatus ReturnStatus, InspectionPlan InspectionPlan)
        {
            this.ReturnStatus = ReturnStatus;
            this.InspectionPlan = InspectionPlan;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getToleranceClassesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class getToleranceClassesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IppDMSentity[] @return;
        
        public getToleranceClassesResponse()
        {
        }
        
        public getToleranceClassesResponse(IppDMSentity[] @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getFeatureAreasResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class getFeatureAreasResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IPE_Group[] @return;
        
        public getFeatureAreasResponse()
        {
        }
        
        public getFeatureAreasResponse(IPE_Group[] @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getBuildPhasesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class getBuildPhasesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] @return;
        
        public getBuildPhasesResponse()
        {
        }
        
        public getBuildPhasesResponse(string[] @return)
        {
            this.@return = @return;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="getObjectCodesResponse", WrapperNamespace="http://extensions.inspection_plusplus.slabs.com/", 
        IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough()]
    public class getObjectCodesResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://extensions.inspection_plusplus.slabs.com/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] @return;
        
        public getObjectCodesResponse()
        {
        }
        
        public getObjectCodesResponse(string[] @return)
        {
            this.@return = @return;
        }
    }
}
