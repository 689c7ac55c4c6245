namespace SYBETRO.IO.IppDmsExt {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AuxiliaryElement {
            get {
                return this.auxiliaryElementField;
            }
            set {
                this.auxiliaryElementField = value;
                RaisePropertyChanged("AuxiliaryElement");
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
                RaisePropertyChanged("AuxiliaryElementSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CalculatedElement {
            get {
                return this.calculatedElementField;
            }
            set {
                this.calculatedElementField = value;
                RaisePropertyChanged("CalculatedElement");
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
                RaisePropertyChanged("CalculatedElementSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Use_Left {
            get {
                return this.use_LeftField;
            }
            set {
                this.use_LeftField = value;
                RaisePropertyChanged("Use_Left");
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
                RaisePropertyChanged("Use_LeftSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Use_Right {
            get {
                return this.use_RightField;
            }
            set {
                this.use_RightField = value;
                RaisePropertyChanged("Use_Right");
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
                RaisePropertyChanged("Use_RightSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ID4Referencing GeometricObject_ref {
            get {
                return this.geometricObject_refField;
            }
            set {
                this.geometricObject_refField = value;
                RaisePropertyChanged("GeometricObject_ref");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Calculation_NominalElement", Order=5)]
        public Calculation_NominalElement[] Calculation_NominalElement {
            get {
                return this.calculation_NominalElementField;
            }
            set {
                this.calculation_NominalElementField = value;
                RaisePropertyChanged("Calculation_NominalElement");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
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
    public partial class IPE_Geometric : IPE_Single {
        
        private double materialThicknessField;
        
        private bool materialThicknessFieldSpecified;
        
        private bool moveByMaterialThicknessField;
        
        private bool moveByMaterialThicknessFieldSpecified;
        
        private Vector3D orientationField;
        
        private Vector3D originField;
        
        private Vector3D touchDirectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double MaterialThickness {
            get {
                return this.materialThicknessField;
            }
            set {
                this.materialThicknessField = value;
                RaisePropertyChanged("MaterialThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialThicknessSpecified {
            get {
                return this.materialThicknessFieldSpecified;
            }
            set {
                this.materialThicknessFieldSpecified = value;
                RaisePropertyChanged("MaterialThicknessSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool MoveByMaterialThickness {
            get {
                return this.moveByMaterialThicknessField;
            }
            set {
                this.moveByMaterialThicknessField = value;
                RaisePropertyChanged("MoveByMaterialThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MoveByMaterialThicknessSpecified {
            get {
                return this.moveByMaterialThicknessFieldSpecified;
            }
            set {
                this.moveByMaterialThicknessFieldSpecified = value;
                RaisePropertyChanged("MoveByMaterialThicknessSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Vector3D Orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                RaisePropertyChanged("Orientation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Vector3D Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                RaisePropertyChanged("Origin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Vector3D TouchDirection {
            get {
                return this.touchDirectionField;
            }
            set {
                this.touchDirectionField = value;
                RaisePropertyChanged("TouchDirection");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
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
    public partial class IPE_Hole : IPE_Geometric {
        
        private double depthRestrictionField;
        
        private bool depthRestrictionFieldSpecified;
        
        private Vector3D mainAxisField;
        
        private Vector3D mainAxis2Field;
        
        private double retractionDepthField;
        
        private bool retractionDepthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double DepthRestriction {
            get {
                return this.depthRestrictionField;
            }
            set {
                this.depthRestrictionField = value;
                RaisePropertyChanged("DepthRestriction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthRestrictionSpecified {
            get {
                return this.depthRestrictionFieldSpecified;
            }
            set {
                this.depthRestrictionFieldSpecified = value;
                RaisePropertyChanged("DepthRestrictionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Vector3D MainAxis {
            get {
                return this.mainAxisField;
            }
            set {
                this.mainAxisField = value;
                RaisePropertyChanged("MainAxis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Vector3D MainAxis2 {
            get {
                return this.mainAxis2Field;
            }
            set {
                this.mainAxis2Field = value;
                RaisePropertyChanged("MainAxis2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double RetractionDepth {
            get {
                return this.retractionDepthField;
            }
            set {
                this.retractionDepthField = value;
                RaisePropertyChanged("RetractionDepth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetractionDepthSpecified {
            get {
                return this.retractionDepthFieldSpecified;
            }
            set {
                this.retractionDepthFieldSpecified = value;
                RaisePropertyChanged("RetractionDepthSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Slot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_KeyHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedRoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_ThreadedHole))]
    public partial class IPE_RoundHole : IPE_Hole {
        
        private double diameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
                RaisePropertyChanged("Diameter");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_KeyHole))]
    public partial class IPE_Slot : IPE_RoundHole {
        
        private double lengthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                RaisePropertyChanged("Length");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_FlangedSlot : IPE_Slot {
        
        private double flangeHeightField;
        
        private bool flangeHeightFieldSpecified;
        
        private bool flangeMatchesMainAxisField;
        
        private double flangeRadiusField;
        
        private bool flangeRadiusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double FlangeHeight {
            get {
                return this.flangeHeightField;
            }
            set {
                this.flangeHeightField = value;
                RaisePropertyChanged("FlangeHeight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlangeHeightSpecified {
            get {
                return this.flangeHeightFieldSpecified;
            }
            set {
                this.flangeHeightFieldSpecified = value;
                RaisePropertyChanged("FlangeHeightSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool FlangeMatchesMainAxis {
            get {
                return this.flangeMatchesMainAxisField;
            }
            set {
                this.flangeMatchesMainAxisField = value;
                RaisePropertyChanged("FlangeMatchesMainAxis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double FlangeRadius {
            get {
                return this.flangeRadiusField;
            }
            set {
                this.flangeRadiusField = value;
                RaisePropertyChanged("FlangeRadius");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlangeRadiusSpecified {
            get {
                return this.flangeRadiusFieldSpecified;
            }
            set {
                this.flangeRadiusFieldSpecified = value;
                RaisePropertyChanged("FlangeRadiusSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_KeyHole : IPE_Slot {
        
        private double diameter2Field;
        
        private double roundingRadiusField;
        
        private bool roundingRadiusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Diameter2 {
            get {
                return this.diameter2Field;
            }
            set {
                this.diameter2Field = value;
                RaisePropertyChanged("Diameter2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double RoundingRadius {
            get {
                return this.roundingRadiusField;
            }
            set {
                this.roundingRadiusField = value;
                RaisePropertyChanged("RoundingRadius");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoundingRadiusSpecified {
            get {
                return this.roundingRadiusFieldSpecified;
            }
            set {
                this.roundingRadiusFieldSpecified = value;
                RaisePropertyChanged("RoundingRadiusSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_FlangedRoundHole : IPE_RoundHole {
        
        private double flangeHeigthField;
        
        private bool flangeHeigthFieldSpecified;
        
        private bool flangeMatchesMainAxisField;
        
        private double flangeRadiusField;
        
        private bool flangeRadiusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double FlangeHeigth {
            get {
                return this.flangeHeigthField;
            }
            set {
                this.flangeHeigthField = value;
                RaisePropertyChanged("FlangeHeigth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlangeHeigthSpecified {
            get {
                return this.flangeHeigthFieldSpecified;
            }
            set {
                this.flangeHeigthFieldSpecified = value;
                RaisePropertyChanged("FlangeHeigthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool FlangeMatchesMainAxis {
            get {
                return this.flangeMatchesMainAxisField;
            }
            set {
                this.flangeMatchesMainAxisField = value;
                RaisePropertyChanged("FlangeMatchesMainAxis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double FlangeRadius {
            get {
                return this.flangeRadiusField;
            }
            set {
                this.flangeRadiusField = value;
                RaisePropertyChanged("FlangeRadius");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlangeRadiusSpecified {
            get {
                return this.flangeRadiusFieldSpecified;
            }
            set {
                this.flangeRadiusFieldSpecified = value;
                RaisePropertyChanged("FlangeRadiusSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_ThreadedHole : IPE_RoundHole {
        
        private string standardConformityField;
        
        private string threadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StandardConformity {
            get {
                return this.standardConformityField;
            }
            set {
                this.standardConformityField = value;
                RaisePropertyChanged("StandardConformity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Thread {
            get {
                return this.threadField;
            }
            set {
                this.threadField = value;
                RaisePropertyChanged("Thread");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundedRectangularHole))]
    public partial class IPE_RectangularHole : IPE_Hole {
        
        private double lengthField;
        
        private double widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                RaisePropertyChanged("Width");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_RoundedRectangularHole : IPE_RectangularHole {
        
        private double cornerRadiusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double CornerRadius {
            get {
                return this.cornerRadiusField;
            }
            set {
                this.cornerRadiusField = value;
                RaisePropertyChanged("CornerRadius");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_OblongHole : IPE_Hole {
        
        private double lengthField;
        
        private double widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                RaisePropertyChanged("Width");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_RegularPolygonalHole : IPE_Hole {
        
        private double innerDiameterField;
        
        private int numberOfCornersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double InnerDiameter {
            get {
                return this.innerDiameterField;
            }
            set {
                this.innerDiameterField = value;
                RaisePropertyChanged("InnerDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NumberOfCorners {
            get {
                return this.numberOfCornersField;
            }
            set {
                this.numberOfCornersField = value;
                RaisePropertyChanged("NumberOfCorners");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Annulus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_LimitedPlane))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SectionPlane))]
    public partial class IPE_Plane : IPE_Geometric {
        
        private Vector3D mainAxisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Vector3D MainAxis {
            get {
                return this.mainAxisField;
            }
            set {
                this.mainAxisField = value;
                RaisePropertyChanged("MainAxis");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_Annulus : IPE_Plane {
        
        private double innerDiameterField;
        
        private bool innerDiameterFieldSpecified;
        
        private double outerDiameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double InnerDiameter {
            get {
                return this.innerDiameterField;
            }
            set {
                this.innerDiameterField = value;
                RaisePropertyChanged("InnerDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InnerDiameterSpecified {
            get {
                return this.innerDiameterFieldSpecified;
            }
            set {
                this.innerDiameterFieldSpecified = value;
                RaisePropertyChanged("InnerDiameterSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double OuterDiameter {
            get {
                return this.outerDiameterField;
            }
            set {
                this.outerDiameterField = value;
                RaisePropertyChanged("OuterDiameter");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SectionPlane))]
    public partial class IPE_LimitedPlane : IPE_Plane {
        
        private double lengthField;
        
        private double widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                RaisePropertyChanged("Width");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public partial class IPE_SectionPlane : IPE_LimitedPlane {
    }
}
