using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.Parsers.MdmXml
{
    /// <summary>
    /// Reads MDM export files (XML): each feature of the export, placed by the export's
    /// TRANSFORM matrix, becomes a feature of the storage.
    /// </summary>
    public class MdmXmlParser : Parser
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(MDMExportType));

        private readonly FeatureFactory _featureFactory = new FeatureFactory();

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of type <see cref="MdmXmlParser" />
        /// </summary>
        /// <param name="dataStorage">The storage for the parsed features.</param>
        public MdmXmlParser(CD3DClass dataStorage) : base(dataStorage)
        {
            ParserName = "MdmXmlParser";
        }

        #endregion

        #region Functions

        /// <summary>
        /// Deserializes the export and adds its features to the storage. A feature that cannot
        /// be converted is logged and skipped; a missing or unreadable file is logged and gives
        /// false.
        /// </summary>
        /// <param name="fileName">The MDM export file.</param>
        public override bool LoadFile(string fileName)
        {
            MDMExportType export;
            Mat44 transformation;
            try
            {
                using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    export = (MDMExportType)Serializer.Deserialize(stream);
                }
                transformation = export.TRANSFORM.ToMat44();
            }
            catch (Exception ex)
            {
                Log.Error("Cannot read MDM export: \"" + fileName + "\"", ex, nameof(LoadFile));
                return false;
            }

            CreateFeatureBase.Factory = _objectFactory;
            foreach (var mdmObj in (export.ZBELEMENT ?? new ZBELEMENTType[0]).SelectMany(e => e.Items ?? new object[0]))
            {
                try
                {
                    var obj = _featureFactory.CreatePwObject(mdmObj, transformation);
                    if (obj != null)
                        DataStorage.AddObject(obj);
                }
                catch (Exception ex)
                {
                    Log.Error("Cannot import MDM element: " + mdmObj, ex, nameof(LoadFile));
                }
            }

            return true;
        }

        /// <summary>
        /// Not used: the export is read as a whole by <see cref="LoadFile" />.
        /// </summary>
        protected override bool ParseLine(string line, int line_idx) => false;

        #endregion
    }
}
