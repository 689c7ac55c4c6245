#region

using System.Linq;
using System.Windows.Controls;
using SYBETRO.Aqdef;

#endregion

namespace SYBETRO.MsclMacros.CustomWindows
{
    /// <summary>
    /// Input for one AQDEF K field of a custom window: its description as label and a text box,
    /// or a drop-down when the field has a catalog.
    /// </summary>
    public class AqdefControl : StackPanel
    {
        #region Fields

        private readonly TextBox _textBox;
        private readonly ComboBox _comboBox;

        #endregion

        #region Constructor

        public AqdefControl(AqdefConfig.FieldDefinitionConfig definition, string value)
        {
            Definition = definition;
            Orientation = Orientation.Horizontal;
            IsEnabled = definition.Enabled;
            Visibility = definition.Visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            Children.Add(new Label { Content = definition.Description, MinWidth = 150 });

            var catalog = AqdefConfig.Default.CatalogConfigs.FirstOrDefault(c => c.Number == definition.CatalogNumber);
            if (definition.CatalogNumber != 0 && catalog != null)
            {
                _comboBox = new ComboBox { ItemsSource = catalog.CatalogConfigItems, MinWidth = 150 };
                _comboBox.SelectedItem = catalog.CatalogConfigItems.FirstOrDefault(i => i.Value == value);
                Children.Add(_comboBox);
            }
            else
            {
                _textBox = new TextBox { Text = string.IsNullOrEmpty(value) ? definition.DefaultValue : value, MinWidth = 150 };
                Children.Add(_textBox);
            }
        }

        #endregion

        #region Properties

        public AqdefConfig.FieldDefinitionConfig Definition { get; }

        /// <summary>
        /// The value for the file: the typed text, or the file value of the catalog entry chosen.
        /// </summary>
        public string Value => _comboBox != null
            ? (_comboBox.SelectedItem as AqdefConfig.CatalogConfig.CatalogConfigItem)?.Value
            : _textBox.Text;

        #endregion
    }
}
