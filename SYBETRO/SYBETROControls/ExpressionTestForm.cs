#region

using System;
using System.Drawing;
using System.Windows.Forms;
using SYBETRO.Expressions;

#endregion

namespace SYBETRO.SYBETROControls
{
    /// <summary>
    /// Lists the expressions the header fields may hold and resolves a text typed in, so a user
    /// can try an expression before using it.
    /// </summary>
    public class ExpressionTestForm : Form
    {
        #region Fields

        private readonly ListView listViewDrivers;
        private readonly TextBox textBoxExpression;
        private readonly TextBox textBoxResult;

        #endregion

        #region Constructors

        public ExpressionTestForm()
        {
            listViewDrivers = new ListView
            {
                View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill, HideSelection = false
            };
            listViewDrivers.Columns.Add("Name", 110);
            listViewDrivers.Columns.Add("Description", 260);
            listViewDrivers.Columns.Add("Example", 160);
            foreach (var driver in Expression.Drivers)
            {
                listViewDrivers.Items.Add(new ListViewItem(new[] { driver.Name, driver.Description, driver.Example }));
            }
            // A double click copies the driver's example into the test text.
            listViewDrivers.DoubleClick += (s, e) =>
            {
                if (listViewDrivers.SelectedItems.Count > 0)
                {
                    textBoxExpression.SelectedText = listViewDrivers.SelectedItems[0].SubItems[2].Text;
                }
            };

            textBoxExpression = new TextBox { Location = new Point(80, 8), Width = 440, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            textBoxResult = new TextBox { Location = new Point(80, 36), Width = 440, ReadOnly = true, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            var buttonResolve = new Button { Text = "Resolve", Location = new Point(446, 64), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttonResolve.Click += (s, e) => textBoxResult.Text = Expression.ResolveExpressions(textBoxExpression.Text);

            var panelTest = new Panel { Dock = DockStyle.Bottom, Height = 96 };
            panelTest.Controls.Add(new Label { Text = "Expression:", Location = new Point(4, 11), AutoSize = true });
            panelTest.Controls.Add(new Label { Text = "Result:", Location = new Point(4, 39), AutoSize = true });
            panelTest.Controls.Add(textBoxExpression);
            panelTest.Controls.Add(textBoxResult);
            panelTest.Controls.Add(buttonResolve);

            Controls.Add(listViewDrivers);
            Controls.Add(panelTest);
            ClientSize = new Size(540, 320);
            AcceptButton = buttonResolve;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Expressions";
        }

        #endregion
    }
}
