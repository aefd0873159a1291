/*
 * Deletes and runs size entries from a component palette inside AutoCAD, choosing lists and
 * command names by the PaletteType text and, for the remaining types, by the listComponents index.
 * Delete uses the checked rows of the active list view, asks for confirmation through an
 * iutility.Systeminstallningen dialog, removes the matching ComponentItem objects from the shared
 * iutility.GblVal lists by the Guid held in each row's Tag, and then reloads the view. Execute
 * uses only the first selected row, splits its size text on 'x', and builds a Lisp call that is
 * sent to the active document's command line. Both paths first send two escape characters to
 * cancel any command already running.
 */
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
using Document = Autodesk.AutoCAD.ApplicationServices.Document;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Forms;
using DalbeLor;
using iutility;

namespace DalbeLor
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Escapes a value for use inside a double-quoted Lisp string, and turns null into an empty
        /// string. Backslashes are doubled before quotes are escaped, because the reverse order
        /// would double the backslashes added for the quotes; for example a"b\c becomes a\"b\\c.
        /// </summary>
        private static string EscapeLisp(string value)
        {
            return value == null ? string.Empty : value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Removes every checked size row of the current palette from its GblVal list after the
        /// user confirms, then reloads the matching list view.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Sends two escape characters so that any active AutoCAD command is cancelled before
            // the palette changes data. The arguments are activate true, wrap up inactive document
            // false and echo false.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);
            // PaletteType is compared in lower case, so any capitalisation of stege, ränna or rör
            // matches; stege and ränna share listSizes and the 2D/3D radio buttons.
            if (this.PaletteType.ToLower() == "stege" || this.PaletteType.ToLower() == "ränna")
            {
                // With no checked row, a message is shown and nothing else happens.
                if (this.listSizes.CheckedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Välj detalj att radera");
                }
                else
                {
                    // Only a No result cancels the delete; any other result from the dialog goes
                    // on to remove the checked rows.
                    iutility.Systeminstallningen systeminstallningen = new iutility.Systeminstallningen();
                    DialogResult dialogResult = systeminstallningen.ShowDialog();
                    if (dialogResult == DialogResult.No)
                    {
                        systeminstallningen.Close();
                    }
                    else
                    {
                        // list holds the 2D size list that belongs to the palette type, and list2
                        // below holds the 3D one, so a single loop can serve both stege and ränna.
                        List<ComponentItem> list = new List<ComponentItem>();
                        if (this.PaletteType.ToLower() == "stege")
                        {
                            list = iutility.GblVal.listsizes2d;
                        }
                        else if (this.PaletteType.ToLower() == "ränna")
                        {
                            list = iutility.GblVal.listsizesranna2d;
                        }

                        List<ComponentItem> list2 = new List<ComponentItem>();
                        if (this.PaletteType.ToLower() == "stege")
                        {
                            list2 = iutility.GblVal.listsizes3d;
                        }
                        else if (this.PaletteType.ToLower() == "ränna")
                        {
                            list2 = iutility.GblVal.listsizesranna3d;
                        }
                        // Each checked row is removed from the 2D list when radioButton2D is
                        // checked, or from the 3D list when radioButton3D is checked; the radio
                        // buttons decide which list is searched, not the row's contents.
                        foreach (ListViewItem listViewItem in this.listSizes.CheckedItems)
                        {
                            if (this.radioButton2D.Checked)
                            {
                                string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower() + ":2d:" + listViewItem.SubItems[3].Text.ToLower();
                                // The row is matched to its ComponentItem by the Guid stored in
                                // its Tag, so each row must carry a Guid Tag or the unboxing cast
                                // throws.
                                ComponentItem componentItem = (from v in list
                                                               where v.Id == (Guid)listViewItem.Tag
                                                               select v).FirstOrDefault();
                                list.Remove(componentItem);
                            }
                            else if (this.radioButton3D.Checked)
                            {
                                // In 3D mode the position column holds two parts joined by a dash,
                                // such as Höger-B; a value without a dash makes index [1] throw.
                                string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower().Split('-')[0] + ":3d:" + listViewItem.SubItems[2].Text.ToLower().Split('-')[1] + ":" + listViewItem.SubItems[3].Text.ToLower();
                                ComponentItem componentItem = (from v in list2
                                                                where v.Id == (Guid)listViewItem.Tag
                                                                select v).FirstOrDefault();
                                list2.Remove(componentItem);
                            }
                        }
                        // The edited lists are stored back into the GblVal fields for the same
                        // palette type they were read from.
                        if (this.PaletteType.ToLower() == "stege")
                        {
                            iutility.GblVal.listsizes2d = list;
                            iutility.GblVal.listsizes3d = list2;
                        }
                        else if (this.PaletteType.ToLower() == "ränna")
                        {
                            iutility.GblVal.listsizesranna2d = list;
                            iutility.GblVal.listsizesranna3d = list2;
                        }

                        // Reloading rebuilds listSizes from the updated lists, so deleted rows
                        // disappear and the check marks are cleared.
                        this.LoadItems();
                    }
                }
            }
            else if (this.PaletteType.ToLower() == "rör")
            {
                if (this.listSizesC3DR.CheckedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Välj detalj att radera");
                }
                else
                {
                    iutility.Systeminstallningen systeminstallningen = new iutility.Systeminstallningen();
                    DialogResult dialogResult = systeminstallningen.ShowDialog();
                    if (dialogResult == DialogResult.No)
                    {
                        systeminstallningen.Close();
                    }
                    else
                    {
                        foreach (ListViewItem listViewItem in this.listSizesC3DR.CheckedItems)
                        {
                            string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower();
                            // Matching again uses the row's Guid Tag against listsizespipe3d, and
                            // the row is then removed from that shared list directly.
                            ComponentItem componentItem = (from v in iutility.GblVal.listsizespipe3d
                                                            where v.Id == (Guid)listViewItem.Tag
                                                            select v).FirstOrDefault();
                            iutility.GblVal.listsizespipe3d.Remove(componentItem);
                        }
                        // LoadItemsPipe repopulates listSizesC3DR from the updated pipe list.
                        this.LoadItemsPipe();
                    }

                }
            }
            else
            {
                // All other palette types use listSizesC3D, and listComponents.SelectedIndex picks
                // which of four GblVal lists and reload methods apply. With no checked row, a
                // message is shown and the method returns whichever index is selected.
                if (this.listComponents.SelectedIndex == 3)
                {
                    if (this.listSizesC3D.CheckedItems.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Välj detalj att radera");
                        return;
                    }
                }
                else if (this.listSizesC3D.CheckedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Välj detalj att radera");
                    return;
                }
                // Confirmation works as above: only No stops the delete.
                iutility.Systeminstallningen systeminstallningen = new iutility.Systeminstallningen();
                DialogResult dialogResult = systeminstallningen.ShowDialog();
                if (dialogResult == DialogResult.No)
                {
                    systeminstallningen.Close();
                }
                else if (this.listComponents.SelectedIndex == 2)
                {
                    foreach (ListViewItem listViewItem in this.listSizesC3D.CheckedItems)
                    {
                        string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower() + ":" + listViewItem.SubItems[3].Text.ToLower();
                        ComponentItem componentItem = (from v in iutility.GblVal.listsizesbox3d
                                                        where v.Id == (Guid)listViewItem.Tag
                                                        select v).FirstOrDefault();
                        iutility.GblVal.listsizesbox3d.Remove(componentItem);
                    }
                    this.LoadItemsBox();
                }
                else if (this.listComponents.SelectedIndex == 3)
                {
                    foreach (ListViewItem listViewItem in this.listSizesC3D.CheckedItems)
                    {
                        string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower();
                        ComponentItem componentItem = (from v in iutility.GblVal.listsizescyl3d
                                                        where v.Id == (Guid)listViewItem.Tag
                                                        select v).FirstOrDefault();
                        iutility.GblVal.listsizescyl3d.Remove(componentItem);
                    }
                    this.LoadItemsCyl();
                }
                else if (this.listComponents.SelectedIndex == 0)
                {
                    foreach (ListViewItem listViewItem in this.listSizesC3D.CheckedItems)
                    {
                        string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower() + ":" + listViewItem.SubItems[3].Text.ToLower();
                        ComponentItem componentItem = (from v in iutility.GblVal.listsizesbox3df
                                                        where v.Id == (Guid)listViewItem.Tag
                                                        select v).FirstOrDefault();
                        iutility.GblVal.listsizesbox3df.Remove(componentItem);
                    }
                    this.LoadItemsBoxf();
                }
                else if (this.listComponents.SelectedIndex == 1)
                {
                    foreach (ListViewItem listViewItem in this.listSizesC3D.CheckedItems)
                    {
                        string key = listViewItem.GetSubItemFirst().ToLower() + ":" + listViewItem.SubItems[2].Text.ToLower() + ":" + listViewItem.SubItems[3].Text.ToLower();
                        ComponentItem componentItem = (from v in iutility.GblVal.listsizescyl3df
                                                        where v.Id == (Guid)listViewItem.Tag
                                                        select v).FirstOrDefault();
                        iutility.GblVal.listsizescyl3df.Remove(componentItem);
                    }
                    this.LoadItemsCylf();
                }
            }
        }
        /// <summary>
        /// Menu handler for running the selected size: it cancels any active command, then calls
        /// execute unless sender is null.
        /// </summary>
        private void executeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);
            // A null sender returns only after the escape characters have been sent.
            if (sender == null)
            {
                return;
            }
            this.execute();
        }
        /// <summary>
        /// Builds a Lisp call from the first selected row of the active list view and sends it to
        /// AutoCAD, which evaluates it as typed input. The trailing space in every command string
        /// submits it.
        /// </summary>
        private void execute()
        {
            // execute sends its own cancel as well, so the previous command is ended even when
            // execute is reached without the menu handler.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);
            if (this.PaletteType.ToLower() == "stege" || this.PaletteType.ToLower() == "ränna")
            {
                // Only SelectedItems[0] is used; if several rows are selected, the rest are
                // ignored.
                if (this.listSizes.SelectedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Välj detalj att utföra");
                    return;
                }
                if (this.listSizes.SelectedItems.Count == 0)
                {
                    return;
                }
                // The size text is split on 'x'. In 2D at least two parts are needed (width and
                // scale), and in 3D a third part supplies the thickness.
                string[] sizes = this.listSizes.SelectedItems[0].GetSubItemFirst().Split('x');
                string position = this.listSizes.SelectedItems[0].SubItems[2].Text;
                string description = this.listSizes.SelectedItems[0].SubItems[3].Text;
                // drawMode comes from radioButton2D alone, so whenever 2D is not checked the call
                // is built as 3D.
                string drawMode = (this.radioButton2D.Checked ? "2D" : "3D");
                string position3d = string.Empty;
                // In 3D the text after the dash in the position column becomes position3d, keeping
                // its original case.
                if (drawMode == "3D")
                {
                    position3d = this.listSizes.SelectedItems[0].SubItems[2].Text.Split('-')[1];
                }
                string width = sizes[0];
                string scale = sizes[1];
                string thickness = string.Empty;
                string position3dArgument = string.Empty;
                // For 2D, thickness is 0 and the position argument is the Lisp symbol nil. For 3D,
                // it is the escaped position3d in quotes.
                if (this.radioButton3D.Checked)
                {
                    thickness = sizes[2];
                    position3dArgument = "\"" + EscapeLisp(position3d) + "\"";
                }
                else
                {
                    thickness = "0";
                    position3dArgument = "nil";
                }
                // paletteName is written without the umlaut, so the ränna palette calls functions
                // named with Ranna.
                string paletteName = string.Empty;
                if (this.PaletteType.ToLower() == "stege")
                {
                    paletteName = "Stege";
                }
                else if (this.PaletteType.ToLower() == "ränna")
                {
                    paletteName = "Ranna";
                }
                // 2D trace: PaletteType stege, size 300x60, position Höger and description D give
                // (c:EL_Stege_Hoger_arg "2D" 300 60 0 nil "D"). The position is lowercased first,
                // so only the lowercase forms höger and vänster are replaced.
                if (this.radioButton2D.Checked)
                {
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                    {
                        "(c:EL_",
                        paletteName,
                        "_",
                        position.ToLower().Replace("höger", "Hoger").Replace("vänster", "Vanster"),
                        "_arg \"",
                        drawMode,
                        "\" ",
                        width,
                        " ",
                        scale,
                        " ",
                        thickness,
                        " ",
                        position3dArgument,
                        " \"",
                        EscapeLisp(description),
                        "\") "
                    }), true, false, false);
                }
                else
                {
                    // 3D trace: only the part before the dash names the function, so size
                    // 300x60x2, position Vänster-B and description D give (c:EL_Stege_Vanster_arg
                    // "3D" 300 60 2 "B" "D").
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                    {
                        "(c:EL_",
                        paletteName,
                        "_",
                        position.Split('-')[0].ToLower().Replace("höger", "Hoger").Replace("vänster", "Vanster"),
                        "_arg \"",
                        drawMode,
                        "\" ",
                        width,
                        " ",
                        scale,
                        " ",
                        thickness,
                        " ",
                        position3dArgument,
                        " \"",
                        EscapeLisp(description),
                        "\") "
                    }), true, false, false);
                }
            }
            else if (this.PaletteType.ToLower() == "rör")
            {
                if (this.listSizesC3DR.SelectedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Välj detalj att utföra");
                    return;
                }
                // In listSizesC3DR, column 2 holds the description, not a position as in the other
                // list views.
                string description = this.listSizesC3DR.SelectedItems[0].SubItems[2].Text;
                string size = this.listSizesC3DR.SelectedItems[0].GetSubItemFirst();
                // The size is inserted unquoted as a Lisp value, so size 110 with description D
                // gives (c:c3dpipearg  110 "D").
                Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                {
                    "(c:c3dpipearg  ",
                    size,
                    " \"",
                    EscapeLisp(description),
                    "\") "
                }), true, false, false);
            }
            else
            {
                // Index 2 draws a box, and its size text needs three x-separated parts.
                if (this.listComponents.SelectedIndex == 2)
                {
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Välj detalj att utföra");
                        return;
                    }
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        return;
                    }
                    string[] sizes = this.listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                    string position = this.listSizesC3D.SelectedItems[0].SubItems[2].Text;
                    string description = this.listSizesC3D.SelectedItems[0].SubItems[3].Text;
                    string length = sizes[0];
                    string width = sizes[1];
                    string height = sizes[2];
                    // Trace: size 1000x500x200, position P and description D give (c:c3dboxarg
                    // 1000 500 200 "P" "D"). Width and height stay unquoted while position and
                    // description are escaped strings.
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                    {
                        "(c:c3dboxarg  ",
                        length,
                        " ",
                        width,
                        " ",
                        height,
                        " \"",
                        EscapeLisp(position),
                        "\" \"",
                        EscapeLisp(description),
                        "\") "
                    }), true, false, false);
                    return;
                }
                // Index 3 draws a cylinder from a two-part size, diameter x height.
                if (this.listComponents.SelectedIndex == 3)
                {
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Välj detalj att utföra");
                        return;
                    }
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        return;
                    }
                    string[] sizes = this.listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                    string position = this.listSizesC3D.SelectedItems[0].SubItems[2].Text;
                    string description = this.listSizesC3D.SelectedItems[0].SubItems[3].Text;
                    string diameter = sizes[0];
                    string height = sizes[1];
                    // Trace: size 100x300, position P and description D give (c:c3dcylinderarg
                    // 100 300 "P" "D").
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                    {
                        "(c:c3dcylinderarg  ",
                        diameter,
                        " ",
                        height,
                        " \"",
                        EscapeLisp(position),
                        "\" \"",
                        EscapeLisp(description),
                        "\") "
                    }), true, false, false);
                    return;
                }
                // Index 0 sends the same box arguments to c3dboxargf instead of c3dboxarg.
                if (this.listComponents.SelectedIndex == 0)
                {
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Välj detalj att utföra");
                        return;
                    }
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        return;
                    }
                    string[] sizes = this.listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                    string position = this.listSizesC3D.SelectedItems[0].SubItems[2].Text;
                    string description = this.listSizesC3D.SelectedItems[0].SubItems[3].Text;
                    string length = sizes[0];
                    string width = sizes[1];
                    string height = sizes[2];
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                    {
                        "(c:c3dboxargf  ",
                        length,
                        " ",
                        width,
                        " ",
                        height,
                        " \"",
                        EscapeLisp(position),
                        "\" \"",
                        EscapeLisp(description),
                        "\") "
                    }), true, false, false);
                    return;
                }
                // Index 1 sends the cylinder arguments to c3dcylinderargf. Any other index sends
                // nothing and shows no message.
                if (this.listComponents.SelectedIndex == 1)
                {
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Välj detalj att utföra");
                        return;
                    }
                    if (this.listSizesC3D.SelectedItems.Count == 0)
                    {
                        return;
                    }
                    string[] sizes = this.listSizesC3D.SelectedItems[0].GetSubItemFirst().Split('x');
                    string position = this.listSizesC3D.SelectedItems[0].SubItems[2].Text;
                    string description = this.listSizesC3D.SelectedItems[0].SubItems[3].Text;
                    string diameter = sizes[0];
                    string height = sizes[1];
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute(string.Concat(new string[]
                    {
                        "(c:c3dcylinderargf  ",
                        diameter,
                        " ",
                        height,
                        " \"",
                        EscapeLisp(position),
                        "\" \"",
                        EscapeLisp(description),
                        "\") "
                    }), true, false, false);
                }
            }
        }

        /// <summary>
        /// Click handler for pictureBox2D; it takes no action.
        /// </summary>
        private void pictureBox2D_Click(object sender, EventArgs e)
        {
        }
    }
}
