using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AxisAngle_X : Tol_AxisAngle {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AxisAngle_Y : Tol_AxisAngle {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AxisAngle_Z : Tol_AxisAngle {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos_Y))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos_Z))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos_X))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public abstract partial class Tol_AxisPos : Tol_AxisWithReference {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AxisPos_Y : Tol_AxisPos {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AxisPos_Z : Tol_AxisPos {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AxisPos_X : Tol_AxisPos {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AngularSize))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_LinearSize))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Distance))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Diameter))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Angle))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public abstract partial class Tol_Size : Tolerance {
    
    private IntervalToleranceCriterion criterionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public IntervalToleranceCriterion Criterion {
        get {
            return this.criterionField;
        }
        set {
            this.criterionField = value;
                this.RaisePropertyChanged("Criterion");
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_AngularSize : Tol_Size {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Distance))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Diameter))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Angle))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public abstract partial class Tol_LinearSize : Tol_Size {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_Distance : Tol_LinearSize {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_Diameter : Tol_LinearSize {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_Angle : Tol_LinearSize {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_ProfileOfPoint : Tolerance {
    private IntervalToleranceCriterion criterionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public IntervalToleranceCriterion Criterion {
        get {
            return this.criterionField;
        }
        set {
            this.criterionField = value;
                this.RaisePropertyChanged("Criterion");
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_UserDefined : Tolerance {
    private FormalTextualToleranceCriterion criterionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public FormalTextualToleranceCriterion Criterion {
        get {
            return this.criterionField;
        }
        set {
            this.criterionField = value;
                this.RaisePropertyChanged("Criterion");
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_Roughness : Tolerance {
    private ScalarToleranceCriterion criterionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public ScalarToleranceCriterion Criterion {
        get {
            return this.criterionField;
        }
        set {
            this.criterionField = value;
                this.RaisePropertyChanged("Criterion");
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_Textual : Tolerance {
    private NaturalLanguageToleranceCriterion criterionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public NaturalLanguageToleranceCriterion Criterion {
        get {
            return this.criterionField;
        }
        set {
            this.criterionField = value;
                this.RaisePropertyChanged("Criterion");
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class Tol_Position : Tolerance {
    private IntervalToleranceCriterion criterionField;

    private ID4Referencing referenceSystem_refField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public IntervalToleranceCriterion Criterion {
        get {
            return this.criterionField;
        }
        set {
            this.criterionField = value;
                this.RaisePropertyChanged("Criterion");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public ID4Referencing ReferenceSystem_ref {
        get {
            return this.referenceSystem_refField;
        }
        set {
            this.referenceSystem_refField = value;
                this.RaisePropertyChanged("ReferenceSystem_ref");
        }
    }
}



/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public partial class InspectionPlan : IppDMSentity {
    
    private string inspectionCategoriesField;
    
    private string iPsymmetryField;
    
    private string partQAversionField;
    
    private string pDMmaturityField;
    
    private string qAmaturityField;
    
    private string qAversionField;
    
    private Comment[] commentField;
    
    private Tolerance[] toleranceField;
    
    private ID4Referencing[] part_refField;
    
    private IPE[] iPEField;
    
    private ReferenceSystem[] referenceSystemField;

    private ID4Referencing[] inspectionTask_refField;

    private QC[] qcField;

    private Generic_IPE_Type[] generic_IPE_TypeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string InspectionCategories {
        get {
            return this.inspectionCategoriesField;
        }
        set {
            this.inspectionCategoriesField = value;
                this.RaisePropertyChanged("InspectionCategories");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string IPsymmetry {
        get {
            return this.iPsymmetryField;
        }
        set {
            this.iPsymmetryField = value;
                this.RaisePropertyChanged("IPsymmetry");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string PartQAversion {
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
    [System.Xml.Serialization.XmlElementAttribute("Tolerance")]
    public Tolerance[] Tolerance {
        get {
            return this.toleranceField;
        }
        set {
            this.toleranceField = value;
                this.RaisePropertyChanged("Tolerance");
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IPE")]
    public IPE[] IPE {
        get {
            return this.iPEField;
        }
        set {
            this.iPEField = value;
                this.RaisePropertyChanged("IPE");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ReferenceSystem")]
    public ReferenceSystem[] ReferenceSystem {
        get {
            return this.referenceSystemField;
        }
        set {
            this.referenceSystemField = value;
                this.RaisePropertyChanged("ReferenceSystem");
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("QC")]
    public QC[] QC {
        get {
            return this.qcField;
        }
        set {
            this.qcField = value;
                this.RaisePropertyChanged("QC");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Generic_IPE_Type")]
    public Generic_IPE_Type[] Generic_IPE_Type {
        get {
            return this.generic_IPE_TypeField;
        }
        set {
            this.generic_IPE_TypeField = value;
                this.RaisePropertyChanged("Generic_IPE_Type");
        }
    }
}
}
