namespace SYBETRO.IO.IppDmsExt {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Hole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Slot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_KeyHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedRoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_ThreadedHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RegularPolygonalHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_OblongHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RectangularHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RoundedRectangularHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Plane))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_LimitedPlane))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_SectionPlane))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Annulus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Point))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_SymmetricPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_SurfacePoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_HighestPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_CurvePoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_VertexPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_CutPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_EdgePoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Prismatic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Sphere))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_HemiSphere))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Cone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_TruncatedCone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Bolt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_ThreadedBolt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Line))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_LimitedLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Freeform))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Face))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Curve))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Circle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RoundedEdgeJoint))]
    public abstract class Inspected_IPE_Geometric : Inspected_IPE_Single {
        private Vector3D orientationField;
        
        private Vector3D originField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Vector3D Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Slot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_KeyHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedRoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_ThreadedHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RegularPolygonalHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_OblongHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RectangularHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_RoundedRectangularHole))]
    public class Inspected_IPE_Hole : Inspected_IPE_Geometric {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Slot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_KeyHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedSlot))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedRoundHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_ThreadedHole))]
    public class Inspected_IPE_RoundHole : Inspected_IPE_Hole {
        private double diameterField;
        
        private bool diameterFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
                this.RaisePropertyChanged("Diameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiameterSpecified {
            get {
                return this.diameterFieldSpecified;
            }
            set {
                this.diameterFieldSpecified = value;
                this.RaisePropertyChanged("DiameterSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_KeyHole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_FlangedSlot))]
    public class Inspected_IPE_Slot : Inspected_IPE_RoundHole {
        private double lengthField;
        
        private bool lengthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
                this.RaisePropertyChanged("LengthSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    public class Inspected_IPE_KeyHole : Inspected_IPE_Slot {
        private double diameter2Field;
        
        private bool diameter2FieldSpecified;
        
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
                this.RaisePropertyChanged("Diameter2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Diameter2Specified {
            get {
                return this.diameter2FieldSpecified;
            }
            set {
                this.diameter2FieldSpecified = value;
                this.RaisePropertyChanged("Diameter2Specified");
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
}
