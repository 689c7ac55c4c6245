namespace SYBETRO.IO.IppDms
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("ProductStructure", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class ProductStructure : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ID4Referencing fatherNodeIDField;
        
        private ID4Referencing positionedPartIDField;
        
        private ID4Referencing[] pScontextIDField;
        
        private string versionField;
        
        private Comment[] commentField;
        
        private Part[] partField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID4Referencing FatherNodeID {
            get {
                return this.fatherNodeIDField;
            }
            set {
                this.fatherNodeIDField = value;
                this.RaisePropertyChanged("FatherNodeID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID4Referencing PositionedPartID {
            get {
                return this.positionedPartIDField;
            }
            set {
                this.positionedPartIDField = value;
                this.RaisePropertyChanged("PositionedPartID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PScontextID")]
        public ID4Referencing[] PScontextID {
            get {
                return this.pScontextIDField;
            }
            set {
                this.pScontextIDField = value;
                this.RaisePropertyChanged("PScontextID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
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
        [System.Xml.Serialization.XmlElementAttribute("Part")]
        public Part[] Part {
            get {
                return this.partField;
            }
            set {
                this.partField = value;
                this.RaisePropertyChanged("Part");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
