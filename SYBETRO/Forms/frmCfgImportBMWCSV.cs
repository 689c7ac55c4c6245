/*
 * Edits the IxvivanFlushAndGap settings: one check box and one row of label and number box per
 * Values entry. Each entry names a double property of the configuration, and LoadSettings and
 * SaveSettings reach it by reflection through that name. Entries, boxes and properties are matched
 * only by index. The check box enables the third box, the angle threshold, both on load and
 * whenever it is toggled.
 */
#region

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SYBETRO.Tools.Controls;

#endregion

namespace SYBETRO.Forms
{
    /// <summary>
    /// Settings page of the IXVIVAN CSV flush and gap import (SYBETROConfig.IxvivanFlushAndGap):
    /// the measurement window, the thresholds of the cross sections and the best fit.
    /// </summary>
    public class frmCfgImportBMWCSV : Form, ID3DForm
    {
        #region Fields

        /// <summary>
        /// The number settings with their labels and lower limits (null: any value).
        /// </summary>
        private static readonly (string Property, string Label, EOperator Operator, double? Limit)[] Values =
        {
            ("FgHeight", "Measurement window height:", EOperator.GREATER_THAN, 0d),
            ("FgWidth", "Measurement window width:", EOperator.GREATER_THAN, 0d),
            ("FgAngle", "Cross section angle threshold:", EOperator.GREATER_OR_EQUAL, 0d),
            ("TrsMaxLat", "Max. lateral error:", EOperator.GREATER_OR_EQUAL, 0d),
            ("TrsMaxNor", "Max. normal error:", EOperator.GREATER_OR_EQUAL, 0d),
            ("TrsMaxStdDev", "Max. standard deviation:", EOperator.GREATER_OR_EQUAL, 0d),
            ("TrsCsMax", "Max. error of cross sections:", EOperator.NONE, null),
            ("TrsCsMin", "Min. error of cross sections:", EOperator.NONE, null),
            ("Trs3DDev", "3D deviation threshold:", EOperator.GREATER_OR_EQUAL, 0d),
            ("BestFitDist", "Best fit distance:", EOperator.GREATER_OR_EQUAL, 0d),
            ("MaxDeviation", "Max. deviation used in macro:", EOperator.GREATER_OR_EQUAL, 0d)
        };

        /// <summary>
        /// Holds one box per Values entry at the same index; InitializeComponent fills it.
        /// </summary>
        private readonly DoubleTextBox[] _textBoxes = new DoubleTextBox[Values.Length];
        private CheckBox checkBoxUseFgAngle;
        private GroupBox grpFlushAndGap;

        #endregion

        #region Constructors

        public frmCfgImportBMWCSV()
        {
            InitializeComponent();
            TopLevel = false;
            LoadSettings();
        }

        #endregion

        #region Methods

        public void LoadSettings()
        {
            var config = SYBETROConfig.Default.IxvivanFlushAndGap;
            checkBoxUseFgAngle.Checked = config.UseFgAngle;
            // Index 2 is the FgAngle entry. This is set on load because CheckedChanged does not
            // fire when Checked keeps its value.
            _textBoxes[2].Enabled = config.UseFgAngle;
            for (int i = 0; i < Values.Length; i++)
            {
                // The named property must exist and be a double. Otherwise GetProperty returns
                // null or the unboxing cast throws.
                var value = (double)config.GetType().GetProperty(Values[i].Property).GetValue(config);
                // The invariant culture always writes the decimal point, e.g. "0.5", whatever the
                // system culture is.
                _textBoxes[i].Text = value.ToString(NumberFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// A box without a valid number leaves its stored value unchanged.
        /// </summary>
        public void SaveSettings()
        {
            var config = SYBETROConfig.Default.IxvivanFlushAndGap;
            config.UseFgAngle = checkBoxUseFgAngle.Checked;
            for (int i = 0; i < Values.Length; i++)
            {
                // Value has no value when the box holds no valid number, so the stored setting is
                // kept.
                if (_textBoxes[i].Value.HasValue)
                {
                    config.GetType().GetProperty(Values[i].Property).SetValue(config, _textBoxes[i].Value.Value);
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Rows start at y 46 and are 26 pixels apart. With 11 entries the group box is 52 + 11 *
        /// 26 = 338 pixels high, and the form is 4 pixels taller.
        /// </summary>
        private void InitializeComponent()
        {
            grpFlushAndGap = new GroupBox { Name = "grpFlushAndGap", Text = "Flush and gap", Location = new Point(4, 0), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            checkBoxUseFgAngle = new CheckBox
            {
                Name = "checkBoxUseFgAngle", Text = "Check the nominal direction of the cross sections",
                Location = new Point(10, 20), AutoSize = true
            };
            grpFlushAndGap.Controls.Add(checkBoxUseFgAngle);
            for (int i = 0; i < Values.Length; i++)
            {
                int y = 46 + i * 26;
                grpFlushAndGap.Controls.Add(new Label { Text = Values[i].Label, Location = new Point(10, y + 3), AutoSize = true });
                _textBoxes[i] = new DoubleTextBox
                {
                    Name = "textBox" + Values[i].Property, Location = new Point(220, y), Size = new Size(70, 20),
                    TextAlign = HorizontalAlignment.Center, Operator1 = Values[i].Operator, Value1 = Values[i].Limit
                };
                grpFlushAndGap.Controls.Add(_textBoxes[i]);
            }
            grpFlushAndGap.Size = new Size(450, 52 + Values.Length * 26);
            // The angle threshold is used only with the direction check.
            checkBoxUseFgAngle.CheckedChanged += (s, e) => _textBoxes[2].Enabled = checkBoxUseFgAngle.Checked;

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(461, grpFlushAndGap.Height + 4);
            Controls.Add(grpFlushAndGap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmCfgImportBMWCSV";
            ResumeLayout(false);
        }

        #endregion
    }
}
