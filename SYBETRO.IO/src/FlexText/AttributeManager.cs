/*
 * Keeps one shared registry of FlexText attributes keyed by id. The registry is built on the first
 * access to Attributes, first from a fixed set of built-in ids and then from every item of the
 * loaded catalog. Callers fetch an attribute by id with GetAttribute, which can also store raw
 * text on it. The subclasses below compute their value from an AttrData: deviation, nominal,
 * tolerance limits, coordinates, point name and extension. Since each id maps to a single
 * instance, raw text set by one caller is seen by all later callers.
 */
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace SYBETRO.IO.FlexText
{
    public static class AttributeManager {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public static readonly string DEFAULT_SEPARATOR = ":";
        public static readonly string COMMENT_TAG = ";";

        private static IDictionary<string, Attribute> _attributes;


        /// <summary>
        /// A missing id is logged and gives null; a null or empty rawData leaves the attribute's
        /// current RawData unchanged.
        /// </summary>
        public static Attribute GetAttribute(string id, string rawData = null) {
            try {
                if (!string.IsNullOrEmpty(rawData))
                    Attributes[id].RawData = rawData;
                return Attributes[id];
            }
            catch (KeyNotFoundException kNotEx) {
                Log.Error($"Attribute of id '{id}' not found.", kNotEx);
            }
            return null;
        }

        /// <summary>
        /// Uses ";" both between id and value and after each entry, so ids "$0006" and "$0008" with
        /// raw data "A1" and "B2" give "$0006;A1;$0008;B2;". An empty sequence gives an empty
        /// string.
        /// </summary>
        public static string CreateHeaderSaveString(IEnumerable<Attribute> headers) {
            var headerStr = string.Empty;
            foreach (var header in headers) {
                headerStr += Attribute.MakeHeader(header.Id, ";", header.RawData)+ ";";
            }
            return headerStr;
        }


        public static IDictionary<string, Attribute> Attributes {
            get {
                if (_attributes == null) {
                    _attributes = new ConcurrentDictionary<string, Attribute>();

                    Add(new AttrMesswert("$0001", "Messwert", typeof(float)));
                    Add(new Attribute("$0004", "Messdatum", typeof(DateTime)));
                    Add(new Attribute("$0006", "Identnummer", typeof(string)));
                    Add(new Attribute("$0008", "Pruefer", typeof(string)));
                    Add(new Attribute("$0012", "Pruefmittel", typeof(string)));
                    Add(new Attribute("$0053", "Auftragsnummer", typeof(string)));
                    Add(new Attribute("$0843", "Behaelternummer", typeof(int)));
                    Add(new Attribute("$0850", "Schicht", typeof(int)));
                    Add(new Attribute("$0853", "Datenstempel", typeof(int)));
                    Add(new AttrNennmass("$2101", "Nennmass", typeof(float)));
                    Add(new AttrUntereToleranz("$2110", "Untere Toleranz", typeof(float)));
                    Add(new AttrObereToleranz("$2111", "Obere Toleranz", typeof(float)));
                    Add(new AttrXPos("$2543", "X-Position", typeof(float)));
                    Add(new AttrYPos("$2544", "Y-Position", typeof(float)));
                    Add(new AttrZPos("$2545", "Z-Position", typeof(float)));
                    Add(new AttrDate("DATE", "DATE", typeof(DateTime)));
                    Add(new AttrTime("TIME", "TIME", typeof(DateTime)));
                    Add(new AttrExtension("Extension", "Extension", typeof(EExtension.TYPE)));
                    Add(new AttrPointName("#POINT", "Punktname", typeof(string)));
                    // Reading the catalog here needs SYBETROAllUsersDir set before the first
                    // access.
                    foreach (var item in FlexTextCatalogConfig.Default.CatalogItems) {
                        // Catalog ids must differ from the built-in ids and from each other,
                        // because Add throws on a repeated key.
                        Add(new Attribute(item));
                    }
                }
                return _attributes;
            }
        }

        private static void Add(Attribute a) {
            // Goes through the ICollection Add of ConcurrentDictionary, which throws
            // ArgumentException on a duplicate id rather than overwriting the entry.
            _attributes.Add(new KeyValuePair<string, Attribute>(a.Id, a));
        }
    }

    public class AttrMesswert : Attribute {
        public AttrMesswert(string id, string name, Type t) : base(id, name, t, false) { }
        /// <summary>
        /// Returns (measured − nominal) × multiplier with four decimals. For example, measured
        /// 10.25, nominal 10.0 and multiplier −1 give −0.25; without a multiplier the factor is
        /// 1.0.
        /// </summary>
        public override string Compile(AttrData data) {

            var measured = data.Dim.Measured;
            // Double.MaxValue marks a dimension without a measurement.
            // CompilerBase.TryToCompileObject catches this exception type, logs a warning and
            // writes ObjectCannotBeExported output.
            if (measured.Equals(Double.MaxValue))
                throw new SYBETRO.IO.Compilers.ObjectNotMeasuredException("Object was not measured: " + data.Name);
            var mul = data.Multiplier.HasValue ? data.Multiplier.GetValueOrDefault() : 1.0;
            return ((measured - data.Dim.Nominal)*mul).ToSafeStr("F4");
        }
    }

    public class AttrNennmass : Attribute {
        public AttrNennmass(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            return data.Dim.Nominal.ToSafeStr("F4");
        }
    }

    public class AttrUntereToleranz : Attribute {
        public AttrUntereToleranz(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            // When the tolerance is not proper, the field is left empty rather than written as a
            // number; the upper limit below follows the same rule.
            return (data.Dim.Tolerance.IsProper() ? data.Dim.Tolerance.Lower.ToSafeStr("F4") : string.Empty);
        }
    }

    public class AttrObereToleranz : Attribute {
        public AttrObereToleranz(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            return (data.Dim.Tolerance.IsProper() ? data.Dim.Tolerance.Upper.ToSafeStr("F4") : string.Empty);
        }
    }

    public class AttrXPos : Attribute {
        public AttrXPos(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            return data.Pos.x.ToSafeStr("F4");
        }
    }

    public class AttrYPos : Attribute {
        public AttrYPos(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            return data.Pos.y.ToSafeStr("F4");
        }
    }

    public class AttrZPos : Attribute {
        public AttrZPos(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            return data.Pos.z.ToSafeStr("F4");
        }
    }

    public class AttrPointName : Attribute {
        public AttrPointName(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            return data.Name;
        }
    }

    public class AttrExtension : Attribute {
        public AttrExtension(string id, string name, Type t) : base(id, name, t, false) { }
        public override string Compile(AttrData data) {
            // Null data gives empty text. Otherwise the enum member name is written, e.g.
            // "BUNDIGKEIT", not the one-letter code from EExtension.ToString.
            if (data == null)
                return string.Empty;
            return data.Ext.ToString();
        }
    }
}
