using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_Single)), XmlInclude(typeof(Inspected_IPE_Geometric)), 
   XmlInclude(typeof(Inspected_IPE_Hole)), XmlInclude(typeof(Inspected_IPE_RoundHole)), 
   XmlInclude(typeof(Inspected_IPE_Slot)), XmlInclude(typeof(Inspected_IPE_KeyHole)), 
   XmlInclude(typeof(Inspected_IPE_FlangedSlot)), XmlInclude(typeof(Inspected_IPE_FlangedRoundHole)), 
   XmlInclude(typeof(Inspected_IPE_ThreadedHole)), XmlInclude(typeof(Inspected_IPE_RegularPolygonalHole)), 
   XmlInclude(typeof(Inspected_IPE_OblongHole)), XmlInclude(typeof(Inspected_IPE_RectangularHole)), 
   XmlInclude(typeof(Inspected_IPE_RoundedRectangularHole)), XmlInclude(typeof(Inspected_IPE_Plane)), 
   XmlInclude(typeof(Inspected_IPE_LimitedPlane)), XmlInclude(typeof(Inspected_IPE_SectionPlane)), 
   XmlInclude(typeof(Inspected_IPE_Annulus)), XmlInclude(typeof(Inspected_IPE_Point)), 
   XmlInclude(typeof(Inspected_IPE_SymmetricPoint)), XmlInclude(typeof(Inspected_IPE_SurfacePoint)), 
   XmlInclude(typeof(Inspected_IPE_HighestPoint)), XmlInclude(typeof(Inspected_IPE_CurvePoint)), 
   XmlInclude(typeof(Inspected_IPE_VertexPoint)), XmlInclude(typeof(Inspected_IPE_CutPoint)), 
   XmlInclude(typeof(Inspected_IPE_EdgePoint)), XmlInclude(typeof(Inspected_IPE_Prismatic)), 
   XmlInclude(typeof(Inspected_IPE_Sphere)), XmlInclude(typeof(Inspected_IPE_HemiSphere)), 
   XmlInclude(typeof(Inspected_IPE_Cone)), XmlInclude(typeof(Inspected_IPE_TruncatedCone)), 
   XmlInclude(typeof(Inspected_IPE_Bolt)), XmlInclude(typeof(Inspected_IPE_ThreadedBolt)), 
   XmlInclude(typeof(Inspected_IPE_Line)), XmlInclude(typeof(Inspected_IPE_LimitedLine)), 
   XmlInclude(typeof(Inspected_IPE_Freeform)), XmlInclude(typeof(Inspected_IPE_Face)), 
   XmlInclude(typeof(Inspected_IPE_Curve)), XmlInclude(typeof(Inspected_IPE_Circle)), 
   XmlInclude(typeof(Inspected_IPE_RoundedEdgeJoint)), XmlInclude(typeof(Inspected_IPE_Generic)), 
   XmlInclude(typeof(Inspected_IPE_Scalar)), XmlInclude(typeof(Inspected_IPE_Angle)), 
   XmlInclude(typeof(Inspected_IPE_Distance)), XmlInclude(typeof(Inspected_IPE_Form)), 
   XmlInclude(typeof(Inspected_IPE_Group))]
  public abstract class Inspected_IPE : IppDMSentity {
    private ID4Referencing iPE_refField;

    [XmlElement]
    public ID4Referencing IPE_ref {
      get {
        return this.iPE_refField;
      }
      set {
        this.iPE_refField = value;
        RaisePropertyChanged("IPE_ref");
      }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Inspected_IPE_Geometric)), XmlInclude(typeof(Inspected_IPE_Hole)), 
   XmlInclude(typeof(Inspected_IPE_RoundHole)), XmlInclude(typeof(Inspected_IPE_Slot)), 
   XmlInclude(typeof(Inspected_IPE_KeyHole)), XmlInclude(typeof(Inspected_IPE_FlangedSlot)), 
   XmlInclude(typeof(Inspected_IPE_FlangedRoundHole)), XmlInclude(typeof(Inspected_IPE_ThreadedHole)), 
   XmlInclude(typeof(Inspected_IPE_RegularPolygonalHole)), XmlInclude(typeof(Inspected_IPE_OblongHole)), 
   XmlInclude(typeof(Inspected_IPE_RectangularHole)), XmlInclude(typeof(Inspected_IPE_RoundedRectangularHole)), 
   XmlInclude(typeof(Inspected_IPE_Plane)), XmlInclude(typeof(Inspected_IPE_LimitedPlane)), 
   XmlInclude(typeof(Inspected_IPE_SectionPlane)), XmlInclude(typeof(Inspected_IPE_Annulus)), 
   XmlInclude(typeof(Inspected_IPE_Point)), XmlInclude(typeof(Inspected_IPE_SymmetricPoint)), 
   XmlInclude(typeof(Inspected_IPE_SurfacePoint)), XmlInclude(typeof(Inspected_IPE_HighestPoint)), 
   XmlInclude(typeof(Inspected_IPE_CurvePoint)), XmlInclude(typeof(Inspected_IPE_VertexPoint)), 
   XmlInclude(typeof(Inspected_IPE_CutPoint)), XmlInclude(typeof(Inspected_IPE_EdgePoint)), 
   XmlInclude(typeof(Inspected_IPE_Prismatic)), XmlInclude(typeof(Inspected_IPE_Sphere)), 
   XmlInclude(typeof(Inspected_IPE_HemiSphere)), XmlInclude(typeof(Inspected_IPE_Cone)), 
   XmlInclude(typeof(Inspected_IPE_TruncatedCone)), XmlInclude(typeof(Inspected_IPE_Bolt)), 
   XmlInclude(typeof(Inspected_IPE_ThreadedBolt)), XmlInclude(typeof(Inspected_IPE_Line)), 
   XmlInclude(typeof(Inspected_IPE_LimitedLine)), XmlInclude(typeof(Inspected_IPE_Freeform)), 
   XmlInclude(typeof(Inspected_IPE_Face)), XmlInclude(typeof(Inspected_IPE_Curve)), 
   XmlInclude(typeof(Inspected_IPE_Circle)), XmlInclude(typeof(Inspected_IPE_RoundedEdgeJoint)), 
   XmlInclude(typeof(Inspected_IPE_Generic)), XmlInclude(typeof(Inspected_IPE_Scalar)), 
   XmlInclude(typeof(Inspected_IPE_Angle)), XmlInclude(typeof(Inspected_IPE_Distance)), 
   XmlInclude(typeof(Inspected_IPE_Form))]
  public class Inspected_IPE_Single : Inspected_IPE {
  }
}
