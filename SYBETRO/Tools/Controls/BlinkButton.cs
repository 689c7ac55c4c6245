#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Button whose text flashes in <see cref="BlinkColor"/> while blinking is on, to ask the
    /// user to press it.
    /// </summary>
    public class BlinkButton : Button
    {
        #region Fields

        private readonly Timer _timer = new Timer();
        private Color _normalColor;

        #endregion

        #region Constructors

        public BlinkButton()
        {
            _timer.Tick += OnTick;
        }

        #endregion

        #region Properties

        public Color BlinkColor { get; set; } = Color.Red;

        /// <summary>
        /// Milliseconds between two colour changes.
        /// </summary>
        [DefaultValue(500)]
        public int BlinkInterval { get; set; } = 500;

        #endregion

        #region Methods

        /// <summary>
        /// Off restores the text colour the button had when blinking started.
        /// </summary>
        public void EnableBlinking(bool enable)
        {
            if (enable == _timer.Enabled)
            {
                return;
            }
            if (enable)
            {
                _normalColor = ForeColor;
                _timer.Interval = System.Math.Max(1, BlinkInterval);
                _timer.Start();
            }
            else
            {
                _timer.Stop();
                ForeColor = _normalColor;
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            ForeColor = ForeColor == BlinkColor ? _normalColor : BlinkColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
