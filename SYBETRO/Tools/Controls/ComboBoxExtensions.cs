#region

using System;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    public static class ComboBoxExtensions
    {
        /// <summary>
        /// Widens the drop-down list (not the box) so the longest item shows in full.
        /// </summary>
        public static void SetPrefferedDropDownWidth(this ComboBox comboBox)
        {
            int width = comboBox.Width;
            foreach (var item in comboBox.Items)
            {
                width = System.Math.Max(width, TextRenderer.MeasureText(comboBox.GetItemText(item), comboBox.Font).Width
                                        + SystemInformation.VerticalScrollBarWidth);
            }
            comboBox.DropDownWidth = width;
        }
    }
}
