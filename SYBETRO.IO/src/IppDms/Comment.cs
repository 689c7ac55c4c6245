using System;
using System.Xml.Serialization;

namespace SYBETRO.IO.IppDms
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.inspection-plusplus.org")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.inspection-plusplus.org", IsNullable = false)]
    public class Comment : IppDMSentity
    {

        private string authorField;

        private string receiverField;

        private string subjectField;

        private string textField;

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Author
        {
            get
            {
                return authorField;
            }
            set
            {
                authorField = value;
                RaisePropertyChanged("Author");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Receiver
        {
            get
            {
                return receiverField;
            }
            set
            {
                receiverField = value;
                RaisePropertyChanged("Receiver");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Subject
        {
            get
            {
                return subjectField;
            }
            set
            {
                subjectField = value;
                RaisePropertyChanged("Subject");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
                RaisePropertyChanged("Text");
            }
        }
    }
}
