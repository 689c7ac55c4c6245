// Stand-in of the I++ DMS server (see Program.cs): its database of XML files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IppDmsServer
{
    /// <summary>
    /// The server's database: every *.xml file of one folder, read at start.
    /// I++ elements (namespace http://www.inspection-plusplus.org), at any depth: InspectionPlan,
    /// ProductStructureContext, ProductStructure, InspectionTask and Inspection (a measurement; its
    /// SystemID uuid is its number, and it belongs to the plan whose IPEs its IPE_refs name).
    /// A plan belongs to the contexts whose Project is that of a task in its InspectionTask_ref.
    /// Master data, without namespace: User name; Location key name; ProductionState project value
    /// description; Database context id name, with Inspection uuid children (what it holds).
    /// </summary>
    public class DmsDatabase
    {
        public static readonly XNamespace Ipp = "http://www.inspection-plusplus.org";

        private readonly List<XElement> _all;

        public DmsDatabase(string dir)
        {
            _all = Directory.GetFiles(dir, "*.xml").SelectMany(f => XDocument.Load(f).Root.DescendantsAndSelf()).ToList();
        }

        #region Queries of the I++ service

        public bool IsUser(string name) => Master("User").Any(u => (string)u.Attribute("name") == name);

        public IEnumerable<XElement> Contexts => Of("ProductStructureContext");

        public XElement Plan(string uuid) => Of("InspectionPlan").FirstOrDefault(p => Uuid(p) == uuid);

        public IEnumerable<XElement> Tasks(IEnumerable<string> uuids) => Of("InspectionTask").Where(t => uuids.Contains(Uuid(t)));

        public IEnumerable<XElement> Inspections(IEnumerable<string> uuids) => Of("Inspection").Where(i => uuids.Contains(Uuid(i)));

        /// <summary>
        /// Structures holding a part of that uuid, or, for a plan's uuid, any of the plan's parts.
        /// </summary>
        public IEnumerable<XElement> ProductStructures(string uuid)
        {
            var parts = Plan(uuid)?.Elements(Ipp + "Part_ref").Select(r => (string)r.Attribute("uuid")).ToList() ?? new List<string> { uuid };
            return Of("ProductStructure").Where(ps => ps.Elements(Ipp + "Part").Any(p => parts.Contains(Uuid(p))));
        }

        /// <summary>
        /// Plans matching every key (Operator "=" only; keys as in PlanValues).
        /// </summary>
        public List<XElement> SearchPlans(IEnumerable<(string Key, string Operator, string Value)> keys)
        {
            var plans = Of("InspectionPlan");
            foreach (var k in keys)
                plans = plans.Where(p => PlanValues(p, Equal(k)).Contains(k.Value));
            return plans.ToList();
        }

        #endregion

        #region Queries of the extensions (records as their "return" elements)

        public IEnumerable<XElement> Locations(string key) => Master("Location")
            .Where(l => string.IsNullOrEmpty(key) || (string)l.Attribute("key") == key)
            .Select(l => Return("locationKey", l.Attribute("key"), "name", l.Attribute("name")));

        public IEnumerable<XElement> ProductionStates(string project) => Master("ProductionState")
            .Where(s => (string)s.Attribute("project") == project)
            .Select(s => Return("attributeValue", s.Attribute("value"), "descriptionGerman", s.Attribute("description")));

        public IEnumerable<XElement> Databases(string contextUuid) => Master("Database")
            .Where(d => (string)d.Attribute("context") == contextUuid)
            .Select(d => Return("id", d.Attribute("id"), "name", d.Attribute("name")));

        /// <summary>
        /// Measurements matching every key (CpRefNumber of the plan, DbServerId, PartId, SiteKey =
        /// Location, ProductionState), newest first, at most MaxMeasurements; versionId and
        /// changeIndex are the plan's VersionNumber and DrawingIndex.
        /// </summary>
        public List<XElement> SearchMeasurements(IEnumerable<(string Key, string Operator, string Value)> keys)
        {
            var found = Of("Inspection").Select(i => (Inspection: i, Plan: PlanOf(i)));
            int max = int.MaxValue;
            foreach (var k in keys)
            {
                if (k.Key == "MaxMeasurements")
                    max = int.Parse(k.Value);
                else
                    found = found.Where(m => MeasurementValues(m.Inspection, m.Plan, Equal(k)).Contains(k.Value));
            }

            return found.OrderByDescending(m => (string)m.Inspection.Element(Ipp + "Time")).Take(max)
                .Select(m => Return("id", Uuid(m.Inspection), "versionId", PlanValues(m.Plan, "VersionNumber").FirstOrDefault(),
                    "changeIndex", PlanValues(m.Plan, "DrawingIndex").FirstOrDefault())).ToList();
        }

        #endregion

        #region Helpers

        public static string Uuid(XElement e) => (string)e?.Element(Ipp + "SystemID")?.Attribute("uuid");

        private static string Text(XElement e, string name) => (string)e.Element(Ipp + name);

        private IEnumerable<XElement> Of(string ippName) => _all.Where(e => e.Name == Ipp + ippName);

        private IEnumerable<XElement> Master(string name) => _all.Where(e => e.Name == XName.Get(name));

        private static string Equal((string Key, string Operator, string Value) k) =>
            k.Operator == "=" ? k.Key : throw new ArgumentException("Operator '" + k.Operator + "' not supported");

        private IEnumerable<string> PlanValues(XElement plan, string key)
        {
            if (plan == null)
                return new string[0];
            string version = Text(plan, "QAversion") ?? "";
            switch (key)
            {
                case "CpRefNumber": return plan.Elements(Ipp + "Extension").Descendants().Where(e => e.Name.LocalName == "cpRefNumber").Select(e => e.Value);
                case "DrawingIndex": return new[] { version.Contains('.') ? version.Substring(0, version.IndexOf('.')) : "" };
                case "VersionNumber": return new[] { version.Substring(version.IndexOf('.') + 1) };
                case "Name": return new[] { (string)plan.Attribute("name") };
                case "Status": return new[] { Text(plan, "QAmaturity") };
                case "Email": return plan.Elements(Ipp + "History").Select(h => Text(h, "Author"));
                case "ProjectId":
                    var projects = Tasks(plan.Elements(Ipp + "InspectionTask_ref").Select(r => (string)r.Attribute("uuid"))).Select(t => Text(t, "Project")).ToList();
                    return Contexts.Where(c => projects.Contains(Text(c, "Project"))).Select(Uuid);
                default: throw new ArgumentException("Unknown search key '" + key + "'");
            }
        }

        private IEnumerable<string> MeasurementValues(XElement inspection, XElement plan, string key)
        {
            switch (key)
            {
                case "CpRefNumber": return PlanValues(plan, key);
                case "DbServerId": return Master("Database").Where(d => d.Elements("Inspection").Any(r => (string)r.Attribute("uuid") == Uuid(inspection))).Select(d => (string)d.Attribute("id"));
                case "PartId": return new[] { Text(inspection, "PartID") };
                case "SiteKey": return new[] { Text(inspection, "Location") };
                case "ProductionState": return new[] { Text(inspection, "ProductionState") };
                default: throw new ArgumentException("Unknown search key '" + key + "'");
            }
        }

        private XElement PlanOf(XElement inspection)
        {
            var ipes = inspection.Descendants(Ipp + "IPE_ref").Select(r => (string)r.Attribute("uuid")).ToList();
            return Of("InspectionPlan").FirstOrDefault(p => p.Elements(Ipp + "IPE").Any(ipe => ipes.Contains(Uuid(ipe))));
        }

        /// <summary>
        /// An extension record: &lt;return&gt; with unqualified children, from name/value pairs.
        /// </summary>
        private static XElement Return(params object[] nameValues) => new XElement("return",
            Enumerable.Range(0, nameValues.Length / 2).Select(i => new XElement((string)nameValues[2 * i], (string)(nameValues[2 * i + 1] as XAttribute) ?? nameValues[2 * i + 1])));

        #endregion
    }
}
