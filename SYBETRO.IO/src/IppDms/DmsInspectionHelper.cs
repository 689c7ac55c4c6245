/*
 * Wraps one DMS Inspection with a project name and exposes values from its history and from
 * metadata stored as XML in the first element of its first extension.
 */
namespace SYBETRO.IO.IppDms
{
    using SYBETRO.Tools.CommonTools;
    using System.Linq;

    public class DmsInspectionHelper
    {
        private Inspection _inspection;
        private DmsInspectionPlanHelper.iPmetaData _pmetaData;

        public DmsInspectionHelper(Inspection inspection, string project)
        {
            _inspection = inspection;
            Project = project;
        }

        public Inspection Inspection => _inspection;

        public string Project { get; set; }

        /// <summary>
        /// Time of the last history entry, or null when the history is empty.
        /// </summary>
        public string DateTime => _inspection.History.LastOrDefault()?.DateTime.ToString();

        public string Number => IPmetaData?.cpRefNumber;

        public string BG => IPmetaData?.buildPhase;

        public string PartId => _inspection.PartID;

        public DmsInspectionPlanHelper.iPmetaData IPmetaData
        {
            get
            {
                // Deserialized once and cached; a null result is not cached, so the next read
                // tries again.
                if (_pmetaData == null)
                {
                    _pmetaData = SerializeUtil.Deserialize<DmsInspectionPlanHelper.iPmetaData>(_inspection.Extension?.FirstOrDefault()?.Any.FirstOrDefault()?.OuterXml);
                }

                return _pmetaData;
            }
        }
    }
}
