#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Picks the date and time formats (.NET format strings, e.g. "yyyy/MM/dd" and "HH:mm:ss")
    /// written into a file header, with a preview of each.
    /// </summary>
    public class CustomDateTimeFormatter : UserControl
    {
        #region Fields

        private const string DefaultDateFormat = "yyyy/MM/dd";
        private const string DefaultTimeFormat = "HH:mm:ss";

        private readonly ComboBox comboBoxDate;
        private readonly ComboBox comboBoxTime;
        private readonly Label labelDatePreview;
        private readonly Label labelTimePreview;
        private readonly DateTime _created = DateTime.Now;

        #endregion

        #region Constructors

        public CustomDateTimeFormatter()
        {
            comboBoxDate = new ComboBox { Location = new Point(80, 3), Width = 110 };
            comboBoxDate.Items.AddRange(new object[] { DefaultDateFormat, "dd.MM.yyyy", "yyyy-MM-dd", "MM/dd/yyyy", "dd.MM.yy" });
            comboBoxTime = new ComboBox { Location = new Point(80, 30), Width = 110 };
            comboBoxTime.Items.AddRange(new object[] { DefaultTimeFormat, "HH:mm", "hh:mm:ss tt" });
            labelDatePreview = new Label { Location = new Point(196, 6), AutoSize = true };
            labelTimePreview = new Label { Location = new Point(196, 33), AutoSize = true };
            comboBoxDate.TextChanged += (s, e) => labelDatePreview.Text = GetDateString();
            comboBoxTime.TextChanged += (s, e) => labelTimePreview.Text = GetTimeString();

            Controls.Add(new Label { Text = "Date format:", Location = new Point(0, 6), AutoSize = true });
            Controls.Add(new Label { Text = "Time format:", Location = new Point(0, 33), AutoSize = true });
            Controls.Add(comboBoxDate);
            Controls.Add(comboBoxTime);
            Controls.Add(labelDatePreview);
            Controls.Add(labelTimePreview);
            Size = new Size(300, 56);
            SetDateFormat(null);
            SetTimeFormat(null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True: the strings show the time they are asked for; false: the time the control was
        /// made.
        /// </summary>
        [DefaultValue(false)]
        public bool Now { get; set; }

        private DateTime Moment => Now ? DateTime.Now : _created;

        #endregion

        #region Methods

        /// <summary>
        /// An empty format selects the default "yyyy/MM/dd".
        /// </summary>
        public void SetDateFormat(string format)
        {
            comboBoxDate.Text = string.IsNullOrEmpty(format) ? DefaultDateFormat : format;
        }

        public string GetDateFormat()
        {
            return comboBoxDate.Text;
        }

        /// <summary>
        /// An empty format selects the default "HH:mm:ss".
        /// </summary>
        public void SetTimeFormat(string format)
        {
            comboBoxTime.Text = string.IsNullOrEmpty(format) ? DefaultTimeFormat : format;
        }

        public string GetTimeFormat()
        {
            return comboBoxTime.Text;
        }

        public string GetDateString()
        {
            return Format(comboBoxDate.Text, DefaultDateFormat);
        }

        public string GetTimeString()
        {
            return Format(comboBoxTime.Text, DefaultTimeFormat);
        }

        /// <summary>
        /// A format .NET rejects gives the default format's text.
        /// </summary>
        private string Format(string format, string fallback)
        {
            try
            {
                return Moment.ToString(string.IsNullOrEmpty(format) ? fallback : format);
            }
            catch (FormatException)
            {
                return Moment.ToString(fallback);
            }
        }

        #endregion
    }
}
