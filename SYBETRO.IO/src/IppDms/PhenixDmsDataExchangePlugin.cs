namespace SYBETRO.IO.IppDms {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Calculation_ActualElementDetection : Calculation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_Geometric : IPE_Single {
        
        private double materialThicknessField;
        
        private bool materialThicknessFieldSpecified;
        
        private bool moveByMaterialThicknessField;
        
        private bool moveByMaterialThicknessFieldSpecified;
        
        private Vector3D orientationField;
        
        private Vector3D originField;
        
        private Vector3D touchDirectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double MaterialThickness {
            get {
                return this.materialThicknessField;
            }
            set {
                this.materialThicknessField = value;
                this.RaisePropertyChanged("MaterialThickness");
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
                this.RaisePropertyChanged("MaterialThicknessSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool MoveByMaterialThickness {
            get {
                return this.moveByMaterialThicknessField;
            }
            set {
                this.moveByMaterialThicknessField = value;
                this.RaisePropertyChanged("MoveByMaterialThickness");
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
                this.RaisePropertyChanged("MoveByMaterialThicknessSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D Orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                this.RaisePropertyChanged("Orientation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D TouchDirection {
            get {
                return this.touchDirectionField;
            }
            set {
                this.touchDirectionField = value;
                this.RaisePropertyChanged("TouchDirection");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_Hole : IPE_Geometric {
        
        private double depthRestrictionField;
        
        private bool depthRestrictionFieldSpecified;
        
        private Vector3D mainAxisField;
        
        private Vector3D mainAxis2Field;
        
        private double retractionDepthField;
        
        private bool retractionDepthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double DepthRestriction {
            get {
                return this.depthRestrictionField;
            }
            set {
                this.depthRestrictionField = value;
                this.RaisePropertyChanged("DepthRestriction");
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
                this.RaisePropertyChanged("DepthRestrictionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D MainAxis {
            get {
                return this.mainAxisField;
            }
            set {
                this.mainAxisField = value;
                this.RaisePropertyChanged("MainAxis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D MainAxis2 {
            get {
                return this.mainAxis2Field;
            }
            set {
                this.mainAxis2Field = value;
                this.RaisePropertyChanged("MainAxis2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double RetractionDepth {
            get {
                return this.retractionDepthField;
            }
            set {
                this.retractionDepthField = value;
                this.RaisePropertyChanged("RetractionDepth");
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
                this.RaisePropertyChanged("RetractionDepthSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Slot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_KeyHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedRoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_ThreadedHole))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_RoundHole : IPE_Hole {
        
        private double diameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
                this.RaisePropertyChanged("Diameter");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_KeyHole))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_Slot : IPE_RoundHole {
        
        private double lengthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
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
    public class IPE_FlangedSlot : IPE_Slot {
        
        private double flangeHeightField;
        
        private bool flangeHeightFieldSpecified;
        
        private bool flangeMatchesMainAxisField;
        
        private double flangeRadiusField;
        
        private bool flangeRadiusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double FlangeHeight {
            get {
                return this.flangeHeightField;
            }
            set {
                this.flangeHeightField = value;
                this.RaisePropertyChanged("FlangeHeight");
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
                this.RaisePropertyChanged("FlangeHeightSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool FlangeMatchesMainAxis {
            get {
                return this.flangeMatchesMainAxisField;
            }
            set {
                this.flangeMatchesMainAxisField = value;
                this.RaisePropertyChanged("FlangeMatchesMainAxis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double FlangeRadius {
            get {
                return this.flangeRadiusField;
            }
            set {
                this.flangeRadiusField = value;
                this.RaisePropertyChanged("FlangeRadius");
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
                this.RaisePropertyChanged("FlangeRadiusSpecified");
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
    public class IPE_KeyHole : IPE_Slot {
        
        private double diameter2Field;
        
        private double roundingRadiusField;
        
        private bool roundingRadiusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Diameter2 {
            get {
                return this.diameter2Field;
            }
            set {
                this.diameter2Field = value;
                this.RaisePropertyChanged("Diameter2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double RoundingRadius {
            get {
                return this.roundingRadiusField;
            }
            set {
                this.roundingRadiusField = value;
                this.RaisePropertyChanged("RoundingRadius");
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
                this.RaisePropertyChanged("RoundingRadiusSpecified");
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
    public class IPE_FlangedRoundHole : IPE_RoundHole {
        
        private double flangeHeigthField;
        
        private bool flangeHeigthFieldSpecified;
        
        private bool flangeMatchesMainAxisField;
        
        private double flangeRadiusField;
        
        private bool flangeRadiusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double FlangeHeigth {
            get {
                return this.flangeHeigthField;
            }
            set {
                this.flangeHeigthField = value;
                this.RaisePropertyChanged("FlangeHeigth");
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
                this.RaisePropertyChanged("FlangeHeigthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool FlangeMatchesMainAxis {
            get {
                return this.flangeMatchesMainAxisField;
            }
            set {
                this.flangeMatchesMainAxisField = value;
                this.RaisePropertyChanged("FlangeMatchesMainAxis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double FlangeRadius {
            get {
                return this.flangeRadiusField;
            }
            set {
                this.flangeRadiusField = value;
                this.RaisePropertyChanged("FlangeRadius");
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
                this.RaisePropertyChanged("FlangeRadiusSpecified");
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
    public class IPE_ThreadedHole : IPE_RoundHole {
        
        private string standardConformityField;
        
        private string threadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string StandardConformity {
            get {
                return this.standardConformityField;
            }
            set {
                this.standardConformityField = value;
                this.RaisePropertyChanged("StandardConformity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Thread {
            get {
                return this.threadField;
            }
            set {
                this.threadField = value;
                this.RaisePropertyChanged("Thread");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_RoundedRectangularHole))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_RectangularHole : IPE_Hole {
        
        private double lengthField;
        
        private double widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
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
    public class IPE_RoundedRectangularHole : IPE_RectangularHole {
        
        private double cornerRadiusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double CornerRadius {
            get {
                return this.cornerRadiusField;
            }
            set {
                this.cornerRadiusField = value;
                this.RaisePropertyChanged("CornerRadius");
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
    public class IPE_OblongHole : IPE_Hole {
        
        private double lengthField;
        
        private double widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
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
    public class IPE_RegularPolygonalHole : IPE_Hole {
        
        private double innerDiameterField;
        
        private int numberOfCornersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double InnerDiameter {
            get {
                return this.innerDiameterField;
            }
            set {
                this.innerDiameterField = value;
                this.RaisePropertyChanged("InnerDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int NumberOfCorners {
            get {
                return this.numberOfCornersField;
            }
            set {
                this.numberOfCornersField = value;
                this.RaisePropertyChanged("NumberOfCorners");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_Annulus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_LimitedPlane))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SectionPlane))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_Plane : IPE_Geometric {
        
        private Vector3D mainAxisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D MainAxis {
            get {
                return this.mainAxisField;
            }
            set {
                this.mainAxisField = value;
                this.RaisePropertyChanged("MainAxis");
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
    public class IPE_Annulus : IPE_Plane {
        
        private double innerDiameterField;
        
        private bool innerDiameterFieldSpecified;
        
        private double outerDiameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double InnerDiameter {
            get {
                return this.innerDiameterField;
            }
            set {
                this.innerDiameterField = value;
                this.RaisePropertyChanged("InnerDiameter");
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
                this.RaisePropertyChanged("InnerDiameterSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double OuterDiameter {
            get {
                return this.outerDiameterField;
            }
            set {
                this.outerDiameterField = value;
                this.RaisePropertyChanged("OuterDiameter");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE_SectionPlane))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class IPE_LimitedPlane : IPE_Plane {
        
        private double lengthField;
        
        private double widthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("Length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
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
    public class IPE_SectionPlane : IPE_LimitedPlane {
    }
}
