#region

using System.Drawing;
using System.Windows.Forms;
using SYBETRO.Properties;

#endregion

namespace SYBETRO.SYBETROControls
{
    /// <summary>
    /// Edits the text a custom DMIS header puts before each object; it may hold expressions.
    /// </summary>
    public class DmisCustomObjectHeaderForm : Form
    {
        #region Fields

        private readonly TextBox textBoxHeader;

        #endregion

        #region Constructors

        public DmisCustomObjectHeaderForm()
        {
            textBoxHeader = new TextBox
            {
                Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Location = new Point(8, 8), Size = new Size(464, 200),
                Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom
            };
            var anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            var buttonExpressions = new Button { Text = "Expressions...", Location = new Point(8, 216), Width = 100, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            var buttonOK = new Button { Text = Res.OK, Location = new Point(316, 216), DialogResult = DialogResult.OK, Anchor = anchor };
            var buttonCancel = new Button { Text = Res.Cancel, Location = new Point(397, 216), DialogResult = DialogResult.Cancel, Anchor = anchor };
            buttonExpressions.Click += (s, e) => new ExpressionTestForm().Show();

            Controls.Add(textBoxHeader);
            Controls.Add(buttonExpressions);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;
            ClientSize = new Size(480, 248);
            StartPosition = FormStartPosition.CenterParent;
            Text = "DMIS object header";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the text for editing; on OK the edited text is handed back.
        /// </summary>
        public static DialogResult ShowExpressionDialog(ref string header)
        {
            using (var form = new DmisCustomObjectHeaderForm())
            {
                form.textBoxHeader.Text = header ?? string.Empty;
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    header = form.textBoxHeader.Text;
                }
                return result;
            }
        }

        #endregion
    }
}
