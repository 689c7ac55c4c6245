namespace SYBETRO.IO.IppDmsExt
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.inspection-plusplus.org", IsNullable = false)]
    public class Inspection : IppDMSentity
    {

        private string developmentStageField;

        private string inspectorField;

        private bool isAbsoluteMeasuringField;

        private bool isLongTermField;

        private bool isLongTermFieldSpecified;

        private string locationField;

        private string maturityField;

        private string measuringGroupField;

        private string objectCodeField;

        private string orderNumberField;

        private string partIDField;

        private string productionEquipmentField;

        private string productionLineField;

        private string productionStateField;

        private string receiptNumberField;

        private string serialNumberBodyshellWorkChargeField;

        private string shiftField;

        private string supplierField;

        private System.DateTime timeField;

        private string variantField;

        private string vehicleIdentificationNumberField;

        private Inspected_IPE[] inspected_IPEField;

        private ID4Referencing inspectionProgram_refField;

        private Comment[] commentField;

        private InspectedPart[] inspectedPartField;

        private Generic_IPE_Type[] generic_IPE_TypeField;

        private InspectionResource inspectionResourceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DevelopmentStage {
            get {
                return this.developmentStageField;
            }
            set {
                this.developmentStageField = value;
                this.RaisePropertyChanged("DevelopmentStage");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Inspector {
            get {
                return this.inspectorField;
            }
            set {
                this.inspectorField = value;
                this.RaisePropertyChanged("Inspector");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool IsAbsoluteMeasuring {
            get {
                return this.isAbsoluteMeasuringField;
            }
            set {
                this.isAbsoluteMeasuringField = value;
                this.RaisePropertyChanged("IsAbsoluteMeasuring");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool IsLongTerm {
            get {
                return this.isLongTermField;
            }
            set {
                this.isLongTermField = value;
                this.RaisePropertyChanged("IsLongTerm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsLongTermSpecified {
            get {
                return this.isLongTermFieldSpecified;
            }
            set {
                this.isLongTermFieldSpecified = value;
                this.RaisePropertyChanged("IsLongTermSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string Maturity {
            get {
                return this.maturityField;
            }
            set {
                this.maturityField = value;
                this.RaisePropertyChanged("Maturity");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string MeasuringGroup {
            get {
                return this.measuringGroupField;
            }
            set {
                this.measuringGroupField = value;
                this.RaisePropertyChanged("MeasuringGroup");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string ObjectCode {
            get {
                return this.objectCodeField;
            }
            set {
                this.objectCodeField = value;
                this.RaisePropertyChanged("ObjectCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string PartID {
            get {
                return this.partIDField;
            }
            set {
                this.partIDField = value;
                this.RaisePropertyChanged("PartID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string ProductionEquipment {
            get {
                return this.productionEquipmentField;
            }
            set {
                this.productionEquipmentField = value;
                this.RaisePropertyChanged("ProductionEquipment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string ProductionLine {
            get {
                return this.productionLineField;
            }
            set {
                this.productionLineField = value;
                this.RaisePropertyChanged("ProductionLine");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string ProductionState {
            get {
                return this.productionStateField;
            }
            set {
                this.productionStateField = value;
                this.RaisePropertyChanged("ProductionState");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string ReceiptNumber {
            get {
                return this.receiptNumberField;
            }
            set {
                this.receiptNumberField = value;
                this.RaisePropertyChanged("ReceiptNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string SerialNumberBodyshellWorkCharge {
            get {
                return this.serialNumberBodyshellWorkChargeField;
            }
            set {
                this.serialNumberBodyshellWorkChargeField = value;
                this.RaisePropertyChanged("SerialNumberBodyshellWorkCharge");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string Shift {
            get {
                return this.shiftField;
            }
            set {
                this.shiftField = value;
                this.RaisePropertyChanged("Shift");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string Supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
                this.RaisePropertyChanged("Supplier");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("Time");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string Variant {
            get {
                return this.variantField;
            }
            set {
                this.variantField = value;
                this.RaisePropertyChanged("Variant");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string VehicleIdentificationNumber {
            get {
                return this.vehicleIdentificationNumberField;
            }
            set {
                this.vehicleIdentificationNumberField = value;
                this.RaisePropertyChanged("VehicleIdentificationNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Inspected_IPE", Order = 20)]
        public Inspected_IPE[] Inspected_IPE {
            get {
                return this.inspected_IPEField;
            }
            set {
                this.inspected_IPEField = value;
                this.RaisePropertyChanged("Inspected_IPE");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public ID4Referencing InspectionProgram_ref {
            get {
                return this.inspectionProgram_refField;
            }
            set {
                this.inspectionProgram_refField = value;
                this.RaisePropertyChanged("InspectionProgram_ref");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comment", Order = 22)]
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
        [System.Xml.Serialization.XmlElementAttribute("InspectedPart", Order = 23)]
        public InspectedPart[] InspectedPart {
            get {
                return this.inspectedPartField;
            }
            set {
                this.inspectedPartField = value;
                this.RaisePropertyChanged("InspectedPart");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Generic_IPE_Type", Order = 24)]
        public Generic_IPE_Type[] Generic_IPE_Type {
            get {
                return this.generic_IPE_TypeField;
            }
            set {
                this.generic_IPE_TypeField = value;
                this.RaisePropertyChanged("Generic_IPE_Type");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public InspectionResource InspectionResource {
            get {
                return this.inspectionResourceField;
            }
            set {
                this.inspectionResourceField = value;
                this.RaisePropertyChanged("InspectionResource");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class Picture : IppDMSentity
    {

        private Vector3D centerPointField;

        private double heightField;

        private bool heightFieldSpecified;

        private TransformationMatrix transformationMatrixField;

        private Vector3D upField;

        private Vector3D viewField;

        private double widthField;

        private bool widthFieldSpecified;

        private double zoomField;

        private bool zoomFieldSpecified;

        private ID4Referencing[] part_refField;

        private Comment[] commentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Vector3D CenterPoint {
            get {
                return this.centerPointField;
            }
            set {
                this.centerPointField = value;
                this.RaisePropertyChanged("CenterPoint");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
                this.RaisePropertyChanged("HeightSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public TransformationMatrix TransformationMatrix {
            get {
                return this.transformationMatrixField;
            }
            set {
                this.transformationMatrixField = value;
                this.RaisePropertyChanged("TransformationMatrix");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Vector3D Up {
            get {
                return this.upField;
            }
            set {
                this.upField = value;
                this.RaisePropertyChanged("Up");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Vector3D View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
                this.RaisePropertyChanged("View");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
                this.RaisePropertyChanged("WidthSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public double Zoom {
            get {
                return this.zoomField;
            }
            set {
                this.zoomField = value;
                this.RaisePropertyChanged("Zoom");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZoomSpecified {
            get {
                return this.zoomFieldSpecified;
            }
            set {
                this.zoomFieldSpecified = value;
                this.RaisePropertyChanged("ZoomSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Part_ref", Order = 7)]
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
        [System.Xml.Serialization.XmlElementAttribute("Comment", Order = 8)]
        public Comment[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QC_Single))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QC_Group))]
    public abstract class QC : IppDMSentity
    {

        private bool allAssembliesReferencedField;

        private bool allAssembliesReferencedFieldSpecified;

        private string descriptionField;

        private string[] functionField;

        private string partQAversionField;

        private ID4Referencing[] part_refField;

        private Calculation_ActualElementDetection[] calculation_ActualElementDetectionField;

        private ID4Referencing[] iPE_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool AllAssembliesReferenced {
            get {
                return this.allAssembliesReferencedField;
            }
            set {
                this.allAssembliesReferencedField = value;
                this.RaisePropertyChanged("AllAssembliesReferenced");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllAssembliesReferencedSpecified {
            get {
                return this.allAssembliesReferencedFieldSpecified;
            }
            set {
                this.allAssembliesReferencedFieldSpecified = value;
                this.RaisePropertyChanged("AllAssembliesReferencedSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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
        [System.Xml.Serialization.XmlElementAttribute("Function", Order = 2)]
        public string[] Function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
                this.RaisePropertyChanged("Function");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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
        [System.Xml.Serialization.XmlElementAttribute("Part_ref", Order = 4)]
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
        [System.Xml.Serialization.XmlElementAttribute("Calculation_ActualElementDetection", Order = 5)]
        public Calculation_ActualElementDetection[] Calculation_ActualElementDetection {
            get {
                return this.calculation_ActualElementDetectionField;
            }
            set {
                this.calculation_ActualElementDetectionField = value;
                this.RaisePropertyChanged("Calculation_ActualElementDetection");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPE_ref", Order = 6)]
        public ID4Referencing[] IPE_ref {
            get {
                return this.iPE_refField;
            }
            set {
                this.iPE_refField = value;
                this.RaisePropertyChanged("IPE_ref");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class Calculation_ActualElementDetection : Calculation
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation_ActualElementDetection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Calculation_NominalElement))]
    public abstract class Calculation : IppDMSentity
    {

        private string operationField;

        private OperationParameter[] operationParameterField;

        private Operand[] operandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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
        [System.Xml.Serialization.XmlElementAttribute("OperationParameter", Order = 1)]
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
        [System.Xml.Serialization.XmlElementAttribute("Operand", Order = 2)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class Calculation_NominalElement : Calculation
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class QC_Single : QC
    {

        private string[] geoObjectDetailField;

        private ID4Referencing tolerance_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeoObjectDetail", Order = 0)]
        public string[] GeoObjectDetail {
            get {
                return this.geoObjectDetailField;
            }
            set {
                this.geoObjectDetailField = value;
                this.RaisePropertyChanged("GeoObjectDetail");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ID4Referencing Tolerance_ref {
            get {
                return this.tolerance_refField;
            }
            set {
                this.tolerance_refField = value;
                this.RaisePropertyChanged("Tolerance_ref");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class QC_Group : QC
    {

        private string groupTypeField;

        private ID4Referencing[] qC_refField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string GroupType {
            get {
                return this.groupTypeField;
            }
            set {
                this.groupTypeField = value;
                this.RaisePropertyChanged("GroupType");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QC_ref", Order = 1)]
        public ID4Referencing[] QC_ref {
            get {
                return this.qC_refField;
            }
            set {
                this.qC_refField = value;
                this.RaisePropertyChanged("QC_ref");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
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
    public abstract class IPE : IppDMSentity
    {

        private string descriptionField;

        private string[] functionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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
        [System.Xml.Serialization.XmlElementAttribute("Function", Order = 1)]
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
}
