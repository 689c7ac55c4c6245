using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Form : IPE_Single {
  }
}
