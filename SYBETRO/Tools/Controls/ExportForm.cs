#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Base of the export dialogs and pages: the contents above, OK and Cancel below. As a page of
    /// the options dialog (<see cref="SettingsMode"/>) the buttons are hidden. OK validates, saves
    /// the settings and closes with <see cref="DialogResult.OK"/>.
    /// </summary>
    public class ExportForm : Form, ID3DForm
    {
        #region Fields

        /// <summary>
        /// Holds the dialog's contents; a plain ExportForm shows whatever is put in here.
        /// </summary>
        public Panel panelContents;

        private FlowLayoutPanel panelButtons;
        private Button buttonOK;
        private Button buttonCancel;
        private bool _settingsMode;

        #endregion

        #region Constructors

        public ExportForm()
        {
            panelContents = new Panel { Name = "panelContents", Dock = DockStyle.Fill };
            buttonOK = new Button { Name = "buttonOK", Text = SYBETRO.Properties.Res.OK, Size = new Size(80, 25) };
            buttonCancel = new Button
            {
                Name = "buttonCancel", Text = SYBETRO.Properties.Res.Cancel, Size = new Size(80, 25),
                DialogResult = DialogResult.Cancel, CausesValidation = false
            };
            // Right to left: Cancel sits at the right edge, OK left of it.
            panelButtons = new FlowLayoutPanel
            {
                Name = "panelButtons", Dock = DockStyle.Bottom, Height = 36,
                FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4)
            };
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOK);
            buttonOK.Click += OnOkClick;

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 480);
            Controls.Add(panelContents);
            Controls.Add(panelButtons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True when the form is a page of the options dialog: OK and Cancel are hidden, the
        /// dialog saves the page.
        /// </summary>
        public bool SettingsMode
        {
            get => _settingsMode;
            set
            {
                _settingsMode = value;
                panelButtons.Visible = !value;
            }
        }

        #endregion

        #region Methods

        public virtual void LoadSettings()
        {
        }

        public virtual void SaveSettings()
        {
        }

        /// <summary>
        /// Checked on OK before anything is saved; false keeps the dialog open.
        /// </summary>
        public virtual bool ValidateUserInput()
        {
            return true;
        }

        /// <summary>
        /// Lets a hosting dialog hand its help button on to this form.
        /// </summary>
        public void RaiseHelpButtonClickedEvent(CancelEventArgs e)
        {
            OnHelpButtonClicked(e);
        }

        /// <summary>
        /// The form's Validating handlers and <see cref="ValidateUserInput"/> may refuse; otherwise
        /// the settings are saved and the dialog closes.
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            var args = new CancelEventArgs();
            OnValidating(args);
            if (args.Cancel || !ValidateUserInput())
            {
                return;
            }
            SaveSettings();
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
