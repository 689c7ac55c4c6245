#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Window showing a help text.
    /// </summary>
    public class HelpForm : Form
    {
        #region Fields

        private readonly TextBox textBoxHelp;

        #endregion

        #region Constructors

        public HelpForm()
        {
            textBoxHelp = new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill,
                BackColor = SystemColors.Window
            };
            Controls.Add(textBoxHelp);
            ClientSize = new Size(560, 380);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SYBETRO++ Help";
        }

        #endregion

        #region Properties

        /// <summary>
        /// A new, not yet shown help window.
        /// </summary>
        public static HelpForm NewInstance => new HelpForm();

        #endregion

        #region Methods

        /// <summary>
        /// Shows the text (line breaks as written) in this window.
        /// </summary>
        public void ShowHelp(string text)
        {
            textBoxHelp.Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
            textBoxHelp.Select(0, 0);
            Show();
        }

        #endregion
    }
}
