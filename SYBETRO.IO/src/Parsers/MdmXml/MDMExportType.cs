#pragma warning disable 1591

namespace SYBETRO.IO.Parsers.MdmXml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    [System.Xml.Serialization.XmlRootAttribute("MDMExport", Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport", IsNullable=false)]
    public partial class MDMExportType : MDMExportBaseType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MPROJECT")]
        public MPROJECTType MPROJECT { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MPLAN")]
        public MPLANType MPLAN { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARTREF")]
        public PARTREFType PARTREF { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRANSFORM")]
        public MatrixContentType TRANSFORM { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZBELEMENT")]
        public ZBELEMENTType[] ZBELEMENT { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class MPROJECTType : MDMElementType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class MPLANType : MDMElementType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class PARTREFType : MDMElementType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class ZBELEMENTType : MDMElementType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BPT", typeof(BPTType))]
        [System.Xml.Serialization.XmlElementAttribute("CIR", typeof(CIRType))]
        [System.Xml.Serialization.XmlElementAttribute("OPR", typeof(OPRType))]
        [System.Xml.Serialization.XmlElementAttribute("PHE", typeof(PHEType))]
        [System.Xml.Serialization.XmlElementAttribute("PT", typeof(PTType))]
        [System.Xml.Serialization.XmlElementAttribute("RECT", typeof(RECTType))]
        [System.Xml.Serialization.XmlElementAttribute("SLT", typeof(SLTType))]
        public object[] Items { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class CIRType : CIRBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class PHEType : PHEBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class BPTType : BPTBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class RECTType : RECTBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class SLTType : SLTBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class PTType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oid { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string function { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surfacenormal { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    public partial class OPRType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oid { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public operationVList operation { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string position { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] featurelist { get; set; }
    }
}

#pragma warning restore 1591
