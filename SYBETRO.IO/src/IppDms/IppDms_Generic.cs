using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Generic_IPE_Type : IppDMSentity {
    private DisplayID[] codeField;
    private Generic_Attribute_Type[] generic_Attribute_TypeField;

    [XmlArray]
    [XmlArrayItem(IsNullable = false)]
    public DisplayID[] Code {
      get {
        return this.codeField;
      }
      set {
        this.codeField = value;
        RaisePropertyChanged("Code");
      }
    }

    [XmlElement("Generic_Attribute_Type")]
    public Generic_Attribute_Type[] Generic_Attribute_Type {
      get {
        return this.generic_Attribute_TypeField;
      }
      set {
        this.generic_Attribute_TypeField = value;
        RaisePropertyChanged("Generic_Attribute_Type");
      }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  [XmlInclude(typeof(Gen_Vector3D_Type)), XmlInclude(typeof(Gen_Boolean_Type)), XmlInclude(typeof(Gen_Enumeration_Type)), XmlInclude(typeof(Gen_Function_Type)), XmlInclude(typeof(Gen_Numerical_Type))]
  public class Generic_Attribute_Type : IppDMSentity {

    private DisplayID[] codeField;

    private int indexField;

    private string unitField;

    private Generic_Attribute generic_AttributeField;
    
    [XmlArray]
    [XmlArrayItem(IsNullable = false)]
    public DisplayID[] Code {
      get {
        return this.codeField;
      }
      set {
        this.codeField = value;
        RaisePropertyChanged("Code");
      }
    }
    
    [XmlElement]
    public int Index {
      get {
        return this.indexField;
      }
      set {
        this.indexField = value;
        RaisePropertyChanged("Index");
      }
    }
    
    [XmlElement]
    public string Unit {
      get {
        return this.unitField;
      }
      set {
        this.unitField = value;
        RaisePropertyChanged("Unit");
      }
    }
    
    [XmlElement]
    public Generic_Attribute Generic_Attribute {
      get {
        return this.generic_AttributeField;
      }
      set {
        this.generic_AttributeField = value;
        RaisePropertyChanged("Generic_Attribute");
      }
    }
  }
  
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Gen_Vector3D_Type : Generic_Attribute_Type {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Gen_Boolean_Type : Generic_Attribute_Type {
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Gen_Enumeration_Type : Generic_Attribute_Type {

    private DisplayID[] enum_ValuesField;

    [XmlArray]
    [XmlArrayItem(typeof(DisplayID), IsNullable = false)]
    public DisplayID[] Enum_Values {
      get {
        return this.enum_ValuesField;
      }
      set {
        this.enum_ValuesField = value;
        RaisePropertyChanged("Enum_Values");
      }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Gen_Function_Type : Generic_Attribute_Type {
    
    private string functionField;
    
    private ID4Referencing[] gen_Numerical_Type_refField;

    [XmlElement]
    public string Function {
      get {
        return this.functionField;
      }
      set {
        this.functionField = value;
        RaisePropertyChanged("Function");
      }
    }

    [XmlElement("Gen_Numerical_Type_ref")]
    public ID4Referencing[] Gen_Numerical_Type_ref {
      get {
        return this.gen_Numerical_Type_refField;
      }
      set {
        this.gen_Numerical_Type_refField = value;
        RaisePropertyChanged("Gen_Numerical_Type_ref");
      }
    }
  }

  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class Gen_Numerical_Type : Generic_Attribute_Type {
  }
}
