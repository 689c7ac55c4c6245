namespace SYBETRO.IO.IppDms
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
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
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.inspection-plusplus.org", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class Inspected_IPE_Geometric : Inspected_IPE_Single
    {

        private Vector3D orientationField;

        private Vector3D originField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D Orientation
        {
            get
            {
                return this.orientationField;
            }
            set
            {
                this.orientationField = value;
                this.RaisePropertyChanged("Orientation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D Origin
        {
            get
            {
                return this.originField;
            }
            set
            {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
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
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.inspection-plusplus.org", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Inspected_IPE_Hole : Inspected_IPE_Geometric
    {

        private double depthRestrictionField;

        private bool depthRestrictionFieldSpecified;

        private Vector3D mainAxisField;

        private Vector3D mainAxis2Field;

        private double retractionDepthField;

        private bool retractionDepthFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double DepthRestriction
        {
            get
            {
                return this.depthRestrictionField;
            }
            set
            {
                this.depthRestrictionField = value;
                this.RaisePropertyChanged("DepthRestriction");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthRestrictionSpecified
        {
            get
            {
                return this.depthRestrictionFieldSpecified;
            }
            set
            {
                this.depthRestrictionFieldSpecified = value;
                this.RaisePropertyChanged("DepthRestrictionSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D MainAxis
        {
            get
            {
                return this.mainAxisField;
            }
            set
            {
                this.mainAxisField = value;
                this.RaisePropertyChanged("MainAxis");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vector3D MainAxis2
        {
            get
            {
                return this.mainAxis2Field;
            }
            set
            {
                this.mainAxis2Field = value;
                this.RaisePropertyChanged("MainAxis2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double RetractionDepth
        {
            get
            {
                return this.retractionDepthField;
            }
            set
            {
                this.retractionDepthField = value;
                this.RaisePropertyChanged("RetractionDepth");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetractionDepthSpecified
        {
            get
            {
                return this.retractionDepthFieldSpecified;
            }
            set
            {
                this.retractionDepthFieldSpecified = value;
                this.RaisePropertyChanged("RetractionDepthSpecified");
            }
        }
    }
}
