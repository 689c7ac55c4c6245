using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_Slot)), XmlInclude(typeof(Inspected_IPE_KeyHole)), 
   XmlInclude(typeof(Inspected_IPE_FlangedSlot)), XmlInclude(typeof(Inspected_IPE_FlangedRoundHole)), 
   XmlInclude(typeof(Inspected_IPE_ThreadedHole))]
  public class Inspected_IPE_RoundHole : Inspected_IPE_Hole {

    private double diameterField;
    private bool diameterFieldSpecified;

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
  [XmlInclude(typeof(Inspected_IPE_KeyHole)), XmlInclude(typeof(Inspected_IPE_FlangedSlot))]
  public class Inspected_IPE_Slot : Inspected_IPE_RoundHole {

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
  public class Inspected_IPE_KeyHole : Inspected_IPE_Slot {

    private double diameter2Field;
    private bool diameter2FieldSpecified;
    private double roundingRadiusField;
    private bool roundingRadiusFieldSpecified;

    [XmlElement]
    public double Diameter2 {
      get { return this.diameter2Field; }
      set { this.diameter2Field = value; RaisePropertyChanged("Diameter2"); }
    }

    [XmlIgnore]
    public bool Diameter2Specified {
      get { return this.diameter2FieldSpecified; }
      set { this.diameter2FieldSpecified = value; RaisePropertyChanged("Diameter2Specified"); }
    }

    [XmlElement]
    public double RoundingRadius {
      get { return this.roundingRadiusField; }
      set { this.roundingRadiusField = value; RaisePropertyChanged("RoundingRadius"); }
    }

    [XmlIgnore]
    public bool RoundingRadiusSpecified {
      get { return this.roundingRadiusFieldSpecified; }
      set { this.roundingRadiusFieldSpecified = value; RaisePropertyChanged("RoundingRadiusSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_FlangedSlot : Inspected_IPE_Slot {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_FlangedRoundHole : Inspected_IPE_RoundHole {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_ThreadedHole : Inspected_IPE_RoundHole {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_RegularPolygonalHole : Inspected_IPE_Hole {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_OblongHole : Inspected_IPE_Hole {

    private double lengthField;
    private bool lengthFieldSpecified;
    private double widthField;
    private bool widthFieldSpecified;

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

    [XmlElement]
    public double Width {
      get { return this.widthField; }
      set { this.widthField = value; RaisePropertyChanged("Width"); }
    }

    [XmlIgnore]
    public bool WidthSpecified {
      get { return this.widthFieldSpecified; }
      set { this.widthFieldSpecified = value; RaisePropertyChanged("WidthSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_RoundedRectangularHole))]
  public class Inspected_IPE_RectangularHole : Inspected_IPE_Hole {

    private double lengthField;
    private bool lengthFieldSpecified;
    private double widthField;
    private bool widthFieldSpecified;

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

    [XmlElement]
    public double Width {
      get { return this.widthField; }
      set { this.widthField = value; RaisePropertyChanged("Width"); }
    }

    [XmlIgnore]
    public bool WidthSpecified {
      get { return this.widthFieldSpecified; }
      set { this.widthFieldSpecified = value; RaisePropertyChanged("WidthSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_RoundedRectangularHole : Inspected_IPE_RectangularHole {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_LimitedPlane)), XmlInclude(typeof(Inspected_IPE_SectionPlane)), 
   XmlInclude(typeof(Inspected_IPE_Annulus))]
  public class Inspected_IPE_Plane : Inspected_IPE_Geometric {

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
  [XmlInclude(typeof(Inspected_IPE_SectionPlane))]
  public class Inspected_IPE_LimitedPlane : Inspected_IPE_Plane {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_SectionPlane : Inspected_IPE_LimitedPlane {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_Annulus : Inspected_IPE_Plane {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_SymmetricPoint)), XmlInclude(typeof(Inspected_IPE_SurfacePoint)), 
   XmlInclude(typeof(Inspected_IPE_HighestPoint)), XmlInclude(typeof(Inspected_IPE_CurvePoint)), 
   XmlInclude(typeof(Inspected_IPE_VertexPoint)), XmlInclude(typeof(Inspected_IPE_CutPoint)), 
   XmlInclude(typeof(Inspected_IPE_EdgePoint))]
  public class Inspected_IPE_Point : Inspected_IPE_Geometric {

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
  public class Inspected_IPE_SymmetricPoint : Inspected_IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_HighestPoint))]
  public class Inspected_IPE_SurfacePoint : Inspected_IPE_Point {

    private double surfaceDistanceField;
    private bool surfaceDistanceFieldSpecified;

    [XmlElement]
    public double SurfaceDistance {
      get { return this.surfaceDistanceField; }
      set { this.surfaceDistanceField = value; RaisePropertyChanged("SurfaceDistance"); }
    }

    [XmlIgnore]
    public bool SurfaceDistanceSpecified {
      get { return this.surfaceDistanceFieldSpecified; }
      set { this.surfaceDistanceFieldSpecified = value; RaisePropertyChanged("SurfaceDistanceSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_HighestPoint : Inspected_IPE_SurfacePoint {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_CurvePoint : Inspected_IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_VertexPoint : Inspected_IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_CutPoint : Inspected_IPE_Point {

    private Vector3D mainAxis2Field;
    private double trimDiffField;
    private bool trimDiffFieldSpecified;

    [XmlElement]
    public Vector3D MainAxis2 {
      get { return this.mainAxis2Field; }
      set { this.mainAxis2Field = value; RaisePropertyChanged("MainAxis2"); }
    }

    [XmlElement]
    public double TrimDiff {
      get { return this.trimDiffField; }
      set { this.trimDiffField = value; RaisePropertyChanged("TrimDiff"); }
    }

    [XmlIgnore]
    public bool TrimDiffSpecified {
      get { return this.trimDiffFieldSpecified; }
      set { this.trimDiffFieldSpecified = value; RaisePropertyChanged("TrimDiffSpecified"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_EdgePoint : Inspected_IPE_Point {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_Sphere)), XmlInclude(typeof(Inspected_IPE_HemiSphere)), 
   XmlInclude(typeof(Inspected_IPE_Cone)), XmlInclude(typeof(Inspected_IPE_TruncatedCone)), 
   XmlInclude(typeof(Inspected_IPE_Bolt)), XmlInclude(typeof(Inspected_IPE_ThreadedBolt))]
  public class Inspected_IPE_Prismatic : Inspected_IPE_Geometric {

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
  [XmlInclude(typeof(Inspected_IPE_HemiSphere))]
  public class Inspected_IPE_Sphere : Inspected_IPE_Prismatic {

    private double diameterField;
    private bool diameterFieldSpecified;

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
  public class Inspected_IPE_HemiSphere : Inspected_IPE_Sphere {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_TruncatedCone))]
  public class Inspected_IPE_Cone : Inspected_IPE_Prismatic {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_TruncatedCone : Inspected_IPE_Cone {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_ThreadedBolt))]
  public class Inspected_IPE_Bolt : Inspected_IPE_Prismatic {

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
  public class Inspected_IPE_ThreadedBolt : Inspected_IPE_Bolt {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_LimitedLine))]
  public class Inspected_IPE_Line : Inspected_IPE_Geometric {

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
  public class Inspected_IPE_LimitedLine : Inspected_IPE_Line {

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
  [XmlInclude(typeof(Inspected_IPE_Face)), XmlInclude(typeof(Inspected_IPE_Curve))]
  public class Inspected_IPE_Freeform : Inspected_IPE_Geometric {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_Face : Inspected_IPE_Freeform {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_Curve : Inspected_IPE_Freeform {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_Circle : Inspected_IPE_Geometric {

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
  public class Inspected_IPE_RoundedEdgeJoint : Inspected_IPE_Geometric {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Inspected_IPE_Generic : Inspected_IPE_Single {

    private Generic_Attribute[] generic_AttributeField;

    [XmlElement("Generic_Attribute")]
    public Generic_Attribute[] Generic_Attribute {
      get { return this.generic_AttributeField; }
      set { this.generic_AttributeField = value; RaisePropertyChanged("Generic_Attribute"); }
    }
  }
}
