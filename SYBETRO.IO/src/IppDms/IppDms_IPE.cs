using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_Distance))]
  public abstract class IPE_Scalar : IPE_Single {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Distance : IPE_Scalar {

    private double distanceField;
    private bool distanceFieldSpecified;
    private double axisDist_XField;
    private bool axisDist_XFieldSpecified;
    private double axisDist_YField;
    private bool axisDist_YFieldSpecified;
    private double axisDist_ZField;
    private bool axisDist_ZFieldSpecified;

    [XmlElement]
    public double Distance {
      get { return this.distanceField; }
      set { this.distanceField = value; RaisePropertyChanged("Distance"); }
    }

    [XmlIgnore]
    public bool DistanceSpecified {
      get { return this.distanceFieldSpecified; }
      set { this.distanceFieldSpecified = value; RaisePropertyChanged("DistanceSpecified"); }
    }

    [XmlElement]
    public double AxisDist_X {
      get { return this.axisDist_XField; }
      set { this.axisDist_XField = value; RaisePropertyChanged("AxisDist_X"); }
    }

    [XmlIgnore]
    public bool AxisDist_XSpecified {
      get { return this.axisDist_XFieldSpecified; }
      set { this.axisDist_XFieldSpecified = value; RaisePropertyChanged("AxisDist_XSpecified"); }
    }

    [XmlElement]
    public double AxisDist_Y {
      get { return this.axisDist_YField; }
      set { this.axisDist_YField = value; RaisePropertyChanged("AxisDist_Y"); }
    }

    [XmlIgnore]
    public bool AxisDist_YSpecified {
      get { return this.axisDist_YFieldSpecified; }
      set { this.axisDist_YFieldSpecified = value; RaisePropertyChanged("AxisDist_YSpecified"); }
    }

    [XmlElement]
    public double AxisDist_Z {
      get { return this.axisDist_ZField; }
      set { this.axisDist_ZField = value; RaisePropertyChanged("AxisDist_Z"); }
    }

    [XmlIgnore]
    public bool AxisDist_ZSpecified {
      get { return this.axisDist_ZFieldSpecified; }
      set { this.axisDist_ZFieldSpecified = value; RaisePropertyChanged("AxisDist_ZSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Circle : IPE_Geometric {

    private Vector3D mainAxisField;
    private double diameterField;
    private bool diameterFieldSpecified;

    [XmlElement]
    public Vector3D MainAxis {
      get { return this.mainAxisField; }
      set { this.mainAxisField = value; RaisePropertyChanged("MainAxis"); }
    }

    [XmlElement]
    public double Diameter {
      get { return this.diameterField; }
      set { this.diameterField = value; RaisePropertyChanged("Diameter"); }
    }

    [XmlIgnore]
    public bool DiameterSpecified {
      get { return this.diameterFieldSpecified; }
      set { this.diameterFieldSpecified = value; RaisePropertyChanged("DiameterSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_SymmetricPoint)), XmlInclude(typeof(IPE_CurvePoint)), 
   XmlInclude(typeof(IPE_VertexPoint)), XmlInclude(typeof(IPE_CutPoint)), 
   XmlInclude(typeof(IPE_EdgePoint)), XmlInclude(typeof(IPE_SurfacePoint)), 
   XmlInclude(typeof(IPE_HighestPoint))]
  public class IPE_Point : IPE_Geometric {

    private Vector3D mainAxisField;

    [XmlElement]
    public Vector3D MainAxis {
      get { return this.mainAxisField; }
      set { this.mainAxisField = value; RaisePropertyChanged("MainAxis"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_SymmetricPoint : IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_CurvePoint : IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_VertexPoint : IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_CutPoint : IPE_Point {

    private Vector3D mainAxis2Field;
    private Vector3D cutPlaneNormalField;

    [XmlElement]
    public Vector3D MainAxis2 {
      get { return this.mainAxis2Field; }
      set { this.mainAxis2Field = value; RaisePropertyChanged("MainAxis2"); }
    }

    [XmlElement]
    public Vector3D CutPlaneNormal {
      get { return this.cutPlaneNormalField; }
      set { this.cutPlaneNormalField = value; RaisePropertyChanged("CutPlaneNormal"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_EdgePoint : IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_HighestPoint))]
  public class IPE_SurfacePoint : IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_HighestPoint : IPE_SurfacePoint {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_Sphere)), XmlInclude(typeof(IPE_HemiSphere)), 
   XmlInclude(typeof(IPE_Cone)), XmlInclude(typeof(IPE_TruncatedCone)), 
   XmlInclude(typeof(IPE_Bolt)), XmlInclude(typeof(IPE_ThreadedBolt))]
  public class IPE_Prismatic : IPE_Geometric {

    private Vector3D mainAxisField;

    [XmlElement]
    public Vector3D MainAxis {
      get { return this.mainAxisField; }
      set { this.mainAxisField = value; RaisePropertyChanged("MainAxis"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_HemiSphere))]
  public class IPE_Sphere : IPE_Prismatic {

    private double diameterField;
    private bool diameterFieldSpecified;
    private bool measuringAidField;
    private bool measuringAidFieldSpecified;

    [XmlElement]
    public double Diameter {
      get { return this.diameterField; }
      set { this.diameterField = value; RaisePropertyChanged("Diameter"); }
    }

    [XmlIgnore]
    public bool DiameterSpecified {
      get { return this.diameterFieldSpecified; }
      set { this.diameterFieldSpecified = value; RaisePropertyChanged("DiameterSpecified"); }
    }

    [XmlElement]
    public bool MeasuringAid {
      get { return this.measuringAidField; }
      set { this.measuringAidField = value; RaisePropertyChanged("MeasuringAid"); }
    }

    [XmlIgnore]
    public bool MeasuringAidSpecified {
      get { return this.measuringAidFieldSpecified; }
      set { this.measuringAidFieldSpecified = value; RaisePropertyChanged("MeasuringAidSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_HemiSphere : IPE_Sphere {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_TruncatedCone))]
  public class IPE_Cone : IPE_Prismatic {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_TruncatedCone : IPE_Cone {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_ThreadedBolt))]
  public class IPE_Bolt : IPE_Prismatic {

    private double diameterField;
    private bool diameterFieldSpecified;
    private double lengthField;
    private bool lengthFieldSpecified;

    [XmlElement]
    public double Diameter {
      get { return this.diameterField; }
      set { this.diameterField = value; RaisePropertyChanged("Diameter"); }
    }

    [XmlIgnore]
    public bool DiameterSpecified {
      get { return this.diameterFieldSpecified; }
      set { this.diameterFieldSpecified = value; RaisePropertyChanged("DiameterSpecified"); }
    }

    [XmlElement]
    public double Length {
      get { return this.lengthField; }
      set { this.lengthField = value; RaisePropertyChanged("Length"); }
    }

    [XmlIgnore]
    public bool LengthSpecified {
      get { return this.lengthFieldSpecified; }
      set { this.lengthFieldSpecified = value; RaisePropertyChanged("LengthSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_ThreadedBolt : IPE_Bolt {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_LimitedLine))]
  public class IPE_Line : IPE_Geometric {

    private Vector3D mainAxisField;

    [XmlElement]
    public Vector3D MainAxis {
      get { return this.mainAxisField; }
      set { this.mainAxisField = value; RaisePropertyChanged("MainAxis"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_LimitedLine : IPE_Line {

    private double lengthField;
    private bool lengthFieldSpecified;

    [XmlElement]
    public double Length {
      get { return this.lengthField; }
      set { this.lengthField = value; RaisePropertyChanged("Length"); }
    }

    [XmlIgnore]
    public bool LengthSpecified {
      get { return this.lengthFieldSpecified; }
      set { this.lengthFieldSpecified = value; RaisePropertyChanged("LengthSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(IPE_Face)), XmlInclude(typeof(IPE_Curve))]
  public class IPE_Freeform : IPE_Geometric {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Face : IPE_Freeform {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Curve : IPE_Freeform {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_RoundedEdgeJoint : IPE_Geometric {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Generic : IPE_Single {

    private ID4Referencing generic_IPE_Type_refField;
    private Generic_Attribute[] generic_AttributeField;

    [XmlElement]
    public ID4Referencing Generic_IPE_Type_ref {
      get { return this.generic_IPE_Type_refField; }
      set { this.generic_IPE_Type_refField = value; RaisePropertyChanged("Generic_IPE_Type_ref"); }
    }

    [XmlElement("Generic_Attribute")]
    public Generic_Attribute[] Generic_Attribute {
      get { return this.generic_AttributeField; }
      set { this.generic_AttributeField = value; RaisePropertyChanged("Generic_Attribute"); }
    }
  }
}
