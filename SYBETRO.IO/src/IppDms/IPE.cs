using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Single))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Geometric))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Hole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Slot))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedSlot))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_KeyHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedRoundHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_ThreadedHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RectangularHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundedRectangularHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_OblongHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RegularPolygonalHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Plane))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Annulus))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_LimitedPlane))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SectionPlane))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Freeform))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Face))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Curve))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Prismatic))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Bolt))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_ThreadedBolt))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Sphere))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_HemiSphere))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Cone))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_TruncatedCone))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Line))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_LimitedLine))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Point))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SymmetricPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_CurvePoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_VertexPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_CutPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_EdgePoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SurfacePoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_HighestPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundedEdgeJoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Circle))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Generic))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Scalar))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Distance))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Angle))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Form))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Group))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public abstract partial class IPE : IppDMSentity {
    private string descriptionField;

    private string[] functionField;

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
    [System.Xml.Serialization.XmlElementAttribute("Function")]
    public string[] Function {
        get {
            return this.functionField;
        }
        set {
            this.functionField = value;
                this.RaisePropertyChanged("Function");
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Geometric))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Hole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Slot))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedSlot))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_KeyHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedRoundHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_ThreadedHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RectangularHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundedRectangularHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_OblongHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RegularPolygonalHole))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Plane))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Annulus))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_LimitedPlane))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SectionPlane))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Freeform))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Face))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Curve))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Prismatic))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Bolt))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_ThreadedBolt))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Sphere))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_HemiSphere))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Cone))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_TruncatedCone))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Line))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_LimitedLine))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Point))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SymmetricPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_CurvePoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_VertexPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_CutPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_EdgePoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SurfacePoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_HighestPoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundedEdgeJoint))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Circle))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Generic))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Scalar))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Distance))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Angle))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Form))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public abstract partial class IPE_Single : IPE {
    private bool auxiliaryElementField;

    private bool auxiliaryElementFieldSpecified;

    private bool calculatedElementField;

    private bool calculatedElementFieldSpecified;

    private bool use_LeftField;

    private bool use_LeftFieldSpecified;

    private bool use_RightField;

    private bool use_RightFieldSpecified;

    private ID4Referencing geometricObject_refField;

    private Calculation_NominalElement[] calculation_NominalElementField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool AuxiliaryElement {
        get {
            return this.auxiliaryElementField;
        }
        set {
            this.auxiliaryElementField = value;
                this.RaisePropertyChanged("AuxiliaryElement");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AuxiliaryElementSpecified {
        get {
            return this.auxiliaryElementFieldSpecified;
        }
        set {
            this.auxiliaryElementFieldSpecified = value;
                this.RaisePropertyChanged("AuxiliaryElementSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool CalculatedElement {
        get {
            return this.calculatedElementField;
        }
        set {
            this.calculatedElementField = value;
                this.RaisePropertyChanged("CalculatedElement");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CalculatedElementSpecified {
        get {
            return this.calculatedElementFieldSpecified;
        }
        set {
            this.calculatedElementFieldSpecified = value;
                this.RaisePropertyChanged("CalculatedElementSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool Use_Left {
        get {
            return this.use_LeftField;
        }
        set {
            this.use_LeftField = value;
                this.RaisePropertyChanged("Use_Left");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Use_LeftSpecified {
        get {
            return this.use_LeftFieldSpecified;
        }
        set {
            this.use_LeftFieldSpecified = value;
                this.RaisePropertyChanged("Use_LeftSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool Use_Right {
        get {
            return this.use_RightField;
        }
        set {
            this.use_RightField = value;
                this.RaisePropertyChanged("Use_Right");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Use_RightSpecified {
        get {
            return this.use_RightFieldSpecified;
        }
        set {
            this.use_RightFieldSpecified = value;
                this.RaisePropertyChanged("Use_RightSpecified");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public ID4Referencing GeometricObject_ref {
        get {
            return this.geometricObject_refField;
        }
        set {
            this.geometricObject_refField = value;
                this.RaisePropertyChanged("GeometricObject_ref");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Calculation_NominalElement")]
    public Calculation_NominalElement[] Calculation_NominalElement {
        get {
            return this.calculation_NominalElementField;
        }
        set {
            this.calculation_NominalElementField = value;
                this.RaisePropertyChanged("Calculation_NominalElement");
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
public partial class Calculation_NominalElement : Calculation {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation_ActualElementDetection))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation_NominalElement))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
public abstract partial class Calculation : IppDMSentity {
    private string operationField;

    private OperationParameter[] operationParameterField;

    private Operand[] operandField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string Operation {
        get {
            return this.operationField;
        }
        set {
            this.operationField = value;
                this.RaisePropertyChanged("Operation");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OperationParameter")]
    public OperationParameter[] OperationParameter {
        get {
            return this.operationParameterField;
        }
        set {
            this.operationParameterField = value;
                this.RaisePropertyChanged("OperationParameter");
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Operand")]
    public Operand[] Operand {
        get {
            return this.operandField;
        }
        set {
            this.operandField = value;
                this.RaisePropertyChanged("Operand");
        }
    }
}
}
