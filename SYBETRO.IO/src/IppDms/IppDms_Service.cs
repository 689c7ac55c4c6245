using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(ID4Objects)), XmlInclude(typeof(ID4Referencing))]
  public class SuperID : object, INotifyPropertyChanged {

    private string uuidField;

    [XmlAttribute]
    public string uuid {
      get { return this.uuidField; }
      set { this.uuidField = value; RaisePropertyChanged("uuid"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class ReturnStatus : object, INotifyPropertyChanged {

    private int statusField;
    private string messageField;

    [XmlElement]
    public int status {
      get { return this.statusField; }
      set { this.statusField = value; RaisePropertyChanged("status"); }
    }

    [XmlElement]
    public string Message {
      get { return this.messageField; }
      set { this.messageField = value; RaisePropertyChanged("Message"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Extension : object, INotifyPropertyChanged {

    private XmlElement[] anyField;

    [XmlAnyElement]
    public XmlElement[] Any {
      get { return this.anyField; }
      set { this.anyField = value; RaisePropertyChanged("Any"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org/Service/V2.0")]
  public class FaultInfo : object, INotifyPropertyChanged {

    private string messageField;

    [XmlElement(Form=XmlSchemaForm.Unqualified)]
    public string message {
      get { return this.messageField; }
      set { this.messageField = value; RaisePropertyChanged("message"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class KeyValuePair : object, INotifyPropertyChanged {

    private string keyField;
    private string valueField;

    [XmlElement]
    public string key {
      get { return this.keyField; }
      set { this.keyField = value; RaisePropertyChanged("key"); }
    }

    [XmlElement]
    public string value {
      get { return this.valueField; }
      set { this.valueField = value; RaisePropertyChanged("value"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class AllPScontexts : object, INotifyPropertyChanged {

    private ProductStructureContext[] productStructureContextField;

    [XmlElement("ProductStructureContext")]
    public ProductStructureContext[] ProductStructureContext {
      get { return this.productStructureContextField; }
      set { this.productStructureContextField = value; RaisePropertyChanged("ProductStructureContext"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class InspectionTaskFilter : object, INotifyPropertyChanged {

    private string[] taskNrField;

    [XmlElement("TaskNr")]
    public string[] TaskNr {
      get { return this.taskNrField; }
      set { this.taskNrField = value; RaisePropertyChanged("TaskNr"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Operand : object, INotifyPropertyChanged {

    private int indexField;
    private string roleField;
    private ID4Referencing[] iPE_Geometric_refField;

    [XmlAttribute]
    public int Index {
      get { return this.indexField; }
      set { this.indexField = value; RaisePropertyChanged("Index"); }
    }

    [XmlElement]
    public string Role {
      get { return this.roleField; }
      set { this.roleField = value; RaisePropertyChanged("Role"); }
    }

    [XmlElement("IPE_Geometric_ref")]
    public ID4Referencing[] IPE_Geometric_ref {
      get { return this.iPE_Geometric_refField; }
      set { this.iPE_Geometric_refField = value; RaisePropertyChanged("IPE_Geometric_ref"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class OperationParameter : object, INotifyPropertyChanged {

    private KeyValuePair[] keyValuePairsField;

    [XmlElement("KeyValuePairs")]
    public KeyValuePair[] KeyValuePairs {
      get { return this.keyValuePairsField; }
      set { this.keyValuePairsField = value; RaisePropertyChanged("KeyValuePairs"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class InspectedPart {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class InspectionResource {
  }
}
