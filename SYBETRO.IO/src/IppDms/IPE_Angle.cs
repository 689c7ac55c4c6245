using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms {
  [GeneratedCode("System.Xml", "4.7.2046.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
  [XmlType(Namespace="http://www.inspection-plusplus.org")]
  [XmlRoot(Namespace="http://www.inspection-plusplus.org", IsNullable=false)]
  public class IPE_Angle : IPE_Scalar {
    
    private double angleField;
    
    private bool angleFieldSpecified;
    
    private double axisAngle_XField;
    
    private bool axisAngle_XFieldSpecified;
    
    private double axisAngle_YField;
    
    private bool axisAngle_YFieldSpecified;
    
    private double axisAngle_ZField;
    
    private bool axisAngle_ZFieldSpecified;
    
    private double planeAngle_XYField;
    
    private bool planeAngle_XYFieldSpecified;
    
    private double planeAngle_XZField;
    
    private bool planeAngle_XZFieldSpecified;
    
    private double planeAngle_YZField;
    
    private bool planeAngle_YZFieldSpecified;
    
    [XmlElement]
    public double Angle {
      get {
        return this.angleField;
      }
      set {
        this.angleField = value;
        RaisePropertyChanged("Angle");
      }
    }
    
    [XmlIgnore()]
    public bool AngleSpecified {
      get {
        return this.angleFieldSpecified;
      }
      set {
        this.angleFieldSpecified = value;
        RaisePropertyChanged("AngleSpecified");
      }
    }
    
    [XmlElement]
    public double AxisAngle_X {
      get {
        return this.axisAngle_XField;
      }
      set {
        this.axisAngle_XField = value;
        RaisePropertyChanged("AxisAngle_X");
      }
    }
    
    [XmlIgnore()]
    public bool AxisAngle_XSpecified {
      get {
        return this.axisAngle_XFieldSpecified;
      }
      set {
        this.axisAngle_XFieldSpecified = value;
        RaisePropertyChanged("AxisAngle_XSpecified");
      }
    }
    
    [XmlElement]
    public double AxisAngle_Y {
      get {
        return this.axisAngle_YField;
      }
      set {
        this.axisAngle_YField = value;
        RaisePropertyChanged("AxisAngle_Y");
      }
    }
    
    [XmlIgnore()]
    public bool AxisAngle_YSpecified {
      get {
        return this.axisAngle_YFieldSpecified;
      }
      set {
        this.axisAngle_YFieldSpecified = value;
        RaisePropertyChanged("AxisAngle_YSpecified");
      }
    }
    
    [XmlElement]
    public double AxisAngle_Z {
      get {
        return this.axisAngle_ZField;
      }
      set {
        this.axisAngle_ZField = value;
        RaisePropertyChanged("AxisAngle_Z");
      }
    }
    
    [XmlIgnore()]
    public bool AxisAngle_ZSpecified {
      get {
        return this.axisAngle_ZFieldSpecified;
      }
      set {
        this.axisAngle_ZFieldSpecified = value;
        RaisePropertyChanged("AxisAngle_ZSpecified");
      }
    }
    
    [XmlElement]
    public double PlaneAngle_XY {
      get {
        return this.planeAngle_XYField;
      }
      set {
        this.planeAngle_XYField = value;
        RaisePropertyChanged("PlaneAngle_XY");
      }
    }
    
    [XmlIgnore()]
    public bool PlaneAngle_XYSpecified {
      get {
        return this.planeAngle_XYFieldSpecified;
      }
      set {
        this.planeAngle_XYFieldSpecified = value;
        RaisePropertyChanged("PlaneAngle_XYSpecified");
      }
    }
    
    [XmlElement]
    public double PlaneAngle_XZ {
      get {
        return this.planeAngle_XZField;
      }
      set {
        this.planeAngle_XZField = value;
        RaisePropertyChanged("PlaneAngle_XZ");
      }
    }
    
    [XmlIgnore()]
    public bool PlaneAngle_XZSpecified {
      get {
        return this.planeAngle_XZFieldSpecified;
      }
      set {
        this.planeAngle_XZFieldSpecified = value;
        RaisePropertyChanged("PlaneAngle_XZSpecified");
      }
    }
    
    [XmlElement]
    public double PlaneAngle_YZ {
      get {
        return this.planeAngle_YZField;
      }
      set {
        this.planeAngle_YZField = value;
        RaisePropertyChanged("PlaneAngle_YZ");
      }
    }
    
    [XmlIgnore()]
    public bool PlaneAngle_YZSpecified {
      get {
        return this.planeAngle_YZFieldSpecified;
      }
      set {
        this.planeAngle_YZFieldSpecified = value;
        RaisePropertyChanged("PlaneAngle_YZSpecified");
      }
    }
  }
}
