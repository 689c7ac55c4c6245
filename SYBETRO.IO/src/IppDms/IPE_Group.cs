using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Group : IPE {
    
    private string groupTypeField;
    
    private ID4Referencing[] iPE_refField;
    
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
}
