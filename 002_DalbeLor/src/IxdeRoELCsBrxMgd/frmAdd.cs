using System.Drawing;
using System.Windows.Forms;

namespace IxdeRoELCsBrxMgd
{
    /// <summary>
    /// The frame of the size dialogs: their fields in rows, then OK, "Lägg till som ny" (Retry:
    /// the callers add the entry as a new size) and Avbryt (Cancel).
    /// </summary>
    public class frmAdd : Form
    {
        // An extra button that the add paths hide; it has no part in adding or modifying, so it
        // starts hidden.
        public Button button1 = new Button { Text = "button1", Visible = false };
        public Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btnAddNew = new Button { Text = "Lägg till som ny", DialogResult = DialogResult.Retry, AutoSize = true };
        public Button btnCancel = new Button { Text = "Avbryt", DialogResult = DialogResult.Cancel };
        // Where the next row of fields goes.
        protected int nextRow = 12;

        public frmAdd()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnAddNew, btnOK, button1 });
            Controls.Add(buttons);
        }

        /// <summary>Puts a field with its label in the next row.</summary>
        protected T Row<T>(Label label, T field) where T : Control
        {
            label.Location = new Point(12, nextRow + 3);
            label.AutoSize = true;
            field.Location = new Point(150, nextRow);
            field.Width = 160;
            Controls.Add(label);
            Controls.Add(field);
            nextRow += 30;
            ClientSize = new Size(330, nextRow + 42);
            return field;
        }

        /// <summary>The 3D positions; callers select the first.</summary>
        protected static ComboBox Positions3D()
        {
            var positions = new ComboBox();
            positions.Items.AddRange(new object[] { "Överkant", "Mitt", "Underkant" });
            positions.SelectedIndex = 0;
            return positions;
        }
    }
}
