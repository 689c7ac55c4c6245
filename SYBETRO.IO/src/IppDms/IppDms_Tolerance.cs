using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Tol_PlaneWithReference)), XmlInclude(typeof(Tol_PlaneAngle)), 
   XmlInclude(typeof(Tol_PlaneAngle_YZ)), XmlInclude(typeof(Tol_PlaneAngle_XZ)), 
   XmlInclude(typeof(Tol_PlaneAngle_XY)), XmlInclude(typeof(Tol_Form)), 
   XmlInclude(typeof(Tol_Circularity)), XmlInclude(typeof(Tol_Pattern)), 
   XmlInclude(typeof(Tol_Flatness)), XmlInclude(typeof(Tol_ProfileOfLine)), 
   XmlInclude(typeof(Tol_Straightness)), XmlInclude(typeof(Tol_Cylindricity)), 
   XmlInclude(typeof(Tol_ProfileOfSurface)), XmlInclude(typeof(Tol_Discrete)), 
   XmlInclude(typeof(Tol_Enumeration)), XmlInclude(typeof(Tol_Boolean)), 
   XmlInclude(typeof(Tol_AxisWithReference)), XmlInclude(typeof(Tol_AxisDistance)), 
   XmlInclude(typeof(Tol_AxisDist_B)), XmlInclude(typeof(Tol_AxisDist_Z)), 
   XmlInclude(typeof(Tol_AxisDist_A)), XmlInclude(typeof(Tol_AxisDist_X)), 
   XmlInclude(typeof(Tol_AxisDist_Y)), XmlInclude(typeof(Tol_AxisAngle))]
  public abstract class Tolerance : IppDMSentity {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Tol_PlaneAngle)), XmlInclude(typeof(Tol_PlaneAngle_YZ)), 
   XmlInclude(typeof(Tol_PlaneAngle_XZ)), XmlInclude(typeof(Tol_PlaneAngle_XY))]
  public abstract class Tol_PlaneWithReference : Tolerance {

    private IntervalToleranceCriterion criterionField;
    private ID4Referencing referenceSystem_refField;

    [XmlElement]
    public IntervalToleranceCriterion Criterion {
      get { return this.criterionField; }
      set { this.criterionField = value; RaisePropertyChanged("Criterion"); }
    }

    [XmlElement]
    public ID4Referencing ReferenceSystem_ref {
      get { return this.referenceSystem_refField; }
      set { this.referenceSystem_refField = value; RaisePropertyChanged("ReferenceSystem_ref"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Tol_PlaneAngle_YZ)), XmlInclude(typeof(Tol_PlaneAngle_XZ)), 
   XmlInclude(typeof(Tol_PlaneAngle_XY))]
  public abstract class Tol_PlaneAngle : Tol_PlaneWithReference {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_PlaneAngle_YZ : Tol_PlaneAngle {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_PlaneAngle_XZ : Tol_PlaneAngle {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_PlaneAngle_XY : Tol_PlaneAngle {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Tol_Circularity)), XmlInclude(typeof(Tol_Pattern)), 
   XmlInclude(typeof(Tol_Flatness)), XmlInclude(typeof(Tol_ProfileOfLine)), 
   XmlInclude(typeof(Tol_Straightness)), XmlInclude(typeof(Tol_Cylindricity)), 
   XmlInclude(typeof(Tol_ProfileOfSurface))]
  public abstract class Tol_Form : Tolerance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Circularity : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Pattern : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Flatness : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_ProfileOfLine : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Straightness : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Cylindricity : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_ProfileOfSurface : Tol_Form {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Discrete : Tolerance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Enumeration : Tolerance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_Boolean : Tolerance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Tol_AxisDistance)), XmlInclude(typeof(Tol_AxisDist_B)), 
   XmlInclude(typeof(Tol_AxisDist_Z)), XmlInclude(typeof(Tol_AxisDist_A)), 
   XmlInclude(typeof(Tol_AxisDist_X)), XmlInclude(typeof(Tol_AxisDist_Y)), 
   XmlInclude(typeof(Tol_AxisAngle))]
  public abstract class Tol_AxisWithReference : Tolerance {

    private IntervalToleranceCriterion criterionField;
    private ID4Referencing referenceSystem_refField;

    [XmlElement]
    public IntervalToleranceCriterion Criterion {
      get { return this.criterionField; }
      set { this.criterionField = value; RaisePropertyChanged("Criterion"); }
    }

    [XmlElement]
    public ID4Referencing ReferenceSystem_ref {
      get { return this.referenceSystem_refField; }
      set { this.referenceSystem_refField = value; RaisePropertyChanged("ReferenceSystem_ref"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Tol_AxisDist_B)), XmlInclude(typeof(Tol_AxisDist_Z)), 
   XmlInclude(typeof(Tol_AxisDist_A)), XmlInclude(typeof(Tol_AxisDist_X)), 
   XmlInclude(typeof(Tol_AxisDist_Y))]
  public abstract class Tol_AxisDistance : Tol_AxisWithReference {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_AxisDist_B : Tol_AxisDistance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_AxisDist_Z : Tol_AxisDistance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_AxisDist_A : Tol_AxisDistance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_AxisDist_X : Tol_AxisDistance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Tol_AxisDist_Y : Tol_AxisDistance {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public abstract class Tol_AxisAngle : Tol_AxisWithReference {
  }

  [GeneratedCode("System.Xml", "4.7.3190.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  public class IntervalToleranceCriterion : ToleranceCriterion {

    private decimal lowerToleranceValueField;
    private decimal upperToleranceValueField;

    [XmlElement(Order=0)]
    public decimal LowerToleranceValue {
      get { return this.lowerToleranceValueField; }
      set { this.lowerToleranceValueField = value; RaisePropertyChanged("LowerToleranceValue"); }
    }

    [XmlElement(Order=1)]
    public decimal UpperToleranceValue {
      get { return this.upperToleranceValueField; }
      set { this.upperToleranceValueField = value; RaisePropertyChanged("UpperToleranceValue"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.3190.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  public class ScalarToleranceCriterion : ToleranceCriterion {
  }
}
