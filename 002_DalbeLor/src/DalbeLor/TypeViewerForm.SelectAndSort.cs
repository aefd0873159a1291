/*
 * Handles check marks, the right-click menu, renumbering and sorting for the three size list views
 * listSizes, listSizesC3D and listSizesC3DR. Right-click handlers enable or disable the delete,
 * execute and modify menu items from each view's checked and selected counts. The select-all,
 * select-none and invert items change check marks in all three views at once. Drag-drop and
 * column-click handlers pick a GblVal ComponentItem list from PaletteType and the radio buttons or
 * listComponents index. reorderList then copies the view's current row order into those items'
 * SequenceNumber by matching the Guid in each row's Tag. Column clicks first rebuild the view
 * through SortListView, which round-trips the rows through a DataTable and toggles direction with
 * the shared LastCol and LastSort fields, so renumbering always follows the new sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using iutility;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.CompilerServices;

namespace DalbeLor
{
    public partial class TypeViewerForm : System.Windows.Forms.UserControl
    {
        #region Events
        /// <summary>
        /// Empty handlers, so column resizing keeps the list view's default behaviour.
        /// </summary>
        private void listSizesC3D_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {

        }

        private void listSizesC3D_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Double-clicking a row calls execute() directly; no checked or selected counts are tested
        /// here.
        /// </summary>
        private void listSizesC3DR_DoubleClick(object sender, EventArgs e)
        {
            execute();
        }

        /// <summary>
        /// Builds and shows a modal 300x270 dialog listing the given items with check boxes, and
        /// returns how it was closed. The checked items are copied into checklist whatever the
        /// result, so callers must test the returned DialogResult before acting on them.
        /// </summary>
        private DialogResult ShowInputDeleteDialog(ref List<string> checklist, string[] items)
        {
            System.Drawing.Size size = new System.Drawing.Size(300, 270);
            using System.Windows.Forms.Form inputPrompt = new System.Windows.Forms.Form();
            inputPrompt.TopMost = true;
            inputPrompt.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            inputPrompt.ClientSize = size;
            inputPrompt.Text = "Radera";

            CheckedListBox sizeTextBox = new CheckedListBox();
            // Width 290 at x 5 leaves a 5-pixel margin on each side of the 300-wide client area.
            sizeTextBox.Size = new System.Drawing.Size(size.Width - 10, 223);
            sizeTextBox.CheckOnClick = true;
            sizeTextBox.Location = new System.Drawing.Point(5, 5);
            sizeTextBox.Name = "SettingName";
            sizeTextBox.Items.AddRange(items);
            inputPrompt.Controls.Add(sizeTextBox);

            Button okButton = new Button();
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            // 300 - 80 - 80 puts OK at x 140 and Cancel at x 220; each is 75 wide, leaving a
            // 5-pixel gap between them and a 5-pixel right margin.
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 239);
            okButton.DialogResult = DialogResult.OK;
            inputPrompt.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 239);
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            inputPrompt.Controls.Add(cancelButton);

            inputPrompt.AcceptButton = okButton;
            inputPrompt.CancelButton = cancelButton;
            inputPrompt.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // With no control box, the dialog closes only through the two buttons, or Enter and
            // Escape via AcceptButton and CancelButton.
            inputPrompt.ControlBox = false;
            var dr = inputPrompt.ShowDialog();
            // Read after ShowDialog returns but before the using declaration disposes the form at
            // the end of the method.
            checklist = sizeTextBox.CheckedItems.Cast<string>().ToList();
            return dr;
        }
        /// <summary>
        /// On right-click, sets the menu items from this view's state. Any check mark enables
        /// delete. More than one check disables execute and modify. With no checks, execute and
        /// modify follow whether a row is selected.
        /// </summary>
        private void listSizes_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // With exactly one checked row, execute and modify keep their previous state
                // unless the final test below applies.
                if (listSizes.CheckedItems.Count != 0)
                {
                    toolStripMenuItemDelete.Enabled = true;

                    if (listSizes.CheckedItems.Count > 1)
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    toolStripMenuItemDelete.Enabled = false;
                    if (listSizes.SelectedItems.Count != 0)
                    {
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }

                // Final override, e.g. one row checked and that one row selected enables all three
                // items. Two checked and one selected leaves delete on and execute and modify off.
                if ( listSizes.CheckedItems.Count == 1 && listSizes.SelectedItems.Count == 1  )
                {
                    toolStripMenuItemDelete.Enabled = true;
                    executeToolStripMenuItem.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same enabling rules as listSizes_MouseUp, applied to listSizesC3DR's counts.
        /// </summary>
        private void listSizesC3DR_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (listSizesC3DR.CheckedItems.Count != 0)
                {
                    toolStripMenuItemDelete.Enabled = true;

                    if (listSizesC3DR.CheckedItems.Count > 1)
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    toolStripMenuItemDelete.Enabled = false;
                    if (listSizesC3DR.SelectedItems.Count != 0)
                    {
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }

                if (listSizesC3DR.CheckedItems.Count == 1 && listSizesC3DR.SelectedItems.Count == 1)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    executeToolStripMenuItem.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same enabling rules as listSizes_MouseUp, applied to listSizesC3D's counts.
        /// </summary>
        private void listSizesC3D_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (listSizesC3D.CheckedItems.Count != 0)
                {
                    toolStripMenuItemDelete.Enabled = true;

                    if (listSizesC3D.CheckedItems.Count > 1)
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    toolStripMenuItemDelete.Enabled = false;
                    if (listSizesC3D.SelectedItems.Count != 0)
                    {
                        executeToolStripMenuItem.Enabled = true;
                        toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        executeToolStripMenuItem.Enabled = false;
                        toolStripMenuItemModify.Enabled = false;
                    }
                }

                if (listSizesC3D.CheckedItems.Count == 1 && listSizesC3D.SelectedItems.Count == 1)
                {
                    toolStripMenuItemDelete.Enabled = true;
                    executeToolStripMenuItem.Enabled = true;
                    toolStripMenuItemModify.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Checks every row in all three views, not only in the view that was clicked.
        /// </summary>
        private void väljAllaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listSizes.Items)
            {
                lvi.Checked = true;
            }
            foreach (ListViewItem lvi in listSizesC3D.Items)
            {
                lvi.Checked = true;
            }
            foreach (ListViewItem lvi in listSizesC3DR.Items)
            {
                lvi.Checked = true;
            }
        }

        private void väljBortAllaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listSizes.Items)
            {
                lvi.Checked = false;
            }
            foreach (ListViewItem lvi in listSizesC3D.Items)
            {
                lvi.Checked = false;
            }
            foreach (ListViewItem lvi in listSizesC3DR.Items)
            {
                lvi.Checked = false;
            }
        }

        /// <summary>
        /// Flips each row on its own, so checked rows become unchecked and the rest become checked.
        /// </summary>
        private void väljInverteratToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listSizes.Items)
            {
                lvi.Checked = !lvi.Checked;
            }
            foreach (ListViewItem lvi in listSizesC3D.Items)
            {
                lvi.Checked = !lvi.Checked;
            }
            foreach (ListViewItem lvi in listSizesC3DR.Items)
            {
                lvi.Checked = !lvi.Checked;
            }
        }

        /// <summary>
        /// Writes the list view's row order back into the ComponentItems' SequenceNumber and
        /// renumbers the first column 1..n. Items with no row in the view are placed after all
        /// shown rows and keep their relative order.
        /// </summary>
        private void reorderList(ListView lv, List<ComponentItem> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // First pass lifts every item above the row range. With 3 items this gives 4, 5
                // and 6, so an item not found in the view still sorts after rows 1..n.
                list[i].SequenceNumber = list.Count + i + 1;
            }
            for (int i = 0; i < lv.Items.Count; i++)
            {
                ListViewItem item = lv.Items[i];
                // Every row's Tag must hold a Guid, or this cast throws.
                Guid id = (Guid)item.Tag;
                // A row whose Id matches no item is still renumbered on screen, but no item
                // changes.
                ComponentItem selected = list.Where(v => v.Id == id).FirstOrDefault();
                if (selected != null)
                {
                    selected.SequenceNumber = i + 1;
                }
                // SubItems[0] is the item's own Text, i.e. the sequence column.
                item.SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Nothing here moves rows; it reads whatever order the view has when the drop event fires
        /// and stores it in the list chosen below. Any other PaletteType or listComponents index
        /// does nothing.
        /// </summary>
        private void listSizesC3DR_DragDrop(object sender, DragEventArgs e)
        {
            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }
            else if (PaletteType.ToLower() == "rör")
            {
                reorderList(listSizesC3DR, GblVal.listsizespipe3d);
            }
        }

        /// <summary>
        /// Same selection as the listSizesC3DR drop handler, for the "el detaljer" palette only.
        /// </summary>
        private void listSizesC3D_DragDrop(object sender, DragEventArgs e)
        {
            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }

            }
        }

        /// <summary>
        /// The list is chosen by PaletteType and by which of the 2D and 3D radio buttons is
        /// checked. If neither is checked, nothing is renumbered.
        /// </summary>
        private void listSizes_DragDrop(object sender, DragEventArgs e)
        {
            if (PaletteType.ToLower() == "stege")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes3d);
                }
            }
            else if (PaletteType.ToLower() == "ränna")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna3d);
                }
            }
        }

        /// <summary>
        /// Sorts the view on column Index by copying its rows into a DataTable, sorting its
        /// DefaultView and rebuilding the items. Repeated clicks on the same column alternate
        /// between descending and ascending. The view must hold at least one row, because Items[0]
        /// is read.
        /// </summary>
        public void SortListView(ListView MyListView, int Index)
        {
            DataTable dt = new DataTable();
            foreach (ColumnHeader MyCol in MyListView.Columns)
            {
                // DataTable column names are the header texts. They must be unique and must not be
                // Dim1, Dim2, Dim3 or Id, or a later Add throws.
                dt.Columns.Add(MyCol.Text);
            }
            // The first row decides the dimension layout for every row. For example, "100x60 mm"
            // gives the token "100x60" and two parts, so Dim1 and Dim2 are added. Four or more
            // parts add no numeric columns.
            string[] Dim = MyListView.Items[0].SubItems[1].Text.Split(' ')[0].Split('x');
            if (Dim.Length == 1)
            {
                dt.Columns.Add("Dim1", typeof(double));
            }
            else if (Dim.Length == 2)
            {
                dt.Columns.Add("Dim1", typeof(double));
                dt.Columns.Add("Dim2", typeof(double));
            }
            else if (Dim.Length == 3)
            {
                dt.Columns.Add("Dim1", typeof(double));
                dt.Columns.Add("Dim2", typeof(double));
                dt.Columns.Add("Dim3", typeof(double));
            }
            // Id is the last column added; the rebuild loop relies on this to skip it.
            dt.Columns.Add("Id", typeof(Guid));
            foreach (ListViewItem item in MyListView.Items)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < MyListView.Columns.Count; i++)
                {
                    if (i == 0)
                    {
                        // Zero-padding lets the text column sort numerically, e.g. "7" becomes
                        // "0007" and sorts before "0012". The item text must parse as an integer.
                        row[i] = Convert.ToInt32(item.Text).ToString("0000");
                    }
                    else
                    {
                        if (MyListView.Columns[i].Text.ToLower() == "position")
                        {
                            // "Överkant" is stored as "Overkant" in the table and restored when
                            // the rows are rebuilt, so the displayed text is unchanged.
                            row[i] = item.SubItems[i].Text.Replace("Överkant", "Overkant");
                        }
                        else
                        {
                            row[i] = item.SubItems[i].Text;
                        }
                        if (i == 1)
                        {
                            if (Dim.Length == 1)
                            {
                                row["Dim1"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0]);
                            }
                            else if (Dim.Length == 2)
                            {
                                row["Dim1"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[0]);
                                row["Dim2"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[1]);
                            }
                            else if (Dim.Length == 3)
                            {
                                row["Dim1"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[0]);
                                row["Dim2"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[1]);
                                row["Dim3"] = Convert.ToDouble(item.SubItems[i].Text.Split(' ')[0].Split('x')[2]);
                            }
                        }
                    }
                }
                row["Id"] = (Guid)item.Tag;
                dt.Rows.Add(row);
            }
            string Sort_Order = string.Empty;
            // Toggle example: clicking column 2 sorts DESC, clicking it again sorts ASC, then DESC
            // again. Clicking column 3 next always starts with DESC.
            if (LastCol == Index)
            {
                if (LastSort == "ASC" || LastSort == string.Empty || LastSort == null)
                {
                    Sort_Order = "DESC";
                    LastSort = "DESC";
                }
                else
                {
                    Sort_Order = "ASC";
                    LastSort = "ASC";
                }
            }
            else
            {
                Sort_Order = "DESC";
                LastSort = "DESC";
            }
            LastCol = Index;
            // Rows are cleared here and refilled only from the sorted table below.
            MyListView.Items.Clear();
            // Column 1 sorts on the numeric Dim columns. In descending order, "100x60" comes
            // before "80x60", whereas a text sort would put "80x60" first. With four or more parts
            // no sort is set and the rows keep their original order.
            if (Index == 1)
            {
                if (Dim.Length == 1)
                {
                    dt.DefaultView.Sort = "Dim1 " + Sort_Order;
                }
                else if (Dim.Length == 2)
                {
                    dt.DefaultView.Sort = "Dim1 " + Sort_Order + ",Dim2 " + Sort_Order;
                }
                else if (Dim.Length == 3)
                {
                    dt.DefaultView.Sort = "Dim1 " + Sort_Order + ",Dim2 " + Sort_Order + ",Dim3 " + Sort_Order;
                }
            }
            else
            {
                // Other columns sort as text on the column named after their header.
                dt.DefaultView.Sort = MyListView.Columns[Index].Text + " " + Sort_Order;
            }
            // ToTable returns a new table with its rows in the sorted view's order.
            dt = dt.DefaultView.ToTable();
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem();
                List<string> subItems = new List<string>();
                // Only the first iteration removes anything; later checks find the columns gone.
                // Afterwards the table holds the header columns plus Id last, hence the Count - 1
                // bound.
                if (dt.Columns.Contains("Dim1"))
                {
                    dt.Columns.Remove("Dim1");
                }
                if (dt.Columns.Contains("Dim2"))
                {
                    dt.Columns.Remove("Dim2");
                }
                if (dt.Columns.Contains("Dim3"))
                {
                    dt.Columns.Remove("Dim3");
                }
                for (int i = 0; i < dt.Columns.Count - 1; i++)
                {
                    if (i == 0)
                    {
                        // Parsing strips the padding, e.g. "0012" becomes "12". These are still
                        // the old numbers until the caller runs reorderList.
                        item.Text = Convert.ToInt32(dr[i].ToString()).ToString();
                    }
                    else
                    {
                        if (i < MyListView.Columns.Count)
                        {
                            if (MyListView.Columns[i].Text.ToLower() == "position")
                            {
                                subItems.Add(dr[i].ToString().Replace("Overkant", "Överkant"));
                            }
                            else
                            {
                                subItems.Add(dr[i].ToString());
                            }
                        }
                        else
                        {
                            subItems.Add(dr[i].ToString());
                        }
                    }
                }
                // Restores the Guid Tag so reorderList can match rows to items.
                item.Tag = dr["Id"];
                item.SubItems.AddRange(subItems.ToArray());
                MyListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Column 0 holds the sequence numbers and is never sorted. The empty check protects
        /// SortListView's read of Items[0].
        /// </summary>
        private void listSizes_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0 || listSizes.Items.Count == 0) return;
            SortListView(listSizes, e.Column);

            // After sorting, the new row order becomes the items' SequenceNumber values and the
            // first-column numbers.
            if (PaletteType.ToLower() == "stege")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizes3d);
                }
            }
            else if (PaletteType.ToLower() == "ränna")
            {
                if (radioButton2D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna2d);
                }
                else if (radioButton3D.Checked)
                {
                    reorderList(listSizes, GblVal.listsizesranna3d);
                }
            }
        }

        /// <summary>
        /// Sorts listSizesC3DR, then renumbers the list chosen by PaletteType and listComponents as
        /// in the drop handlers.
        /// </summary>
        private void listSizesC3DR_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0 || listSizesC3DR.Items.Count == 0) return;
            SortListView(listSizesC3DR, e.Column);

            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2) // 3d box
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3) // 3d sylinder
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }
            else if (PaletteType.ToLower() == "rör")
            {
                reorderList(listSizesC3DR, GblVal.listsizespipe3d);
            }
        }

        /// <summary>
        /// Sorts listSizesC3D, then renumbers the list chosen by listComponents when PaletteType is
        /// "el detaljer".
        /// </summary>
        private void listSizesC3D_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0 || listSizesC3D.Items.Count == 0) return;
            SortListView(listSizesC3D, e.Column);

            if (PaletteType.ToLower() == "el detaljer")
            {
                if (listComponents.SelectedIndex == 2) // 3d box
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3d);
                }
                else if (listComponents.SelectedIndex == 3) // 3d sylinder
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3d);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    reorderList(listSizesC3D, GblVal.listsizesbox3df);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    reorderList(listSizesC3D, GblVal.listsizescyl3df);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Any exception thrown while disposing is caught and discarded, so Dispose never
            // throws to its caller.
            try
            { 
            if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
