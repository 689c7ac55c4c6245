#region

using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Error provider that marks a control from a check's result, with the text the form sets in
    /// <see cref="ErrorText"/>.
    /// </summary>
    public class SYBETROErrorProvider : ErrorProvider
    {
        #region Properties

        public string ErrorText { get; set; } = "Invalid input";

        #endregion

        #region Methods

        /// <summary>
        /// Shows the error mark at the control when ok is false and clears it otherwise; returns
        /// ok.
        /// </summary>
        public bool Validate(bool ok, Control control)
        {
            SetError(control, ok ? string.Empty : ErrorText);
            return ok;
        }

        #endregion
    }
}
