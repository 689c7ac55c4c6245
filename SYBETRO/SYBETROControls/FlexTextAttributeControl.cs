#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Attribute = SYBETRO.IO.FlexText.Attribute;

#endregion

namespace SYBETRO.SYBETROControls
{
    /// <summary>
    /// One entry of the Flex-Text settings: the attribute picked from those still free and, for a
    /// header attribute, its value (text, or a choice where the attribute lists its values), plus
    /// a button to remove the entry.
    /// </summary>
    public class FlexTextAttributeControl : UserControl
    {
        #region Fields

        public ComboBox comboBoxAttribute;

        private readonly bool _isHeader;
        private readonly ComboBox comboBoxValue;
        private readonly Button buttonRemove;
        private Attribute _selected;
        private bool _changingItems;

        #endregion

        #region Events

        /// <summary>
        /// The user picked another attribute.
        /// </summary>
        public event EventHandler SelectedAttr;

        /// <summary>
        /// The user pressed the remove button.
        /// </summary>
        public event EventHandler RemovedAttr;

        #endregion

        #region Constructors

        /// <summary>
        /// Offers the possible attributes and selects def, which is added to the list if missing.
        /// </summary>
        public FlexTextAttributeControl(bool isHeader, Attribute[] possible, Attribute def)
        {
            _isHeader = isHeader;
            comboBoxAttribute = new ComboBox
            {
                DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(0, 2), Width = 220, Sorted = true
            };
            comboBoxValue = new ComboBox { Location = new Point(224, 2), Width = 200, Visible = isHeader };
            buttonRemove = new Button { Text = "X", Size = new Size(25, 23), Location = new Point(isHeader ? 428 : 224, 1) };
            comboBoxAttribute.Items.AddRange(possible.Cast<object>().ToArray());
            if (def != null)
            {
                if (!comboBoxAttribute.Items.Contains(def))
                {
                    comboBoxAttribute.Items.Add(def);
                }
                comboBoxAttribute.SelectedItem = def;
                _selected = def;
                FillValues(def);
            }
            comboBoxAttribute.SelectedIndexChanged += OnAttributeChanged;
            buttonRemove.Click += (s, e) => RemovedAttr?.Invoke(this, EventArgs.Empty);

            Controls.Add(comboBoxAttribute);
            Controls.Add(comboBoxValue);
            Controls.Add(buttonRemove);
            Size = new Size(buttonRemove.Right + 2, 27);
            Margin = new Padding(1);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The attribute selected before the current one; null if there was none.
        /// </summary>
        public Attribute LastSelectedAttribute { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// The selected attribute; null while none is selected.
        /// </summary>
        public Attribute GetDefinition()
        {
            return comboBoxAttribute.SelectedItem as Attribute;
        }

        public string GetValue()
        {
            return comboBoxValue.Text;
        }

        public void SetValueField(string value)
        {
            comboBoxValue.Text = value ?? string.Empty;
        }

        public void SetCanBeRemoved(bool canBeRemoved)
        {
            buttonRemove.Enabled = canBeRemoved;
        }

        /// <summary>
        /// Offers a freed attribute again.
        /// </summary>
        public void AddPossibleAttribute(Attribute attribute)
        {
            if (attribute != null && !comboBoxAttribute.Items.Contains(attribute))
            {
                ChangeItems(() => comboBoxAttribute.Items.Add(attribute));
            }
        }

        /// <summary>
        /// Stops offering an attribute another entry took; the own selection stays.
        /// </summary>
        public void RemovePossibleAttribute(Attribute attribute)
        {
            if (attribute != null && attribute != GetDefinition())
            {
                ChangeItems(() => comboBoxAttribute.Items.Remove(attribute));
            }
        }

        /// <summary>
        /// Adding or removing an item moves the selected index; the selection is put back on its
        /// attribute without counting as the user's choice.
        /// </summary>
        private void ChangeItems(Action change)
        {
            _changingItems = true;
            change();
            comboBoxAttribute.SelectedItem = _selected;
            _changingItems = false;
        }

        /// <summary>
        /// True when the value suits the attribute: empty, holding an expression "$(...)", one of
        /// the attribute's listed values, or convertible to its number or date type. Data entries
        /// have no value and are always valid.
        /// </summary>
        public bool ValidateValue()
        {
            var attribute = GetDefinition();
            var value = GetValue();
            if (!_isHeader || attribute == null || string.IsNullOrEmpty(value) || value.Contains("$("))
            {
                return true;
            }
            if (attribute.PossibleVals != null)
            {
                return attribute.PossibleVals.Contains(value);
            }
            if (attribute.ValType.IsPrimitive || attribute.ValType == typeof(DateTime))
            {
                try
                {
                    TypeDescriptor.GetConverter(attribute.ValType).ConvertFromString(null, CultureInfo.InvariantCulture, value);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        private void FillValues(Attribute attribute)
        {
            comboBoxValue.Items.Clear();
            if (attribute?.PossibleVals != null)
            {
                comboBoxValue.Items.AddRange(attribute.PossibleVals.Cast<object>().ToArray());
            }
        }

        private void OnAttributeChanged(object sender, EventArgs e)
        {
            var attribute = GetDefinition();
            if (_changingItems || attribute == _selected)
            {
                return;
            }
            LastSelectedAttribute = _selected;
            _selected = attribute;
            FillValues(attribute);
            SelectedAttr?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
