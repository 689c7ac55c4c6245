/*
 * Describes FlexText attributes: each Attribute has an id, a display name and a value type, and
 * its Compile turns the per-dimension inputs carried by AttrData into text. The base Compile
 * writes the id, a separator and the stored raw text, while subclasses override it to compute a
 * value from the dimension or position. EExtension lists the extension kinds with their
 * descriptions and maps each kind to a one-letter code.
 */
using SYBETRO.Tools;
using System;
using System.ComponentModel;
using System.Linq;

namespace SYBETRO.IO.FlexText
{
    public class AttrData {
        public EExtension.TYPE Ext;
        public SYBETRO.PW.PWObjects.Attributes.IDimension<double> Dim;
        public SYBETRO.Tools.Math.Vec3D Pos;
        public string Name;
        /// <summary>
        /// Null means no scaling; AttrMesswert then multiplies by 1.0.
        /// </summary>
        public double? Multiplier;
    }

    public class Attribute {
        public Attribute(string id, string name, Type t, bool isHeader = true) {
            RawData = string.Empty;
            Id = id;
            Name = name;
            ValType = t;
            IsHeader = isHeader;
            // For an enum type, PossibleVals holds each member's description in Enum.GetValues
            // order, which follows unsigned magnitude, so for EExtension.TYPE the NONE entry (-1)
            // comes last. For any other type PossibleVals stays null.
            if (t.IsEnum) {
                PossibleVals = new string[Enum.GetValues(t).Length];
                var i = 0;
                foreach (var v in Enum.GetValues(t)) {
                    PossibleVals[i++] = ((Enum)v).GetDescription();
                }
            }
        }

        public Attribute(FlexTextCatalogConfig.FlexTextCatalogItem item) {
            Id = item.Id;
            Name = item.Name;
            ValType = item.GetType();
            IsHeader = item.IsHeader;
            // The names of the catalog item's choices become the possible values, in the order the
            // catalog lists them.
            PossibleVals = item.Items.Select(i => i.Name).ToArray();
        }

        /// <summary>
        /// Ignores data and returns the stored raw text after the id, e.g. id "$0006" with raw data
        /// "A1" gives "$0006:A1".
        /// </summary>
        public virtual string Compile(AttrData data) {
            return MakeHeader(RawData);
        }

        protected string MakeHeader(string valStr) {
            return MakeHeader(Id, AttributeManager.DEFAULT_SEPARATOR, valStr);
        }

        public static string MakeHeader(string id, string separator, string valStr) {
            return id + separator + valStr;
        }

        public override string ToString() {
            return DisplayMember;
        }

        /// <summary>
        /// e.g. "$0008 (Pruefer)"; ToString returns this as well, for display.
        /// </summary>
        public string DisplayMember => $"{Id} ({Name})";

        public string RawData { get; set; }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public Type ValType { get; private set; }

        public bool IsHeader { get; private set; }

        public string[] PossibleVals { get; private set; }

        public bool IsAutoValue { get; set; }
    }

    public static class EExtension {
        /// <summary>
        /// Extension-Constants as needed by FlexText
        /// </summary>
        public enum TYPE {
            [Description("Error - no value set")]
            NONE = -1,
            [Description("X-Achse")]
            X = 0,
            [Description("Y-Achse")]
            Y = 1,
            [Description("Z-Achse")]
            Z = 2,
            [Description("Abweichung in Normalenrichtung")]
            N = 3,
            [Description("Durchmesser")]
            D = 4,
            [Description("Laenge eines Langlochs")]
            L = 5,
            [Description("Breite eines Langlochs")]
            B = 6,
            [Description("Raemliche Distanz")]
            E = 7,
            [Description("Fuge")]
            F = 8,
            [Description("Buendigkeit")]
            BUNDIGKEIT = 9,
            [Description("Parallelitaet")]
            P = 10,
            [Description("Verdrehung")]
            V = 11,
            [Description("Schliessgeschwindigkeit")]
            S = 12,
            [Description("Innenluft")]
            I = 13,
        };

        /// <summary>
        /// B and BUNDIGKEIT both give "B"; NONE and any value outside the enum give "NONE".
        /// </summary>
        public static string ToString(TYPE t) {
            switch (t) {
                case TYPE.X:
                    return "X";
                case TYPE.Y:
                    return "Y";
                case TYPE.Z:
                    return "Z";
                case TYPE.N:
                    return "N";
                case TYPE.D:
                    return "D";
                case TYPE.L:
                    return "L";
                case TYPE.B:
                case TYPE.BUNDIGKEIT:
                    return "B";
                case TYPE.E:
                    return "E";
                case TYPE.F:
                    return "F";
                case TYPE.P:
                    return "P";
                case TYPE.V:
                    return "V";
                case TYPE.S:
                    return "S";
                case TYPE.I:
                    return "I";
                default:
                    return "NONE";
            }
        }
    }
}
