using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using DateTime = System.DateTime;
using Uri = System.Uri;

namespace SYBETRO.IO.IppDms {
	[SerializableAttribute()]
	[GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
	public class TransformationMatrix : INotifyPropertyChanged {
		
		private double a11Field;
		
		private double a12Field;
		
		private double a13Field;
		
		private double a21Field;
		
		private double a22Field;
		
		private double a23Field;
		
		private double a31Field;
		
		private double a32Field;
		
		private double a33Field;
		
		private double deltaXField;
		
		private double deltaYField;
		
		private double deltaZField;
		
		[XmlElementAttribute(Order=0)]
		public double A11 {
			get {
				return this.a11Field;
			}
			set {
				this.a11Field = value;
				this.RaisePropertyChanged("A11");
			}
		}

		[XmlElementAttribute(Order=1)]
		public double A12 {
			get {
				return this.a12Field;
			}
			set {
				this.a12Field = value;
				this.RaisePropertyChanged("A12");
			}
		}
		
		[XmlElementAttribute(Order=2)]
		public double A13 {
			get {
				return this.a13Field;
			}
			set {
				this.a13Field = value;
				this.RaisePropertyChanged("A13");
			}
		}
		
		[XmlElementAttribute(Order=3)]
		public double A21 {
			get {
				return this.a21Field;
			}
			set {
				this.a21Field = value;
				this.RaisePropertyChanged("A21");
			}
		}
		
		[XmlElementAttribute(Order=4)]
		public double A22 {
			get {
				return this.a22Field;
			}
			set {
				this.a22Field = value;
				this.RaisePropertyChanged("A22");
			}
		}
		
		[XmlElementAttribute(Order=5)]
		public double A23 {
			get {
				return this.a23Field;
			}
			set {
				this.a23Field = value;
				this.RaisePropertyChanged("A23");
			}
		}
		
		[XmlElementAttribute(Order=6)]
		public double A31 {
			get {
				return this.a31Field;
			}
			set {
				this.a31Field = value;
				this.RaisePropertyChanged("A31");
			}
		}
		
		[XmlElementAttribute(Order=7)]
		public double A32 {
			get {
				return this.a32Field;
			}
			set {
				this.a32Field = value;
				this.RaisePropertyChanged("A32");
			}
		}
		
		[XmlElementAttribute(Order=8)]
		public double A33 {
			get {
				return this.a33Field;
			}
			set {
				this.a33Field = value;
				this.RaisePropertyChanged("A33");
			}
		}
		
		[XmlElementAttribute(Order=9)]
		public double DeltaX {
			get {
				return this.deltaXField;
			}
			set {
				this.deltaXField = value;
				this.RaisePropertyChanged("DeltaX");
			}
		}
		
		[XmlElementAttribute(Order=10)]
		public double DeltaY {
			get {
				return this.deltaYField;
			}
			set {
				this.deltaYField = value;
				this.RaisePropertyChanged("DeltaY");
			}
		}
		
		[XmlElementAttribute(Order=11)]
		public double DeltaZ {
			get {
				return this.deltaZField;
			}
			set {
				this.deltaZField = value;
				this.RaisePropertyChanged("DeltaZ");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[SerializableAttribute()]
	[GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
	public class Vector3D : object, INotifyPropertyChanged {
		
		private double xField;
		
		private bool xFieldSpecified;
		
		private double yField;
		
		private bool yFieldSpecified;
		
		private double zField;
		
		private bool zFieldSpecified;
		
		[XmlAttributeAttribute()]
		public double x {
			get {
				return this.xField;
			}
			set {
				this.xField = value;
				this.RaisePropertyChanged("x");
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool xSpecified {
			get {
				return this.xFieldSpecified;
			}
			set {
				this.xFieldSpecified = value;
				this.RaisePropertyChanged("xSpecified");
			}
		}
		
		[XmlAttributeAttribute()]
		public double y {
			get {
				return this.yField;
			}
			set {
				this.yField = value;
				this.RaisePropertyChanged("y");
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool ySpecified {
			get {
				return this.yFieldSpecified;
			}
			set {
				this.yFieldSpecified = value;
				this.RaisePropertyChanged("ySpecified");
			}
		}
		
		[XmlAttributeAttribute()]
		public double z {
			get {
				return this.zField;
			}
			set {
				this.zField = value;
				this.RaisePropertyChanged("z");
			}
		}
		
		[XmlIgnoreAttribute()]
		public bool zSpecified {
			get {
				return this.zFieldSpecified;
			}
			set {
				this.zFieldSpecified = value;
				this.RaisePropertyChanged("zSpecified");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[SerializableAttribute()]
	[XmlIncludeAttribute(typeof(NaturalLanguageToleranceCriterion))]
	[XmlIncludeAttribute(typeof(DiscreteToleranceCriterion))]
	[XmlIncludeAttribute(typeof(FormalTextualToleranceCriterion))]
	[XmlIncludeAttribute(typeof(BooleanToleranceCriterion))]
	[XmlIncludeAttribute(typeof(ScalarToleranceCriterion))]
	[XmlIncludeAttribute(typeof(IntervalToleranceCriterion))]
	[GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://www.inspection-plusplus.org")]
	public abstract class ToleranceCriterion : INotifyPropertyChanged {
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
