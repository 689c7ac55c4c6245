#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Comparison a <see cref="DoubleTextBox"/> value must pass against one of its limits. Both
    /// spellings name the same comparisons.
    /// </summary>
    public enum EOperator
    {
        NONE,
        GREATER_THAN,
        GREATER_OR_EQUAL,
        LOWER_THAN,
        LOWER_OR_EQUAL,

        None = NONE,
        GreaterThan = GREATER_THAN,
        GreaterOrEqual = GREATER_OR_EQUAL,
        LowerThan = LOWER_THAN,
        LowerOrEqual = LOWER_OR_EQUAL
    }

    /// <summary>
    /// Text box for a number with up to two limits, e.g. Operator1 GREATER_THAN 0 and Operator2
    /// LOWER_THAN 1 for 0 &lt; x &lt; 1. The text is read with the invariant culture; a box whose
    /// text is no number, breaks a limit, or is empty without <see cref="CanBeEmpty"/> shows red
    /// and has no <see cref="Value"/>.
    /// </summary>
    public class DoubleTextBox : TextBox
    {
        #region Fields

        private static readonly Color InvalidColor = Color.FromArgb(255, 200, 200);

        #endregion

        #region Properties

        [DefaultValue(false)]
        public bool CanBeEmpty { get; set; }

        [DefaultValue(EOperator.NONE)]
        public EOperator Operator1 { get; set; }

        [DefaultValue(EOperator.NONE)]
        public EOperator Operator2 { get; set; }

        public double? Value1 { get; set; }

        public double? Value2 { get; set; }

        /// <summary>
        /// The number in the box; null when the box is empty or its text is not valid.
        /// </summary>
        [Browsable(false)]
        public double? Value
        {
            get
            {
                if (!double.TryParse(Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                {
                    return null;
                }
                return Passes(value, Operator1, Value1) && Passes(value, Operator2, Value2) ? value : (double?)null;
            }
        }

        /// <summary>
        /// True when the box holds a number within its limits, or is empty and may be.
        /// </summary>
        [Browsable(false)]
        public bool IsValid => Value.HasValue || (CanBeEmpty && string.IsNullOrWhiteSpace(Text));

        #endregion

        #region Methods

        protected override void OnTextChanged(EventArgs e)
        {
            BackColor = IsValid ? SystemColors.Window : InvalidColor;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// A limit without a value or operator does not restrict.
        /// </summary>
        private static bool Passes(double value, EOperator op, double? limit)
        {
            if (!limit.HasValue)
            {
                return true;
            }
            switch (op)
            {
                case EOperator.GREATER_THAN:
                    return value > limit.Value;
                case EOperator.GREATER_OR_EQUAL:
                    return value >= limit.Value;
                case EOperator.LOWER_THAN:
                    return value < limit.Value;
                case EOperator.LOWER_OR_EQUAL:
                    return value <= limit.Value;
                default:
                    return true;
            }
        }

        #endregion
    }
}
