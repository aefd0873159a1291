/*
 * Builds a fixed Radera dialog with two buttons that each close it with their DialogResult, so
 * ShowDialog returns which button was pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iutility
{
    /// <summary>
    /// Asks before the checked sizes are deleted: Ja answers Yes, Nej answers No.
    /// </summary>
    public class Systeminstallningen : Form
    {
        public Systeminstallningen()
        {
            Text = "Radera";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(280, 90);
            Controls.Add(new Label { Text = "Vill du radera valda detaljer?", Location = new Point(12, 15), AutoSize = true });
            var yes = new Button { Text = "Ja", DialogResult = DialogResult.Yes, Location = new Point(112, 55) };
            var no = new Button { Text = "Nej", DialogResult = DialogResult.No, Location = new Point(193, 55) };
            Controls.Add(yes);
            Controls.Add(no);
            // Enter presses Ja and Escape presses Nej. Closing the dialog with the title bar box
            // gives Cancel, which is neither Yes nor No.
            AcceptButton = yes;
            CancelButton = no;
        }
    }
}
