namespace SYBETRO.IO.IppDms
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    //generated with the xsd.exe with inspection_plan.xsd as source
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    [XmlRootAttribute(Namespace = "http://www.inspection-plusplus.org", IsNullable = false)]
    public class ID4Referencing : SuperID
    {
        private string classIDField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string classID
        {
            get => classIDField;
            set
            {
                classIDField = value;
                this.RaisePropertyChanged("classID");
            }
        }
    }
}
