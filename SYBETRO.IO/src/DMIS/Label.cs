/*
 * Wraps DMIS label text and, if it holds a space, tab, form feed, CR or LF, may replace each such
 * character with an underscore, so "Plane 1" becomes "Plane_1".
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SYBETRO.Tools;

namespace SYBETRO.IO.DMIS
{
    internal class Label
    {
        private string Text = null;
        public static bool? OverrideWhiteSpaces = null;
        public Label(string labelText)
        {
            this.Text = labelText;
            if (Regex.IsMatch(labelText, @"[\r\n\t\f ]"))
            {
                // The user is asked only while no answer is stored; the static answer then applies
                // to every later label, and "No" keeps the text unchanged.
                if (!OverrideWhiteSpaces.HasValue)
                    OverrideWhiteSpaces = SYBETROTools.ShowQstMsg(string.Format("Given DMIS label text (\"{0}\") contains not proper characters, would you like to replace all not proper characters with underscore (\"_\") in output file?", labelText), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                if (OverrideWhiteSpaces.Value)
                    this.Text = Regex.Replace(labelText, @"[\r\n\t\f ]", "_");

            }
        }

        public override string ToString()
        {
            return this.Text;
        }
    }
}
