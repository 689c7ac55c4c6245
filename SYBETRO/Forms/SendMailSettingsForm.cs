#region

using System.Drawing;
using System.Windows.Forms;
using SYBETRO.Tools.Controls;

#endregion

namespace SYBETRO.Forms
{
    /// <summary>
    /// E-mail page of the options dialog. The configuration holds no e-mail settings, so the page
    /// only says so and saves nothing.
    /// </summary>
    public class SendMailSettingsForm : Form, ID3DForm
    {
        public SendMailSettingsForm()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(461, 40);
            Controls.Add(new Label
            {
                Name = "labelNoSettings", Text = "There are no e-mail settings to set.", Location = new Point(8, 12),
                AutoSize = true
            });
            FormBorderStyle = FormBorderStyle.None;
            Name = "SendMailSettingsForm";
            TopLevel = false;
            ResumeLayout(false);
        }

        public void LoadSettings()
        {
        }

        public void SaveSettings()
        {
        }
    }
}
