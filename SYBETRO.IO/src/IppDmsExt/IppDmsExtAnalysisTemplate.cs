namespace SYBETRO.IO.IppDmsExt
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class AnalysisTemplate_Element : IppDMSentity
    {
        private KeyValuePair[] keyValuePairsField;
        private Vector3D[] positionField;
        private string typeField;
        private ID4Referencing[] analysisTemplate_Element_refField;
        private IPE[] iPEField;
        private QC[] qcField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public KeyValuePair[] KeyValuePairs
        {
            get
            {
                return keyValuePairsField;
            }
            set
            {
                keyValuePairsField = value;
                RaisePropertyChanged("KeyValuePairs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Position", Order = 1)]
        public Vector3D[] Position
        {
            get
            {
                return positionField;
            }
            set
            {
                positionField = value;
                RaisePropertyChanged("Position");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
                RaisePropertyChanged("Type");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Element_ref", Order = 3)]
        public ID4Referencing[] AnalysisTemplate_Element_ref
        {
            get
            {
                return analysisTemplate_Element_refField;
            }
            set
            {
                analysisTemplate_Element_refField = value;
                RaisePropertyChanged("AnalysisTemplate_Element_ref");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPE", Order = 4)]
        public IPE[] IPE
        {
            get
            {
                return iPEField;
            }
            set
            {
                iPEField = value;
                RaisePropertyChanged("IPE");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QC", Order = 5)]
        public QC[] QC
        {
            get
            {
                return qcField;
            }
            set
            {
                qcField = value;
                RaisePropertyChanged("QC");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class AnalysisTemplate_Part : IppDMSentity
    {
        private string descriptionField;
        private string typeField;
        private AnalysisTemplate_Element[] analysisTemplate_ElementField;
        private Picture[] pictureField;
        private ID4Referencing[] part_refField;
        private ID4Referencing[] analysisTemplate_Part_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
                RaisePropertyChanged("Type");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Element", Order = 2)]
        public AnalysisTemplate_Element[] AnalysisTemplate_Element
        {
            get
            {
                return analysisTemplate_ElementField;
            }
            set
            {
                analysisTemplate_ElementField = value;
                RaisePropertyChanged("AnalysisTemplate_Element");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Picture", Order = 3)]
        public Picture[] Picture
        {
            get
            {
                return pictureField;
            }
            set
            {
                pictureField = value;
                RaisePropertyChanged("Picture");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Part_ref", Order = 4)]
        public ID4Referencing[] Part_ref
        {
            get
            {
                return part_refField;
            }
            set
            {
                part_refField = value;
                RaisePropertyChanged("Part_ref");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Part_ref", Order = 5)]
        public ID4Referencing[] AnalysisTemplate_Part_ref
        {
            get
            {
                return analysisTemplate_Part_refField;
            }
            set
            {
                analysisTemplate_Part_refField = value;
                RaisePropertyChanged("AnalysisTemplate_Part_ref");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class AnalysisTemplate : IppDMSentity
    {
        private string fileNameField;
        private string fileTypeField;
        private string purposeField;
        private string versionField;
        private Comment[] commentField;
        private ID4Referencing[] inspectionPlan_refField;
        private AnalysisTemplate_Part[] analysisTemplate_PartField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FileName
        {
            get
            {
                return fileNameField;
            }
            set
            {
                fileNameField = value;
                RaisePropertyChanged("FileName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string FileType
        {
            get
            {
                return fileTypeField;
            }
            set
            {
                fileTypeField = value;
                RaisePropertyChanged("FileType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Purpose
        {
            get
            {
                return purposeField;
            }
            set
            {
                purposeField = value;
                RaisePropertyChanged("Purpose");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Version
        {
            get
            {
                return versionField;
            }
            set
            {
                versionField = value;
                RaisePropertyChanged("Version");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comment", Order = 4)]
        public Comment[] Comment
        {
            get
            {
                return commentField;
            }
            set
            {
                commentField = value;
                RaisePropertyChanged("Comment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InspectionPlan_ref", Order = 5)]
        public ID4Referencing[] InspectionPlan_ref
        {
            get
            {
                return inspectionPlan_refField;
            }
            set
            {
                inspectionPlan_refField = value;
                RaisePropertyChanged("InspectionPlan_ref");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Part", Order = 6)]
        public AnalysisTemplate_Part[] AnalysisTemplate_Part
        {
            get
            {
                return analysisTemplate_PartField;
            }
            set
            {
                analysisTemplate_PartField = value;
                RaisePropertyChanged("AnalysisTemplate_Part");
            }
        }
    }
}
