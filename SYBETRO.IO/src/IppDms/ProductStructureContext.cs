namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("ProductStructureContext", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class ProductStructureContext : IppDMSentity {
        
        private string companyField;
        
        private string locationField;
        
        private string projectField;
        
        private string projectFamilyField;
        
        private ID4Referencing[] part_refField;
        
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProjectFamily {
            get {
                return this.projectFamilyField;
            }
            set {
                this.projectFamilyField = value;
                this.RaisePropertyChanged("ProjectFamily");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Part_ref")]
        public ID4Referencing[] Part_ref {
            get {
                return this.part_refField;
            }
            set {
                this.part_refField = value;
                this.RaisePropertyChanged("Part_ref");
            }
        }
    }
}
