/*
 * Wraps an inspection plan and exposes flat header values read from it: two version parts split
 * from QAversion at its first dot, author and date of the last history entry, the maturity, and
 * reference and build-phase values from metadata XML. The metadata is deserialized from the first
 * element of the plan's first extension on first access and cached for later reads. Version
 * parsing failures come back as "?" or -1, and missing history or metadata as null.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;
using System.Xml;

namespace SYBETRO.IO.IppDms
{
    public class DmsInspectionPlanHelper
    {
        private InspectionPlan _plan;
        private iPmetaData _pmetaData;

        public DmsInspectionPlanHelper(InspectionPlan plan, string project)
        {
            _plan = plan;
            Project = project;
        }

        /// <summary>
        /// Project is left null by this constructor until set.
        /// </summary>
        public DmsInspectionPlanHelper(InspectionPlan plan)
        {
            this._plan = plan;
        }

        public string ZI
        {
            get
            {
                try
                {
                    // For "3.12" this returns "3"; with no dot IndexOf gives -1, Substring throws,
                    // and "?" is returned, as it is when QAversion is null.
                    return _plan.QAversion.Substring(0, _plan.QAversion.IndexOf("."));
                }
                catch (Exception)
                {
                    return "?";
                }
            }
        }

        public int VN
        {
            get
            {
                try
                {
                    // For "3.12" the text after the first dot, "12", is converted to 12; with no
                    // dot the index becomes 0 and the whole string is converted, and any exception
                    // yields -1.
                    return _plan.QAversion.Substring(_plan.QAversion.IndexOf(".") + 1).ToInt();
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        public InspectionPlan Plan
        {
            get { return _plan; }
        }

        public string Project { get; set; }

        public string Owner
        {
            get
            {
                // The last history entry is treated as the current one; an empty history gives
                // null.
                var history = _plan.History.LastOrDefault();
                return history?.Author;
            }
        }


        public string DateTime
        {
            get
            {
                var history = _plan.History.LastOrDefault();
                return history?.DateTime.ToString();
            }
        }

        public string Maturity
        {
            get
            {
                return _plan.QAmaturity;
            }
        }

        public string Number
        {
            get
            {
                return IPmetaData?.cpRefNumber;
            }
        }

        public string BG
        {
            get
            {
                return IPmetaData?.buildPhase;
            }
        }


        public iPmetaData IPmetaData
        {
            get
            {
                // A null result from deserialization is not cached, so the XML is read again on
                // the next access.
                if (_pmetaData == null)
                {
                    // Only the first child element of the first extension is used; any missing
                    // step in this chain leaves xml null.
                    var xml = _plan.Extension?.FirstOrDefault()?.Any.FirstOrDefault()?.OuterXml;
                    _pmetaData = xml.Deserialize<iPmetaData>();
                }

                return _pmetaData;
            }
        }

        /// <summary>
        /// XmlSerializer maps this class to a root element named iPmetaData with no namespace and
        /// each public property to a child element of the same name; an absent singlePart element
        /// leaves it false.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
        public class iPmetaData
        {
            private string cpRefNumberField;

            private string referenceNumberField;

            private string buildPhaseField;

            private bool singlePartField;

            private string ipVersionCommentField;

            private string commentField;

            public string cpRefNumber
            {
                get
                {
                    return this.cpRefNumberField;
                }
                set
                {
                    this.cpRefNumberField = value;
                }
            }

            public string referenceNumber
            {
                get
                {
                    return this.referenceNumberField;
                }
                set
                {
                    this.referenceNumberField = value;
                }
            }

            public string buildPhase
            {
                get
                {
                    return this.buildPhaseField;
                }
                set
                {
                    this.buildPhaseField = value;
                }
            }

            public bool singlePart
            {
                get
                {
                    return this.singlePartField;
                }
                set
                {
                    this.singlePartField = value;
                }
            }

            public string ipVersionComment
            {
                get
                {
                    return this.ipVersionCommentField;
                }
                set
                {
                    this.ipVersionCommentField = value;
                }
            }

            public string comment
            {
                get
                {
                    return this.commentField;
                }
                set
                {
                    this.commentField = value;
                }
            }
        }
    }
}
