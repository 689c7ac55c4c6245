namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("InspectionTask", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class InspectionTask : IppDMSentity {
        
        private string companyField;
        
        private string[] iPQAversionField;
        
        private string motivationField;
        
        private string[] partQAversionField;
        
        private string projectField;
        
        private Comment[] commentField;
        
        private ID4Referencing[] inspectionTask_refField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPQAversion")]
        public string[] IPQAversion {
            get {
                return this.iPQAversionField;
            }
            set {
                this.iPQAversionField = value;
                this.RaisePropertyChanged("IPQAversion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Motivation {
            get {
                return this.motivationField;
            }
            set {
                this.motivationField = value;
                this.RaisePropertyChanged("Motivation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartQAversion")]
        public string[] PartQAversion {
            get {
                return this.partQAversionField;
            }
            set {
                this.partQAversionField = value;
                this.RaisePropertyChanged("PartQAversion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
                this.RaisePropertyChanged("Project");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public Comment[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InspectionTask_ref")]
        public ID4Referencing[] InspectionTask_ref {
            get {
                return this.inspectionTask_refField;
            }
            set {
                this.inspectionTask_refField = value;
                this.RaisePropertyChanged("InspectionTask_ref");
            }
        }
    }
}
