#pragma warning disable 1591

namespace SYBETRO.IO.Parsers.MdmXml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    [System.Xml.Serialization.XmlRootAttribute("TRANSFORM", Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport", IsNullable=false)]
    public partial class MatrixContentType {
        
        private string coderuleField;
        
        private string trafo_idField;
        
        private string textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string coderule {
            get {
                return this.coderuleField;
            }
            set {
                this.coderuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string trafo_id {
            get {
                return this.trafo_idField;
            }
            set {
                this.trafo_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDMExportType))]
    public partial class MDMExportBaseType {
        
        private string versionField;
        
        private modeVList modeField;
        
        private string timestampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public modeVList mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MPROJECTType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZBELEMENTType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MPLANType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PARTREFType))]
    public partial class MDMElementType {
        
        private string oidField;
        
        private string elementnameField;
        
        private string versionField;
        
        private string nomenclatureField;
        
        private string ownerField;
        
        private statusVList statusField;
        
        private string changeCommentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementname {
            get {
                return this.elementnameField;
            }
            set {
                this.elementnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nomenclature {
            get {
                return this.nomenclatureField;
            }
            set {
                this.nomenclatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public statusVList Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeComment {
            get {
                return this.changeCommentField;
            }
            set {
                this.changeCommentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RECTType))]
    public partial class RECTBaseType {
        
        private string oidField;
        
        private string nameField;
        
        private string functionField;
        
        private string midpointField;
        
        private string surfacenormalField;
        
        private string punchdirectionField;
        
        private double widthField;
        
        private bool widthFieldSpecified;
        
        private double lengthField;
        
        private bool lengthFieldSpecified;
        
        private string slotorientationField;
        
        private double thicknessField;
        
        private bool thicknessFieldSpecified;
        
        private double filletradiusField;
        
        private bool filletradiusFieldSpecified;
        
        private double flangeradiusField;
        
        private bool flangeradiusFieldSpecified;
        
        private double flangeheightField;
        
        private bool flangeheightFieldSpecified;
        
        private trueFalseVList invdirectionField;
        
        private bool invdirectionFieldSpecified;
        
        private double offsetField;
        
        private bool offsetFieldSpecified;
        
        private trueFalseVList lockdirectionField;
        
        private bool lockdirectionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string midpoint {
            get {
                return this.midpointField;
            }
            set {
                this.midpointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surfacenormal {
            get {
                return this.surfacenormalField;
            }
            set {
                this.surfacenormalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string punchdirection {
            get {
                return this.punchdirectionField;
            }
            set {
                this.punchdirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string slotorientation {
            get {
                return this.slotorientationField;
            }
            set {
                this.slotorientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessSpecified {
            get {
                return this.thicknessFieldSpecified;
            }
            set {
                this.thicknessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double filletradius {
            get {
                return this.filletradiusField;
            }
            set {
                this.filletradiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool filletradiusSpecified {
            get {
                return this.filletradiusFieldSpecified;
            }
            set {
                this.filletradiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double flangeradius {
            get {
                return this.flangeradiusField;
            }
            set {
                this.flangeradiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flangeradiusSpecified {
            get {
                return this.flangeradiusFieldSpecified;
            }
            set {
                this.flangeradiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double flangeheight {
            get {
                return this.flangeheightField;
            }
            set {
                this.flangeheightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flangeheightSpecified {
            get {
                return this.flangeheightFieldSpecified;
            }
            set {
                this.flangeheightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public trueFalseVList invdirection {
            get {
                return this.invdirectionField;
            }
            set {
                this.invdirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invdirectionSpecified {
            get {
                return this.invdirectionFieldSpecified;
            }
            set {
                this.invdirectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public trueFalseVList lockdirection {
            get {
                return this.lockdirectionField;
            }
            set {
                this.lockdirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockdirectionSpecified {
            get {
                return this.lockdirectionFieldSpecified;
            }
            set {
                this.lockdirectionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.smaragd.evlelix.com/Schemas/MDMExport")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SLTType))]
    public partial class SLTBaseType {
        
        private string oidField;
        
        private string nameField;
        
        private string functionField;
        
        private string midpointField;
        
        private string surfacenormalField;
        
        private string punchdirectionField;
        
        private double widthField;
        
        private bool widthFieldSpecified;
        
        private double lengthField;
        
        private bool lengthFieldSpecified;
        
        private string slotorientationField;
        
        private double thicknessField;
        
        private bool thicknessFieldSpecified;
        
        private double flangeradiusField;
        
        private bool flangeradiusFieldSpecified;
        
        private double flangeheightField;
        
        private bool flangeheightFieldSpecified;
        
        private trueFalseVList invdirectionField;
        
        private bool invdirectionFieldSpecified;
        
        private double offsetField;
        
        private bool offsetFieldSpecified;
        
        private trueFalseVList lockdirectionField;
        
        private bool lockdirectionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oid {
            get {
                return this.oidField;
            }
            set {
                this.oidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string midpoint {
            get {
                return this.midpointField;
            }
            set {
                this.midpointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surfacenormal {
            get {
                return this.surfacenormalField;
            }
            set {
                this.surfacenormalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string punchdirection {
            get {
                return this.punchdirectionField;
            }
            set {
                this.punchdirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string slotorientation {
            get {
                return this.slotorientationField;
            }
            set {
                this.slotorientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thicknessSpecified {
            get {
                return this.thicknessFieldSpecified;
            }
            set {
                this.thicknessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double flangeradius {
            get {
                return this.flangeradiusField;
            }
            set {
                this.flangeradiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flangeradiusSpecified {
            get {
                return this.flangeradiusFieldSpecified;
            }
            set {
                this.flangeradiusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double flangeheight {
            get {
                return this.flangeheightField;
            }
            set {
                this.flangeheightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flangeheightSpecified {
            get {
                return this.flangeheightFieldSpecified;
            }
            set {
                this.flangeheightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public trueFalseVList invdirection {
            get {
                return this.invdirectionField;
            }
            set {
                this.invdirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invdirectionSpecified {
            get {
                return this.invdirectionFieldSpecified;
            }
            set {
                this.invdirectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetSpecified {
            get {
                return this.offsetFieldSpecified;
            }
            set {
                this.offsetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public trueFalseVList lockdirection {
            get {
                return this.lockdirectionField;
            }
            set {
                this.lockdirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockdirectionSpecified {
            get {
                return this.lockdirectionFieldSpecified;
            }
            set {
                this.lockdirectionFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
