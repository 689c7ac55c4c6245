using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(QC_Single)), XmlInclude(typeof(QC_Group))]
  public abstract class QC : IppDMSentity {

    private bool allAssembliesReferencedField;
    
    private bool allAssembliesReferencedFieldSpecified;
    
    private string descriptionField;
    
    private string[] functionField;
    
    private string partQAversionField;
    
    private ID4Referencing[] part_refField;
    
    private Calculation_ActualElementDetection[] calculation_ActualElementDetectionField;
    
    private ID4Referencing[] iPE_refField;
    
    [XmlElement]
    public bool AllAssembliesReferenced {
      get {
        return this.allAssembliesReferencedField;
      }
      set {
        this.allAssembliesReferencedField = value;
        RaisePropertyChanged("AllAssembliesReferenced");
      }
    }
    
    [XmlIgnore()]
    public bool AllAssembliesReferencedSpecified {
      get {
        return this.allAssembliesReferencedFieldSpecified;
      }
      set {
        this.allAssembliesReferencedFieldSpecified = value;
        RaisePropertyChanged("AllAssembliesReferencedSpecified");
      }
    }
    
    [XmlElement]
    public string Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
        RaisePropertyChanged("Description");
      }
    }
    
    [XmlElement("Function")]
    public string[] Function {
      get {
        return this.functionField;
      }
      set {
        this.functionField = value;
        RaisePropertyChanged("Function");
      }
    }
    
    [XmlElement]
    public string PartQAversion {
      get {
        return this.partQAversionField;
      }
      set {
        this.partQAversionField = value;
        RaisePropertyChanged("PartQAversion");
      }
    }
    
    [XmlElement("Part_ref")]
    public ID4Referencing[] Part_ref {
      get {
        return this.part_refField;
      }
      set {
        this.part_refField = value;
        RaisePropertyChanged("Part_ref");
      }
    }
    
    [XmlElement("Calculation_ActualElementDetection")]
    public Calculation_ActualElementDetection[] Calculation_ActualElementDetection {
      get {
        return this.calculation_ActualElementDetectionField;
      }
      set {
        this.calculation_ActualElementDetectionField = value;
        RaisePropertyChanged("Calculation_ActualElementDetection");
      }
    }
    
    [XmlElement("IPE_ref")]
    public ID4Referencing[] IPE_ref {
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
  public class QC_Single : QC {
    
    private string[] geoObjectDetailField;
    
    private ID4Referencing tolerance_refField;
    
    [XmlElement("GeoObjectDetail")]
    public string[] GeoObjectDetail {
      get {
        return this.geoObjectDetailField;
      }
      set {
        this.geoObjectDetailField = value;
        RaisePropertyChanged("GeoObjectDetail");
      }
    }
    
    [XmlElement]
    public ID4Referencing Tolerance_ref {
      get {
        return this.tolerance_refField;
      }
      set {
        this.tolerance_refField = value;
        RaisePropertyChanged("Tolerance_ref");
      }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class QC_Group : QC {
    
    private string groupTypeField;
    
    private ID4Referencing[] qC_refField;
    
    [XmlElement]
    public string GroupType {
      get {
        return this.groupTypeField;
      }
      set {
        this.groupTypeField = value;
        RaisePropertyChanged("GroupType");
      }
    }
    
    [XmlElement("QC_ref")]
    public ID4Referencing[] QC_ref {
      get {
        return this.qC_refField;
      }
      set {
        this.qC_refField = value;
        RaisePropertyChanged("QC_ref");
      }
    }
  }
}
