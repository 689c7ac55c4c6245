using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDmsExt {
  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippLocation : object, INotifyPropertyChanged {

    private string locationKeyField;
    private string nameField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public string locationKey {
      get { return this.locationKeyField; }
      set { this.locationKeyField = value; RaisePropertyChanged("locationKey"); }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
    public string name {
      get { return this.nameField; }
      set { this.nameField = value; RaisePropertyChanged("name"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippDefaultValue : object, INotifyPropertyChanged {

    private string attributeValueField;
    private string descriptionGermanField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public string attributeValue {
      get { return this.attributeValueField; }
      set { this.attributeValueField = value; RaisePropertyChanged("attributeValue"); }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
    public string descriptionGerman {
      get { return this.descriptionGermanField; }
      set { this.descriptionGermanField = value; RaisePropertyChanged("descriptionGerman"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippDbServer : object, INotifyPropertyChanged {

    private int idField;
    private string nameField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public int id {
      get { return this.idField; }
      set { this.idField = value; RaisePropertyChanged("id"); }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
    public string name {
      get { return this.nameField; }
      set { this.nameField = value; RaisePropertyChanged("name"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippMeasurement : object, INotifyPropertyChanged {

    private int idField;
    private string versionIdField;
    private string changeIndexField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public int id {
      get { return this.idField; }
      set { this.idField = value; RaisePropertyChanged("id"); }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
    public string versionId {
      get { return this.versionIdField; }
      set { this.versionIdField = value; RaisePropertyChanged("versionId"); }
    }

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
    public string changeIndex {
      get { return this.changeIndexField; }
      set { this.changeIndexField = value; RaisePropertyChanged("changeIndex"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippInspectionFilter : object, INotifyPropertyChanged {

    private string[] inspectionIdField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public string[] InspectionId {
      get { return this.inspectionIdField; }
      set { this.inspectionIdField = value; RaisePropertyChanged("InspectionId"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippMdmDatabase {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippMdmUser {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippQlv {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippEvalDef {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippReportStyle {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippRepEvalRepStyle {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippProductionLine {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippMaturity {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippExternalDataSet {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippAccessRightsInfo {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippVariant {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippVariantPrepareFilter {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class ippReporterDeepLink {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class jobStatus {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class DataFile {
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class MdmException : object, INotifyPropertyChanged {

    private string messageField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public string message {
      get { return this.messageField; }
      set { this.messageField = value; RaisePropertyChanged("message"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://extensions.inspection_plusplus.slabs.com/")]
  public class DataValidationException : object, INotifyPropertyChanged {

    private string messageField;

    [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
    public string message {
      get { return this.messageField; }
      set { this.messageField = value; RaisePropertyChanged("message"); }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
