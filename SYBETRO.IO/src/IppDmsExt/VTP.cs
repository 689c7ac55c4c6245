/*
 * Defines four XML-serializable tolerance criterion types. Each one derives from
 * ToleranceCriterion and carries a single value that XmlSerializer writes as a child element in
 * the inspection-plusplus.org namespace. Every setter first stores the new value and then calls
 * the inherited RaisePropertyChanged with the property's own name, so the store always happens
 * before the notification.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms
{
    /// <summary>
    /// Holds a free-text constraint whose string is stored and serialized unchanged, with no
    /// parsing or validation here.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class NaturalLanguageToleranceCriterion : ToleranceCriterion
    {

        private string toleranceConstraintField;

        /// <summary>
        /// Order = 0 makes this element the first one written for this class's own members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ToleranceConstraint
        {
            get
            {
                return this.toleranceConstraintField;
            }
            set
            {
                this.toleranceConstraintField = value;
                // The name string must match the property name exactly, because renaming the
                // property without updating this literal gives listeners a name that no longer
                // exists.
                this.RaisePropertyChanged("ToleranceConstraint");
            }
        }
    }

    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class DiscreteToleranceCriterion : ToleranceCriterion
    {

        /// <summary>
        /// Holds the values as one string, which this class neither splits nor checks.
        /// </summary>
        private string toleranceValuesField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ToleranceValues
        {
            get
            {
                return this.toleranceValuesField;
            }
            set
            {
                this.toleranceValuesField = value;
                this.RaisePropertyChanged("ToleranceValues");
            }
        }
    }

    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class FormalTextualToleranceCriterion : ToleranceCriterion
    {

        private string toleranceConstraintField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ToleranceConstraint
        {
            get
            {
                return this.toleranceConstraintField;
            }
            set
            {
                this.toleranceConstraintField = value;
                // The notification is raised after the field is set, so a handler reading
                // ToleranceConstraint sees the new value.
                this.RaisePropertyChanged("ToleranceConstraint");
            }
        }
    }

    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    public class BooleanToleranceCriterion : ToleranceCriterion
    {

        /// <summary>
        /// A bool defaults to false, so an instance whose ToleranceValue was never set still
        /// serializes false rather than leaving the element out.
        /// </summary>
        private bool toleranceValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool ToleranceValue
        {
            get
            {
                return this.toleranceValueField;
            }
            set
            {
                this.toleranceValueField = value;
                this.RaisePropertyChanged("ToleranceValue");
            }
        }
    }
}
