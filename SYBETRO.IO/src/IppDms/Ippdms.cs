namespace SYBETRO.IO.IppDms {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PositionedPart : IppDMSentity {
        
        private string assemblyIndexField;
        
        private bool isMirroredField;
        
        private string partPDMvariantField;
        
        private string qAversionField;
        
        private ID4Referencing qAversionBaseInstanceField;
        
        private TransformationMatrix transformationField;
        
        private ID4Referencing part_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string AssemblyIndex {
            get {
                return this.assemblyIndexField;
            }
            set {
                this.assemblyIndexField = value;
                this.RaisePropertyChanged("AssemblyIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsMirrored {
            get {
                return this.isMirroredField;
            }
            set {
                this.isMirroredField = value;
                this.RaisePropertyChanged("IsMirrored");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PartPDMvariant {
            get {
                return this.partPDMvariantField;
            }
            set {
                this.partPDMvariantField = value;
                this.RaisePropertyChanged("PartPDMvariant");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string QAversion {
            get {
                return this.qAversionField;
            }
            set {
                this.qAversionField = value;
                this.RaisePropertyChanged("QAversion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID4Referencing QAversionBaseInstance {
            get {
                return this.qAversionBaseInstanceField;
            }
            set {
                this.qAversionBaseInstanceField = value;
                this.RaisePropertyChanged("QAversionBaseInstance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public TransformationMatrix Transformation {
            get {
                return this.transformationField;
            }
            set {
                this.transformationField = value;
                this.RaisePropertyChanged("Transformation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID4Referencing Part_ref {
            get {
                return this.part_refField;
            }
            set {
                this.part_refField = value;
                this.RaisePropertyChanged("Part_ref");
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part_Single))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part_Assembly))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Feature))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class GeometricObject : IppDMSentity {
        
        private string locationField;
        
        private bool partAdaptorField;
        
        private string symmetryField;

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
        public bool PartAdaptor {
            get {
                return this.partAdaptorField;
            }
            set {
                this.partAdaptorField = value;
                this.RaisePropertyChanged("PartAdaptor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Symmetry {
            get {
                return this.symmetryField;
            }
            set {
                this.symmetryField = value;
                this.RaisePropertyChanged("Symmetry");
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part_Single))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part_Assembly))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class Part : GeometricObject {
        
        private string descriptionField;
        
        private string pDMmaturityField;
        
        private string pDMstructureIndicatorField;
        
        private string[] pDMvariantField;
        
        private string pDMversionField;
        
        private string qAmaturityField;
        
        private string qAversionField;
        
        private ID4Referencing qAversionBaseInstanceField;
        
        private Feature[] featureField;
        
        private ID4Referencing[] inspectionTask_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PDMmaturity {
            get {
                return this.pDMmaturityField;
            }
            set {
                this.pDMmaturityField = value;
                this.RaisePropertyChanged("PDMmaturity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PDMstructureIndicator {
            get {
                return this.pDMstructureIndicatorField;
            }
            set {
                this.pDMstructureIndicatorField = value;
                this.RaisePropertyChanged("PDMstructureIndicator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PDMvariant")]
        public string[] PDMvariant {
            get {
                return this.pDMvariantField;
            }
            set {
                this.pDMvariantField = value;
                this.RaisePropertyChanged("PDMvariant");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PDMversion {
            get {
                return this.pDMversionField;
            }
            set {
                this.pDMversionField = value;
                this.RaisePropertyChanged("PDMversion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string QAmaturity {
            get {
                return this.qAmaturityField;
            }
            set {
                this.qAmaturityField = value;
                this.RaisePropertyChanged("QAmaturity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string QAversion {
            get {
                return this.qAversionField;
            }
            set {
                this.qAversionField = value;
                this.RaisePropertyChanged("QAversion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID4Referencing QAversionBaseInstance {
            get {
                return this.qAversionBaseInstanceField;
            }
            set {
                this.qAversionBaseInstanceField = value;
                this.RaisePropertyChanged("QAversionBaseInstance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
                this.RaisePropertyChanged("Feature");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Feature : GeometricObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Part_Single : Part {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Part_Assembly : Part {
        
        private bool allComponentsField;
        
        private PositionedPart[] positionedPartField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool AllComponents {
            get {
                return this.allComponentsField;
            }
            set {
                this.allComponentsField = value;
                this.RaisePropertyChanged("AllComponents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PositionedPart")]
        public PositionedPart[] PositionedPart {
            get {
                return this.positionedPartField;
            }
            set {
                this.positionedPartField = value;
                this.RaisePropertyChanged("PositionedPart");
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_RPS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_FSS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_321))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_Bestfit))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class AlignmentStrategy : IppDMSentity {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Alignment_RPS : AlignmentStrategy {
        
        private int maxNrOfIterationsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int MaxNrOfIterations {
            get {
                return this.maxNrOfIterationsField;
            }
            set {
                this.maxNrOfIterationsField = value;
                this.RaisePropertyChanged("MaxNrOfIterations");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Alignment_FSS : AlignmentStrategy {
        
        private double terminatingConditionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double TerminatingCondition {
            get {
                return this.terminatingConditionField;
            }
            set {
                this.terminatingConditionField = value;
                this.RaisePropertyChanged("TerminatingCondition");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Alignment_321 : AlignmentStrategy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Alignment_Bestfit : AlignmentStrategy {
        
        private double terminatingConditionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double TerminatingCondition {
            get {
                return this.terminatingConditionField;
            }
            set {
                this.terminatingConditionField = value;
                this.RaisePropertyChanged("TerminatingCondition");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DatumTarget : IppDMSentity {
        
        private string roleField;
        
        private ID4Referencing iPE_Geometric_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
                this.RaisePropertyChanged("Role");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID4Referencing IPE_Geometric_ref {
            get {
                return this.iPE_Geometric_refField;
            }
            set {
                this.iPE_Geometric_refField = value;
                this.RaisePropertyChanged("IPE_Geometric_ref");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Datum : IppDMSentity {
        
        private Vector3D displacementField;
        
        private string roleField;
        
        private DatumTarget[] datumTargetField;
        
        private ID4Referencing[] iPE_Geometric_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D Displacement {
            get {
                return this.displacementField;
            }
            set {
                this.displacementField = value;
                this.RaisePropertyChanged("Displacement");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
                this.RaisePropertyChanged("Role");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatumTarget")]
        public DatumTarget[] DatumTarget {
            get {
                return this.datumTargetField;
            }
            set {
                this.datumTargetField = value;
                this.RaisePropertyChanged("DatumTarget");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPE_Geometric_ref")]
        public ID4Referencing[] IPE_Geometric_ref {
            get {
                return this.iPE_Geometric_refField;
            }
            set {
                this.iPE_Geometric_refField = value;
                this.RaisePropertyChanged("IPE_Geometric_ref");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReferenceSystem : IppDMSentity {
        
        private Datum[] datumField;
        
        private AlignmentStrategy[] alignmentStrategyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Datum")]
        public Datum[] Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
                this.RaisePropertyChanged("Datum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlignmentStrategy")]
        public AlignmentStrategy[] AlignmentStrategy {
            get {
                return this.alignmentStrategyField;
            }
            set {
                this.alignmentStrategyField = value;
                this.RaisePropertyChanged("AlignmentStrategy");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ToleranceSource : IppDMSentity {
        
        private string typField;
        
        private System.DateTime validFromField;
        
        private System.DateTime validToField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
                this.RaisePropertyChanged("Typ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
                this.RaisePropertyChanged("validFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
                this.RaisePropertyChanged("validTo");
            }
        }
    }
}
