namespace SYBETRO.IO.IppDms {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Angle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Inspected_IPE_Distance))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Inspected_IPE_Scalar", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public abstract class Inspected_IPE_Scalar : Inspected_IPE_Single {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Inspected_IPE_Angle", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Inspected_IPE_Angle : Inspected_IPE_Scalar {
        
        private double angleField;
        
        private bool angleFieldSpecified;
        
        private double axisAngle_XField;
        
        private bool axisAngle_XFieldSpecified;
        
        private double axisAngle_YField;
        
        private bool axisAngle_YFieldSpecified;
        
        private double axisAngle_ZField;
        
        private bool axisAngle_ZFieldSpecified;
        
        private double planeAngle_XYField;
        
        private bool planeAngle_XYFieldSpecified;
        
        private double planeAngle_XZField;
        
        private bool planeAngle_XZFieldSpecified;
        
        private double planeAngle_YZField;
        
        private bool planeAngle_YZFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
                this.RaisePropertyChanged("Angle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AngleSpecified {
            get {
                return this.angleFieldSpecified;
            }
            set {
                this.angleFieldSpecified = value;
                this.RaisePropertyChanged("AngleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisAngle_X {
            get {
                return this.axisAngle_XField;
            }
            set {
                this.axisAngle_XField = value;
                this.RaisePropertyChanged("AxisAngle_X");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisAngle_XSpecified {
            get {
                return this.axisAngle_XFieldSpecified;
            }
            set {
                this.axisAngle_XFieldSpecified = value;
                this.RaisePropertyChanged("AxisAngle_XSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisAngle_Y {
            get {
                return this.axisAngle_YField;
            }
            set {
                this.axisAngle_YField = value;
                this.RaisePropertyChanged("AxisAngle_Y");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisAngle_YSpecified {
            get {
                return this.axisAngle_YFieldSpecified;
            }
            set {
                this.axisAngle_YFieldSpecified = value;
                this.RaisePropertyChanged("AxisAngle_YSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisAngle_Z {
            get {
                return this.axisAngle_ZField;
            }
            set {
                this.axisAngle_ZField = value;
                this.RaisePropertyChanged("AxisAngle_Z");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisAngle_ZSpecified {
            get {
                return this.axisAngle_ZFieldSpecified;
            }
            set {
                this.axisAngle_ZFieldSpecified = value;
                this.RaisePropertyChanged("AxisAngle_ZSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double PlaneAngle_XY {
            get {
                return this.planeAngle_XYField;
            }
            set {
                this.planeAngle_XYField = value;
                this.RaisePropertyChanged("PlaneAngle_XY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaneAngle_XYSpecified {
            get {
                return this.planeAngle_XYFieldSpecified;
            }
            set {
                this.planeAngle_XYFieldSpecified = value;
                this.RaisePropertyChanged("PlaneAngle_XYSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double PlaneAngle_XZ {
            get {
                return this.planeAngle_XZField;
            }
            set {
                this.planeAngle_XZField = value;
                this.RaisePropertyChanged("PlaneAngle_XZ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaneAngle_XZSpecified {
            get {
                return this.planeAngle_XZFieldSpecified;
            }
            set {
                this.planeAngle_XZFieldSpecified = value;
                this.RaisePropertyChanged("PlaneAngle_XZSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double PlaneAngle_YZ {
            get {
                return this.planeAngle_YZField;
            }
            set {
                this.planeAngle_YZField = value;
                this.RaisePropertyChanged("PlaneAngle_YZ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaneAngle_YZSpecified {
            get {
                return this.planeAngle_YZFieldSpecified;
            }
            set {
                this.planeAngle_YZFieldSpecified = value;
                this.RaisePropertyChanged("PlaneAngle_YZSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Inspected_IPE_Distance", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Inspected_IPE_Distance : Inspected_IPE_Scalar {
        
        private double axisDist_AField;
        
        private bool axisDist_AFieldSpecified;
        
        private double axisDist_BField;
        
        private bool axisDist_BFieldSpecified;
        
        private double axisDist_XField;
        
        private bool axisDist_XFieldSpecified;
        
        private double axisDist_YField;
        
        private bool axisDist_YFieldSpecified;
        
        private double axisDist_ZField;
        
        private bool axisDist_ZFieldSpecified;
        
        private double distanceField;
        
        private bool distanceFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisDist_A {
            get {
                return this.axisDist_AField;
            }
            set {
                this.axisDist_AField = value;
                this.RaisePropertyChanged("AxisDist_A");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisDist_ASpecified {
            get {
                return this.axisDist_AFieldSpecified;
            }
            set {
                this.axisDist_AFieldSpecified = value;
                this.RaisePropertyChanged("AxisDist_ASpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisDist_B {
            get {
                return this.axisDist_BField;
            }
            set {
                this.axisDist_BField = value;
                this.RaisePropertyChanged("AxisDist_B");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisDist_BSpecified {
            get {
                return this.axisDist_BFieldSpecified;
            }
            set {
                this.axisDist_BFieldSpecified = value;
                this.RaisePropertyChanged("AxisDist_BSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisDist_X {
            get {
                return this.axisDist_XField;
            }
            set {
                this.axisDist_XField = value;
                this.RaisePropertyChanged("AxisDist_X");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisDist_XSpecified {
            get {
                return this.axisDist_XFieldSpecified;
            }
            set {
                this.axisDist_XFieldSpecified = value;
                this.RaisePropertyChanged("AxisDist_XSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisDist_Y {
            get {
                return this.axisDist_YField;
            }
            set {
                this.axisDist_YField = value;
                this.RaisePropertyChanged("AxisDist_Y");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisDist_YSpecified {
            get {
                return this.axisDist_YFieldSpecified;
            }
            set {
                this.axisDist_YFieldSpecified = value;
                this.RaisePropertyChanged("AxisDist_YSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double AxisDist_Z {
            get {
                return this.axisDist_ZField;
            }
            set {
                this.axisDist_ZField = value;
                this.RaisePropertyChanged("AxisDist_Z");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisDist_ZSpecified {
            get {
                return this.axisDist_ZFieldSpecified;
            }
            set {
                this.axisDist_ZFieldSpecified = value;
                this.RaisePropertyChanged("AxisDist_ZSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public double Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceSpecified {
            get {
                return this.distanceFieldSpecified;
            }
            set {
                this.distanceFieldSpecified = value;
                this.RaisePropertyChanged("DistanceSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Inspected_IPE_Form", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Inspected_IPE_Form : Inspected_IPE_Single {
        
        private Inspected_IPE[] inspected_IPE1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Inspected_IPE")]
        public Inspected_IPE[] Inspected_IPE1 {
            get {
                return this.inspected_IPE1Field;
            }
            set {
                this.inspected_IPE1Field = value;
                this.RaisePropertyChanged("Inspected_IPE1");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Inspected_IPE_Group", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Inspected_IPE_Group : Inspected_IPE {
        
        private Inspected_IPE[] inspected_IPE1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Inspected_IPE")]
        public Inspected_IPE[] Inspected_IPE1 {
            get {
                return this.inspected_IPE1Field;
            }
            set {
                this.inspected_IPE1Field = value;
                this.RaisePropertyChanged("Inspected_IPE1");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Inspection", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Inspection : IppDMSentity {
        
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute("Inspected_IPE")]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute("InspectedPart")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("Picture", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class Picture : IppDMSentity {
        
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("AnalysisTemplate_Element", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class AnalysisTemplate_Element : IppDMSentity {
        
        private KeyValuePair[] keyValuePairsField;
        
        private Vector3D[] positionField;
        
        private string typeField;
        
        private ID4Referencing[] analysisTemplate_Element_refField;
        
        private IPE[] iPEField;
        
        private QC[] qcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public KeyValuePair[] KeyValuePairs {
            get {
                return this.keyValuePairsField;
            }
            set {
                this.keyValuePairsField = value;
                this.RaisePropertyChanged("KeyValuePairs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Position")]
        public Vector3D[] Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("Position");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Element_ref")]
        public ID4Referencing[] AnalysisTemplate_Element_ref {
            get {
                return this.analysisTemplate_Element_refField;
            }
            set {
                this.analysisTemplate_Element_refField = value;
                this.RaisePropertyChanged("AnalysisTemplate_Element_ref");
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute("AnalysisTemplate_Part", Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
    public class AnalysisTemplate_Part : IppDMSentity {
        
        private string descriptionField;
        
        private string typeField;
        
        private AnalysisTemplate_Element[] analysisTemplate_ElementField;
        
        private Picture[] pictureField;
        
        private ID4Referencing[] part_refField;
        
        private ID4Referencing[] analysisTemplate_Part_refField;
        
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
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Element")]
        public AnalysisTemplate_Element[] AnalysisTemplate_Element {
            get {
                return this.analysisTemplate_ElementField;
            }
            set {
                this.analysisTemplate_ElementField = value;
                this.RaisePropertyChanged("AnalysisTemplate_Element");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Picture")]
        public Picture[] Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
                this.RaisePropertyChanged("Picture");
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
        [System.Xml.Serialization.XmlElementAttribute("AnalysisTemplate_Part_ref")]
        public ID4Referencing[] AnalysisTemplate_Part_ref {
            get {
                return this.analysisTemplate_Part_refField;
            }
            set {
                this.analysisTemplate_Part_refField = value;
                this.RaisePropertyChanged("AnalysisTemplate_Part_ref");
            }
        }
    }
}
