#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools
{
    /// <summary>
    /// File and path helpers, invariant number conversion and message boxes shared by all parts.
    /// </summary>
    public static class SYBETROTools
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// False turns every message box into a log entry that answers with the box's default
        /// button, for automatic runs.
        /// </summary>
        public static bool EnableMessages = true;

        #endregion

        #region Numbers

        /// <summary>
        /// Parses invariant text (a decimal comma is accepted too); text that is no number gives
        /// double.MaxValue.
        /// </summary>
        public static double S2D(string s)
        {
            if (s == null)
                return double.MaxValue;
            s = s.Trim().Replace(',', '.');
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : double.MaxValue;
        }

        /// <summary>
        /// Parses the item at the index; a missing item gives double.MaxValue.
        /// </summary>
        public static double S2D(IList<string> items, int idx)
        {
            return items != null && idx >= 0 && idx < items.Count ? S2D(items[idx]) : double.MaxValue;
        }

        /// <summary>
        /// Parses a fixed-width field of a line and divides it by the divisor; a field outside the
        /// line or no number gives double.MaxValue.
        /// </summary>
        public static double S2D(string line, int start, int len, int divisor)
        {
            if (line == null || start >= line.Length)
                return double.MaxValue;
            double d = S2D(line.Substring(start, System.Math.Min(len, line.Length - start)));
            return d == double.MaxValue ? d : d / divisor;
        }

        /// <summary>
        /// Formats invariant with the given .NET format string; an undefined value (MaxValue, NaN)
        /// gives an empty text.
        /// </summary>
        public static string D2S(double d, string fmt = "0.######")
        {
            return d.IsProper() ? d.ToString(fmt, CultureInfo.InvariantCulture) : string.Empty;
        }

        public static bool IsNumeric(string s)
        {
            return !string.IsNullOrWhiteSpace(s) && S2D(s) != double.MaxValue;
        }

        public static bool IsNumeric(char c)
        {
            return char.IsDigit(c);
        }

        /// <summary>
        /// As IsNumeric(string), logging the message under the category when the text is no
        /// number.
        /// </summary>
        public static bool IsNumeric(string s, string category, string message)
        {
            bool ok = IsNumeric(s);
            if (!ok)
                Log.Error(message, category);
            return ok;
        }

        #endregion

        #region Files and paths

        /// <summary>
        /// File name of a path, without its extension when noExt is set.
        /// </summary>
        public static string ExtractFileName(string path, bool noExt)
        {
            if (path == null)
                return null;
            string name = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            int dot = name.LastIndexOf('.');
            return noExt && dot > 0 ? name.Substring(0, dot) : name;
        }

        /// <summary>
        /// The path with the extension of its file name cut off.
        /// </summary>
        public static string GetPathWithoutExtension(string path)
        {
            string name = ExtractFileName(path, false);
            int dot = name.LastIndexOf('.');
            return dot > 0 ? path.Substring(0, path.Length - name.Length + dot) : path;
        }

        public static bool CheckFileExists(string path) => !string.IsNullOrEmpty(path) && File.Exists(path);

        public static bool CheckDirectoryExists(string path) => !string.IsNullOrEmpty(path) && Directory.Exists(path);

        public static void CreateDirectoryIfNotExists(string path)
        {
            if (!CheckDirectoryExists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// True when the text is a rooted path without invalid characters.
        /// </summary>
        public static bool CheckIfIsValidDir(string path)
        {
            return !string.IsNullOrWhiteSpace(path) && path.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Path.IsPathRooted(path);
        }

        public static List<string> GetFileList(string dir, string pattern, bool recursive)
        {
            return Directory.GetFiles(dir, pattern, recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).OrderBy(f => f).ToList();
        }

        public static List<string> FindFilesRecursively(string dir, string pattern) => GetFileList(dir, pattern, true);

        /// <summary>
        /// A mapped drive path as its UNC path; this machine maps no drives, so the path comes back
        /// as it is.
        /// </summary>
        public static string PathToUNC(this string path) => path;

        #endregion

        #region Messages

        public static DialogResult ShowErrMsg(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon, LogLevel.Error);

        public static DialogResult ShowInfoMsg(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon, LogLevel.Info);

        public static DialogResult ShowQstMsg(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon, LogLevel.Info);

        /// <summary>
        /// Debug message: logged, never shown.
        /// </summary>
        public static void ShowDbgMsg(string text) => Log.Debug(text);

        /// <summary>
        /// Logs an error when the condition fails.
        /// </summary>
        public static void Assert(bool condition, string message)
        {
            if (!condition)
                Log.Error("Assertion failed: " + message);
        }

        /// <summary>
        /// Text for the key in the user's culture, or the key itself when the manager lacks it.
        /// </summary>
        public static string GetLocalizedString(ResourceManager rm, string key)
        {
            try
            {
                return rm?.GetString(key, CultureInfo.CurrentUICulture) ?? key;
            }
            catch (MissingManifestResourceException)
            {
                return key;
            }
        }

        private static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, LogLevel level)
        {
            if (EnableMessages)
                return MessageBox.Show(text, caption, buttons, icon);
            LogManager.Write(level, nameof(SYBETROTools), caption + ": " + text, null, null);
            return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
        }

        #endregion
    }
}
