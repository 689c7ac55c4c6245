#region

using System;
using System.Globalization;
using System.Text;
using SYBETRO.Tools.CommonTools;

#endregion

namespace SYBETRO.Tools
{
    /// <summary>
    /// Extension methods on strings, numbers, enums and StringBuilder used throughout SYBETRO.
    /// </summary>
    public static class Extensions
    {
        #region String

        /// <summary>
        /// string.Format that never throws: a bad format gives the format text itself.
        /// </summary>
        public static string TryFormat(this string format, params object[] args)
        {
            try
            {
                return string.Format(format, args);
            }
            catch (FormatException)
            {
                return format;
            }
        }

        public static string StrNonNull(this string s) => s ?? string.Empty;

        public static bool IsNumeric(this string s) => SYBETROTools.IsNumeric(s);

        public static double S2D(this string s) => SYBETROTools.S2D(s);

        /// <summary>
        /// Integer value of the text, 0 when it is none.
        /// </summary>
        public static int ToInt(this string s) => int.TryParse(s?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;

        /// <summary>
        /// Double value of the text (invariant culture), NaN when it is none.
        /// </summary>
        public static double ToDouble(this string s) => double.TryParse(s?.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : double.NaN;

        /// <summary>
        /// A custom property value as bool: "true"/"1" (any case) is true, everything else false.
        /// </summary>
        public static bool AsBool(this string s)
        {
            s = s?.Trim();
            return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || s == "1";
        }

        public static int AsInt(this string s) => s.ToInt();

        /// <summary>
        /// A custom property value as double: 0 when it is not set, double.MaxValue when it is no
        /// number.
        /// </summary>
        public static double AsDouble(this string s) => PW.CustomProperties.CpValue.AsDouble(s);

        #endregion

        #region Numbers and enums

        /// <summary>
        /// False for double.MaxValue (the "not set" mark), NaN and infinity.
        /// </summary>
        public static bool IsProper(this double d) => d != double.MaxValue && !double.IsNaN(d) && !double.IsInfinity(d);

        /// <summary>
        /// Invariant text with the format, or an empty string for a value that is not proper.
        /// </summary>
        public static string ToSafeStr(this double d, string fmt) => SYBETROTools.D2S(d, fmt);

        /// <summary>
        /// The enum value's [Description] text, or its name.
        /// </summary>
        public static string GetDescription(this Enum value) => EnumUtil.GetDescription(value);

        #endregion

        #region StringBuilder

        /// <summary>
        /// Appends the text as a line unless it is null or empty.
        /// </summary>
        public static StringBuilder AppendNotEmptyLine(this StringBuilder sb, string text)
        {
            if (!string.IsNullOrEmpty(text))
                sb.AppendLine(text);
            return sb;
        }

        #endregion
    }
}
