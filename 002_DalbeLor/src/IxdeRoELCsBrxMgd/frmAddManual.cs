/*
 * Lays out the ladder and tray size dialog. The Ritläge group sits above the rows that frmAdd.Row
 * stacks, and the 2D/3D choice turns the 3D-only fields on and off as it changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxdeRoELCsBrxMgd
{
    /// <summary>
    /// A ladder or tray size: width, scale, thickness, position and 3D position, description, and
    /// its own 2D/3D choice in groupBox2. Thickness and the 3D position apply only in 3D.
    /// </summary>
    public class frmAddManual : frmAdd
    {
        public GroupBox groupBox2 = new GroupBox { Text = "Ritläge", Location = new Point(12, 6), Size = new Size(298, 44) };
        public RadioButton radioButton2D = new RadioButton { Text = "2D", Location = new Point(20, 16), AutoSize = true, Checked = true };
        public RadioButton radioButton3D = new RadioButton { Text = "3D", Location = new Point(120, 16), AutoSize = true };
        public Label lblWidth = new Label { Text = "Bredd" };
        public Label lblScale = new Label { Text = "Skala" };
        public Label lblThickness = new Label { Text = "Tjocklek" };
        public Label lblJustification = new Label { Text = "Position" };
        public Label lblJustification3D = new Label { Text = "Position 3D" };
        public TextBox txtLadderWidth;
        public TextBox txtLadderScale;
        public TextBox txtLadderThickness;
        public ComboBox cmbJustification;
        public ComboBox cmbJustification3d;
        public TextBox txtLadderUserText;

        public frmAddManual()
        {
            groupBox2.Controls.Add(radioButton2D);
            groupBox2.Controls.Add(radioButton3D);
            Controls.Add(groupBox2);
            // The group spans y 6 to 50, so the rows start at 60 instead of 12. Six rows of 30
            // then end at 240, which leaves a client area of 330 by 282.
            nextRow = 60;
            txtLadderWidth = Row(lblWidth, new TextBox());
            txtLadderScale = Row(lblScale, new TextBox());
            // Starts disabled because 2D is checked first; the handler below enables it when 3D is
            // chosen.
            txtLadderThickness = Row(lblThickness, new TextBox { Enabled = false });
            // The names that the drawing calls take: Center, Vänster and Höger.
            cmbJustification = Row(lblJustification, new ComboBox());
            cmbJustification.Items.AddRange(new object[] { "Center", "Vänster", "Höger" });
            cmbJustification.SelectedIndex = 0;
            cmbJustification3d = Row(lblJustification3D, Positions3D());
            cmbJustification3d.Enabled = false;
            txtLadderUserText = Row(new Label { Text = "Beskrivning" }, new TextBox());
            // Only the 3D button's event is handled. Both buttons sit in groupBox2, so checking
            // either one unchecks the other, and this handler fires on both switches.
            radioButton3D.CheckedChanged += (s, e) =>
            {
                txtLadderThickness.Enabled = radioButton3D.Checked;
                cmbJustification3d.Enabled = radioButton3D.Checked;
            };
        }
    }
}
