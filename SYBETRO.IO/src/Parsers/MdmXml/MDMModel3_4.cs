using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SYBETRO.IO.Parsers.MdmXml
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.exportschema.example/Schemas/MDMExport")]
    public enum statusVList
    {
        /// <remarks/>
        LcsWorking,

        /// <remarks/>
        j0LcsEng,

        /// <remarks/>
        LcsReleased,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.exportschema.example/Schemas/MDMExport")]
    public enum trueFalseVList
    {
        /// <remarks/>
        TRUE,

        /// <remarks/>
        FALSE,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.exportschema.example/Schemas/MDMExport")]
    public enum operationVList
    {
        /// <remarks/>
        CORN2,

        /// <remarks/>
        CORN3,

        /// <remarks/>
        CORN4,

        /// <remarks/>
        CORN9,

        /// <remarks/>
        SYM,

        /// <remarks/>
        SYM1_X,

        /// <remarks/>
        SYM1_Y,

        /// <remarks/>
        SYM1_Z,
    }
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.exportschema.example/Schemas/MDMExport")]
    public enum modeVList
    {
        /// <remarks/>
        COMPLETE,

        /// <remarks/>
        DELTA,
    }
}
