/*
 * Builds a fixed dialog that lists the nine exportable size lists as check boxes above OK and
 * Avbryt. After ShowDialog returns OK, the ticked captions in listToExport name the lists to
 * write.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalbeLor
{
    /// <summary>
    /// The export choice: the size lists to export are ticked in listToExport. The captions are
    /// the ones that TypeViewerForm.export and GblVal.Export compare.
    /// </summary>
    public class Form1 : Form
    {
        public CheckedListBox listToExport;

        public Form1()
        {
            Text = "Export - detaljlista";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(240, 230);
            // CheckOnClick makes a single click tick a row, instead of a first click selecting it
            // and a second click ticking it.
            listToExport = new CheckedListBox { CheckOnClick = true, Location = new Point(12, 12), Size = new Size(216, 170) };
            // Each caption, lowercased, has to match a case in GblVal.Export. A respelled caption
            // matches none of them, so that list is silently left out of the export.
            listToExport.Items.AddRange(new object[] {
                "Stege 2D", "Stege 3D", "Ränna 2D", "Ränna 3D", "Rektangulär armatur",
                "Rund armatur", "Rektangulärt hål", "Cirkulärt hål", "Rör" });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(72, 195) };
            var cancel = new Button { Text = "Avbryt", DialogResult = DialogResult.Cancel, Location = new Point(153, 195) };
            Controls.Add(listToExport);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
