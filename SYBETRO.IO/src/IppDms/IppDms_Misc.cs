using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Vector3D_Attribute)), XmlInclude(typeof(Numerical_Attribute)), 
   XmlInclude(typeof(Boolean_Attribute)), XmlInclude(typeof(Textual_Attribute))]
  public abstract class Generic_Attribute : IppDMSentity {

    private ID4Referencing generic_Attribute_Type_refField;

    [XmlElement]
    public ID4Referencing Generic_Attribute_Type_ref {
      get { return this.generic_Attribute_Type_refField; }
      set { this.generic_Attribute_Type_refField = value; RaisePropertyChanged("Generic_Attribute_Type_ref"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Vector3D_Attribute : Generic_Attribute {

    private Vector3D valueField;

    [XmlElement]
    public Vector3D Value {
      get { return this.valueField; }
      set { this.valueField = value; RaisePropertyChanged("Value"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Numerical_Attribute : Generic_Attribute {

    private double valueField;

    [XmlElement]
    public double Value {
      get { return this.valueField; }
      set { this.valueField = value; RaisePropertyChanged("Value"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Boolean_Attribute : Generic_Attribute {

    private bool valueField;

    [XmlElement]
    public bool Value {
      get { return this.valueField; }
      set { this.valueField = value; RaisePropertyChanged("Value"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Textual_Attribute : Generic_Attribute {

    private string valueField;

    [XmlElement]
    public string Value {
      get { return this.valueField; }
      set { this.valueField = value; RaisePropertyChanged("Value"); }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class InspectionProgram : IppDMSentity {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class InspectionSubProgram : IppDMSentity {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class AnalysisTemplate : IppDMSentity {

    private string fileNameField;
    private string fileTypeField;
    private string purposeField;
    private string versionField;
    private Comment[] commentField;
    private ID4Referencing[] inspectionPlan_refField;
    private AnalysisTemplate_Part[] analysisTemplate_PartField;

    [XmlElement]
    public string FileName {
      get { return this.fileNameField; }
      set { this.fileNameField = value; RaisePropertyChanged("FileName"); }
    }

    [XmlElement]
    public string FileType {
      get { return this.fileTypeField; }
      set { this.fileTypeField = value; RaisePropertyChanged("FileType"); }
    }

    [XmlElement]
    public string Purpose {
      get { return this.purposeField; }
      set { this.purposeField = value; RaisePropertyChanged("Purpose"); }
    }

    [XmlElement]
    public string Version {
      get { return this.versionField; }
      set { this.versionField = value; RaisePropertyChanged("Version"); }
    }

    [XmlElement("Comment")]
    public Comment[] Comment {
      get { return this.commentField; }
      set { this.commentField = value; RaisePropertyChanged("Comment"); }
    }

    [XmlElement("InspectionPlan_ref")]
    public ID4Referencing[] InspectionPlan_ref {
      get { return this.inspectionPlan_refField; }
      set { this.inspectionPlan_refField = value; RaisePropertyChanged("InspectionPlan_ref"); }
    }

    [XmlElement("AnalysisTemplate_Part")]
    public AnalysisTemplate_Part[] AnalysisTemplate_Part {
      get { return this.analysisTemplate_PartField; }
      set { this.analysisTemplate_PartField = value; RaisePropertyChanged("AnalysisTemplate_Part"); }
    }
  }
}
