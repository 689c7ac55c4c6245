namespace SYBETRO.IO.IppDmsExt
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InspectionTask))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductStructureContext))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InspectionProgram))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InspectionSubProgram))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PositionedPart))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeometricObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part_Single))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Part_Assembly))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Feature))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlignmentStrategy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_RPS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_FSS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_321))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Alignment_Bestfit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumTarget))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Datum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReferenceSystem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToleranceSource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tolerance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_PlaneWithReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_PlaneAngle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_PlaneAngle_YZ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_PlaneAngle_XZ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_PlaneAngle_XY))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Form))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Circularity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Pattern))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Flatness))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_ProfileOfLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Straightness))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Cylindricity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_ProfileOfSurface))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Discrete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Enumeration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Boolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisWithReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisDistance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisDist_B))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisDist_Z))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisDist_A))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisDist_X))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisDist_Y))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisAngle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisAngle_X))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisAngle_Y))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisAngle_Z))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos_Y))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos_Z))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AxisPos_X))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Size))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_AngularSize))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_LinearSize))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Distance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Diameter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Angle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_ProfileOfPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_UserDefined))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Roughness))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Textual))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tol_Position))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InspectionPlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Generic_Attribute_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Gen_Vector3D_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Gen_Boolean_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Gen_Enumeration_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Gen_Function_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Gen_Numerical_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Generic_IPE_Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Single))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Geometric))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Generic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Scalar))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Angle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Distance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Form))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Picture))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QC_Single))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QC_Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Generic_Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Textual_Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vector3D_Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Numerical_Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Boolean_Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation_ActualElementDetection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation_NominalElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPE))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnalysisTemplate_Element))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnalysisTemplate_Part))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnalysisTemplate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Comment))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        Namespace = "http://www.inspection-plusplus.org"
    )]
    public class IppDMSentity
        : System.ComponentModel.INotifyPropertyChanged
    {
        private ID4Objects systemIDField;

        private ID4Referencing[] comment_refField;

        private Extension[] extensionField;

        private DisplayID[] displayIDField;

        private History[] historyField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ID4Objects SystemID
        {
            get { return systemIDField; }
            set
            {
                systemIDField = value;
                RaisePropertyChanged("SystemID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Comment_ref", Order = 1)]
        public ID4Referencing[] Comment_ref
        {
            get { return comment_refField; }
            set
            {
                comment_refField = value;
                RaisePropertyChanged("Comment_ref");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension", Order = 2)]
        public Extension[] Extension
        {
            get { return extensionField; }
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DisplayID", Order = 3)]
        public DisplayID[] DisplayID
        {
            get { return displayIDField; }
            set
            {
                displayIDField = value;
                RaisePropertyChanged("DisplayID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("History", Order = 4)]
        public History[] History
        {
            get { return historyField; }
            set
            {
                historyField = value;
                RaisePropertyChanged("History");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get { return nameField; }
            set
            {
                nameField = value;
                RaisePropertyChanged("name");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged =
                this.PropertyChanged;
            if (
                (propertyChanged != null)
            )
            {
                propertyChanged(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName)
                );
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        Namespace = "http://www.inspection-plusplus.org"
    )]
    public class DisplayID
        : System.ComponentModel.INotifyPropertyChanged
    {
        private string languageField;

        private string textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string language
        {
            get { return languageField; }
            set
            {
                languageField = value;
                RaisePropertyChanged("language");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text
        {
            get { return textField; }
            set
            {
                textField = value;
                RaisePropertyChanged("text");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged =
                this.PropertyChanged;
            if (
                (propertyChanged != null)
            )
            {
                propertyChanged(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName)
                );
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        Namespace = "http://www.inspection-plusplus.org"
    )]
    public class History
        : System.ComponentModel.INotifyPropertyChanged
    {
        private string actionField;

        private string authorField;

        private string commentField;

        private System.DateTime dateTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Action
        {
            get { return actionField; }
            set
            {
                actionField = value;
                RaisePropertyChanged("Action");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Author
        {
            get { return authorField; }
            set
            {
                authorField = value;
                RaisePropertyChanged("Author");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string Comment
        {
            get { return commentField; }
            set
            {
                commentField = value;
                RaisePropertyChanged("Comment");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime DateTime
        {
            get { return dateTimeField; }
            set
            {
                dateTimeField = value;
                RaisePropertyChanged("DateTime");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged =
                this.PropertyChanged;
            if (
                (propertyChanged != null)
            )
            {
                propertyChanged(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName)
                );
            }
        }
    }
}
