/*
 * Edits the size entry selected in the palette's list views through a modal dialog, then writes
 * the result back to the shared GblVal lists or passes it on as a new entry string. The handler
 * picks a branch from PaletteType ("ränna"/"stege", then "rör") and otherwise from
 * listComponents.SelectedIndex. Each branch parses the selected ListViewItem's columns into the
 * dialog fields and shows the dialog. On OK it finds the matching ComponentItem by the row's Guid
 * Tag, overwrites it, and reloads that list view. On Retry it rebuilds an item string from the
 * dialog and hands it to an AddItemsLv*Mod method.
 */
using Autodesk.AutoCAD.EditorInput;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System.Resources;
using System.Linq;
using IxdeRoELCsBrxMgd;
using iutility;
using System.Windows.Controls;
using Autodesk.AutoCAD.Windows;
using System.Windows.Media.Media3D;


namespace DalbeLor
{
    public partial class TypeViewerForm : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs when the Modify menu item is clicked. Each branch works on only the first selected
        /// row, even if several are selected. A cancelled dialog, or any other result than OK or
        /// Retry, changes nothing. The item strings built here are colon-separated. Numeric fields
        /// are trimmed of trailing zeros first, so stored sizes read the same however they were
        /// typed.
        /// </summary>
        private void toolStripMenuItemModify_Click(object sender, EventArgs e)
        {
            // Sends two escape characters to the active AutoCAD document before any dialog opens,
            // so a command still running in the editor is cancelled first.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);
            // The palette type is lower-cased before each comparison, so "Stege" and "STEGE" take
            // this branch too. Both types share the same dialog and column layout and differ only
            // in labels and target lists.
            if(PaletteType.ToLower() == "ränna" || PaletteType.ToLower() == "stege")
            {
                // Stops with a message when nothing is selected, because every later step reads
                // SelectedItems[0].
                if (listSizes.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Välj objekt att redigera");
                }
                else
                {
                    // The using block disposes the dialog after ShowDialog returns, so all values
                    // must be read from its controls inside this block.
                    using (frmAddManual fm = new frmAddManual())
                    {
                        // Only the texts shown on the dialog change between the two palette types;
                        // the fields filled and read below are the same.
                        if (PaletteType.ToLower() == "stege")
                        {
                            fm.Text = "Ange Stege Parametrar";
                            fm.lblWidth.Text = "Stege Bredd";
                            fm.lblScale.Text = "Stege Skala";
                            fm.lblThickness.Text = "Stege Tjocklek";
                            fm.lblJustification.Text = "Stege Position";
                            fm.lblJustification3D.Text = "Stege Position 3D";
                            fm.txtLadderUserText.Text = "Stege Beskrivning";
                        }
                        else if (PaletteType.ToLower() == "ränna")
                        {
                            fm.Text = "Ange Ränna Parametrar";
                            fm.lblWidth.Text = "Ränna Bredd";
                            fm.lblScale.Text = "Ränna Skala";
                            fm.lblThickness.Text = "Ränna Tjocklek";
                            fm.lblJustification.Text = "Ränna Position";
                            fm.lblJustification3D.Text = "Ränna Position 3D";
                            fm.txtLadderUserText.Text = "Ränna Beskrivning";
                        }
                        // The first column holds the size as parts joined by 'x', such as "300x50"
                        // in 2D or "300x50x20" in 3D. Splitting "300x50" gives width "300" at
                        // index 0 and scale "50" at index 1.
                        var item = listSizes.SelectedItems[0];
                        fm.txtLadderWidth.Text = item.GetSubItemFirst().Split('x')[0];
                        fm.txtLadderScale.Text = item.GetSubItemFirst().Split('x')[1];
                        // In 2D the third column is the justification on its own. In 3D it holds
                        // two values joined by '-', such as "A-B", and only the part before the
                        // dash goes into cmbJustification.
                        if(radioButton2D.Checked)
                        {
                            fm.cmbJustification.Text = item.SubItems[2].Text;
                        }
                        else
                        {
                            fm.cmbJustification.Text = item.SubItems[2].Text.Split('-')[0];
                        }
                        
                        // A 3D row must carry a third 'x' part for thickness and a '-' in its
                        // third column, or these indexes throw. Thickness is editable only in 3D;
                        // in 2D the box stays disabled.
                        if(radioButton3D.Checked)
                        {
                            fm.txtLadderThickness.Text = item.GetSubItemFirst().Split('x')[2];
                            fm.radioButton3D.Checked = true;
                            fm.txtLadderThickness.Enabled = true;
                            fm.cmbJustification3d.Text = item.SubItems[2].Text.Split('-')[1];
                        }
                        else
                        {
                            fm.radioButton2D.Checked = true;
                            fm.txtLadderThickness.Enabled = false;
                        }
                        // A fourth column exists only when the row carries a description. Without
                        // one the description box is cleared, so the dialog never shows text from
                        // another row.
                        if (item.SubItems.Count == 4)
                            fm.txtLadderUserText.Text = item.SubItems[3].Text;
                        else
                            fm.txtLadderUserText.Text = string.Empty;
                        // groupBox2 is disabled before the dialog opens, so its controls can't be
                        // changed while an existing entry is being edited.
                        fm.groupBox2.Enabled = false;
                        var result = fm.ShowDialog();
                        // OK means the selected entry is changed in place in its stored list, and
                        // the list view is then rebuilt from that list.
                        if(result == DialogResult.OK)
                        {
                            var itemwidth = fm.txtLadderWidth.Text;
                            var itemscale = fm.txtLadderScale.Text;
                            var itemthick = fm.txtLadderThickness.Text;
                            var itemjustification = fm.cmbJustification.Text;
                            var itemuserText = fm.txtLadderUserText.Text;
                            var itemmode = string.Empty;
                            var itemstring = string.Empty;
                            List<ComponentItem> tempitems = new List<ComponentItem>();
                            List<ComponentItem> tempitems3D = new List<ComponentItem>();
                            // The palette type decides which pair of GblVal lists is edited.
                            // "stege" uses listsizes2d and listsizes3d, and "ränna" uses the ranna
                            // lists. The same pair is assigned back further down.
                            if (PaletteType.ToLower() == "stege")
                            {
                                tempitems = GblVal.listsizes2d;
                                tempitems3D = GblVal.listsizes3d;
                            }
                            else if (PaletteType.ToLower() == "ränna")
                            {
                                tempitems = GblVal.listsizesranna2d;
                                tempitems3D = GblVal.listsizesranna3d;
                            }
                            // The dialog's own mode buttons decide 2D or 3D here, not the
                            // palette's. A value is trimmed of trailing zeros and then a trailing
                            // dot only when it contains '.'. So "300.50" becomes "300.5", "300.0"
                            // becomes "300", and "300" stays intact instead of losing its zeros.
                            // For width "300.0", scale "50" and justification "J" the result is
                            // "300x50:J:2D".
                            if (fm.radioButton2D.Checked)
                            {
                                itemmode = "2D";
                                itemstring = (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemscale.Contains(".") ? itemscale.Trim().TrimEnd('0').TrimEnd('.') : itemscale) + ":" + itemjustification + ":" + itemmode;
                                var itemString2Check = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower() + ":2d:" + (item.SubItems.Count == 4 ? item.SubItems[3].Text.ToLower() : string.Empty);
                                // The row's Tag must be a Guid equal to the Id of an entry in the
                                // 2D list. The projection keeps that entry's position, so the list
                                // element itself is updated through its index.
                                var sitem = tempitems
                                            .Select((v, index) => new { v, index ,v.Id})
                                            .Where(v1 => v1.Id == (Guid)item.Tag)
                                            .FirstOrDefault();
                                // The description is appended after another colon, so the stored
                                // string ends with ":" even when the description is empty.
                                tempitems[sitem.index].ItemString = itemstring + ":" + itemuserText;
                                tempitems[sitem.index].Alignment = itemjustification;
                                tempitems[sitem.index].DrawMode = itemmode;
                                tempitems[sitem.index].Beskrivning = itemuserText;

                            }
                            else
                            {
                                // Width "300", scale "50.0", thickness "20.00", justification "J"
                                // and 3D position "P" give "300x50x20:J:3D:P". The description is
                                // appended after another colon when the entry is stored.
                                itemmode = "3D";
                                var itemJst3d = fm.cmbJustification3d.Text;
                                itemstring = (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemscale.Contains(".") ? itemscale.Trim().TrimEnd('0').TrimEnd('.') : itemscale) + "x" + (itemthick.Contains(".") ? itemthick.Trim().TrimEnd('0').TrimEnd('.') : itemthick)+ ":" + itemjustification + ":" + itemmode +":" + itemJst3d;
                                var itemString2Check = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower().Split('-')[0] + ":3d:" + item.SubItems[2].Text.ToLower().Split('-')[1] + ":" + (item.SubItems.Count == 4 ? item.SubItems[3].Text.ToLower() : string.Empty);
                                // In 3D the entry is searched only in the 3D list, so the row
                                // being edited must come from that list for the Guid to match.
                                var sitem = tempitems3D
                                            .Select((v, index) => new { v, index, v.Id })
                                            .Where(v1 => v1.Id == (Guid)item.Tag)
                                            .FirstOrDefault();
                                tempitems3D[sitem.index].ItemString = itemstring + ":" + itemuserText;
                                tempitems3D[sitem.index].Alignment = itemjustification;
                                tempitems3D[sitem.index].DrawMode = itemmode;
                                // Only 3D entries get a Position, taken from the dialog's second
                                // justification box.
                                tempitems3D[sitem.index].Position = itemJst3d;
                                tempitems3D[sitem.index].Beskrivning = itemuserText;
                            }
                            

                            // The edited lists are assigned back to the same GblVal members they
                            // were read from, keyed by the same palette type.
                            if (PaletteType.ToLower() == "stege")
                            {
                                GblVal.listsizes2d = tempitems;
                                GblVal.listsizes3d = tempitems3D;
                            }
                            else if (PaletteType.ToLower() == "ränna")
                            {
                                GblVal.listsizesranna2d = tempitems;
                                GblVal.listsizesranna3d = tempitems3D;
                            }    
                            // LoadItems rebuilds the list view from the updated GblVal lists, so
                            // the row shows the edited values.
                            LoadItems();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // Retry leaves the selected entry unchanged. It builds a fresh item
                            // string from the dialog in the same format as the OK branch, with the
                            // same zero trimming, and passes it to AddItemsLvMod.
                            var itemwidth = fm.txtLadderWidth.Text;
                            var itemscale = fm.txtLadderScale.Text;
                            var itemthick = fm.txtLadderThickness.Text;
                            var itemuserText = fm.txtLadderUserText.Text;
                            var itemmode = string.Empty;
                            var itemJstf = string.Empty;
                            var itemstring = string.Empty;
                            // As in the OK branch, the mode comes from the dialog. The 3D string
                            // adds thickness as a third 'x' part and the 3D justification as a
                            // last field.
                            if (fm.radioButton2D.Checked)
                            {
                                itemmode = "2D";
                                itemJstf = fm.cmbJustification.Text;
                                itemstring = (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemscale.Contains(".") ? itemscale.Trim().TrimEnd('0').TrimEnd('.') : itemscale) + ":" + itemJstf + ":" + itemmode;
                            }
                            else
                            {
                                itemmode = "3D";
                                itemJstf = fm.cmbJustification.Text;
                                var itemJst3d = fm.cmbJustification3d.Text;
                                itemstring = (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemscale.Contains(".") ? itemscale.Trim().TrimEnd('0').TrimEnd('.') : itemscale) + "x" + (itemthick.Contains(".") ? itemthick.Trim().TrimEnd('0').TrimEnd('.') : itemthick) + ":" + itemJstf + ":" + itemmode + ":" + itemJst3d;
                            }

                            // The description is appended after a colon, matching the ItemString
                            // layout written in the OK branch.
                            AddItemsLvMod(new List<string>() { itemstring + ":" + itemuserText});
                        }
                    }
                }
                
            }
            else if (PaletteType.ToLower() == "rör")
            {
                // The "rör" type uses its own list view, listSizesC3DR, and the same rule that a
                // row must be selected.
                if (listSizesC3DR.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Välj objekt att redigera");
                }
                else
                {
                    using (frmAddPipe fp = new frmAddPipe())
                    {
                        var item = listSizesC3DR.SelectedItems[0];
                        // A pipe row has one size value in its first column and the description in
                        // its third column. The second column is not read.
                        fp.txtCylRadius.Text = item.GetSubItemFirst();
                        fp.txtCylDescription.Text = item.SubItems[2].Text;
                        
                        var result = fp.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            var itemlength = fp.txtCylRadius.Text;
                            var itemdesc = fp.txtCylDescription.Text;
                            // Only the single size value is trimmed, with the same rule as above:
                            // "40.50" becomes "40.5", and "40" stays as typed.
                            var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength);
                            var itemstring2Chk = item.GetSubItemFirst().ToLower()  + ":" + item.SubItems[2].Text.ToLower();
                            // The entry is found by the Guid in the row's Tag and updated in
                            // GblVal.listsizespipe3d through its index.
                            var sitem = GblVal.listsizespipe3d
                                        .Select((v, index) => new { v, index, v.Id })
                                        .Where(v => v.Id == (Guid)item.Tag)
                                        .FirstOrDefault();
                            // The stored string is "size:description". Dimension and Beskrivning
                            // keep the same two parts as separate fields.
                            GblVal.listsizespipe3d[sitem.index].ItemString = itemdimension + ":"  + itemdesc;
                            GblVal.listsizespipe3d[sitem.index].Dimension = itemdimension;
                            GblVal.listsizespipe3d[sitem.index].Beskrivning = itemdesc;

                            // LoadItemsPipe refreshes the pipe list view from listsizespipe3d
                            // after the edit.
                            LoadItemsPipe();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // Retry for pipes leaves the stored entry alone and passes a new
                            // "size:description" string to AddItemsLvPipeMod.
                            var itemlength = fp.txtCylRadius.Text;
                            var itemdesc = fp.txtCylDescription.Text;
                            var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength);
                            var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();
                            var sitem = GblVal.listsizespipe3d
                                        .Select((v, index) => new { v, index })
                                        .Where(v1 => v1.v.ItemString.ToLower().StartsWith(itemstring2Chk.ToLower()))
                                        .FirstOrDefault();
                            AddItemsLvPipeMod(new List<string>() { itemdimension + ":" + itemdesc });
                        }
                    }
                }

            }
            else
            {
                // The remaining palette types share listSizesC3D, and listComponents decides the
                // shape and list. Index 0 edits listsizesbox3df, 1 listsizescyl3df, 2
                // listsizesbox3d and 3 listsizescyl3d. Any other index, including no selection,
                // does nothing.
                if(listComponents.SelectedIndex == 2)
                {
                    
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }
                    else
                    {
                        // Index 2 edits a box entry. Its row must have at least four columns: the
                        // size in the first, position in the third and description in the fourth.
                        using (frmAdd3DComponent fm = new frmAdd3DComponent())
                        {
                            var item = listSizesC3D.SelectedItems[0];
                            // The box size "LxWxH" is split on 'x'. For example, "1000x500x200"
                            // fills length 1000, width 500 and height 200, and a size with fewer
                            // than three parts throws here.
                            fm.txtBoxLength.Text = item.GetSubItemFirst().Split('x')[0];
                            fm.txtBoxWidth.Text = item.GetSubItemFirst().Split('x')[1];
                            fm.txtBoxHeight.Text = item.GetSubItemFirst().Split('x')[2];
                            fm.cmbJustification3d.Text = item.SubItems[2].Text;
                            fm.txtBoxDescription.Text = item.SubItems[3].Text;
                            var result = fm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var itemlength = fm.txtBoxLength.Text;
                                var itemwidth = fm.txtBoxWidth.Text;
                                var itemheight = fm.txtBoxHeight.Text;
                                var itemdesc = fm.txtBoxDescription.Text;
                                var itemjustf = fm.cmbJustification3d.Text;
                                // Each of the three sizes is trimmed on its own, so "1000.0",
                                // "500" and "200.50" become "1000x500x200.5".
                                var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                                var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();
                                // The matching entry in listsizesbox3d is located by the row's
                                // Guid Tag, so the edit touches exactly that element.
                                var sitem = GblVal.listsizesbox3d
                                            .Select((v, index) => new { v, index, v.Id })
                                            .Where(v => v.Id == (Guid)item.Tag)
                                            .FirstOrDefault();
                                // Box entries are stored as "size:position:description". The three
                                // parts are also written to Dimension, Position and Beskrivning.
                                GblVal.listsizesbox3d[sitem.index].ItemString = itemdimension + ":" + itemjustf + ":" + itemdesc;
                                GblVal.listsizesbox3d[sitem.index].Dimension = itemdimension;
                                GblVal.listsizesbox3d[sitem.index].Position = itemjustf;
                                GblVal.listsizesbox3d[sitem.index].Beskrivning = itemdesc;

                                // LoadItemsBox redraws the box list from the updated GblVal list.
                                LoadItemsBox();
                            }
                            else if (result == DialogResult.Retry)
                            {
                                // Retry builds the same "size:position:description" string and
                                // passes it to AddItemsLvBoxMod, leaving the selected entry as it
                                // was.
                                var itemlength = fm.txtBoxLength.Text;
                                var itemwidth = fm.txtBoxWidth.Text;
                                var itemheight = fm.txtBoxHeight.Text;
                                var itemdesc = fm.txtBoxDescription.Text;
                                var itemjustf = fm.cmbJustification3d.Text;
                                var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                                var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();
                                var sitem = GblVal.listsizesbox3d
                                            .Select((v, index) => new { v, index })
                                            .Where(v1 => v1.v.ItemString.ToLower().StartsWith(itemstring2Chk.ToLower()))
                                            .FirstOrDefault();
                                AddItemsLvBoxMod(new List<string>() { itemdimension + ":" + itemjustf + ":" + itemdesc });
                            }
                        }
                    }


                }
                else if (listComponents.SelectedIndex == 3)
                {
                    // Index 3 edits a cylinder entry from the same list view, with the same
                    // four-column layout as boxes.
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }
                    else
                    {
                        using (frmAddCylComponent fm = new frmAddCylComponent())
                        {
                            var item = listSizesC3D.SelectedItems[0];
                            // A cylinder size has two 'x' parts, radius and height. For example,
                            // "25x100" gives radius 25 and height 100.
                            fm.txtCylRadius.Text = item.GetSubItemFirst().Split('x')[0];
                            fm.txtCylHeight.Text = item.GetSubItemFirst().Split('x')[1];
                            fm.cmbJustification3d.Text = item.SubItems[2].Text;
                            fm.txtCylDescription.Text = item.SubItems[3].Text;
                            var result = fm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var itemlength = fm.txtCylRadius.Text;
                                var itemheight = fm.txtCylHeight.Text;
                                var itemdesc = fm.txtCylDescription.Text;
                                var itemjustf = fm.cmbJustification3d.Text;
                                // Radius "25.50" and height "100" become "25.5x100"; the height
                                // has no dot, so its zeros stay.
                                var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                                var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();
                                // The entry is found in listsizescyl3d by the row's Guid Tag and
                                // updated through its index.
                                var sitem = GblVal.listsizescyl3d
                                            .Select((v, index) => new { v, index, v.Id})
                                            .Where(v=> v.Id == (Guid)item.Tag)
                                            .FirstOrDefault();
                                // The layout matches boxes: "size:position:description", mirrored
                                // into Dimension, Position and Beskrivning.
                                GblVal.listsizescyl3d[sitem.index].ItemString = itemdimension + ":" + itemjustf + ":" + itemdesc;
                                GblVal.listsizescyl3d[sitem.index].Dimension = itemdimension;
                                GblVal.listsizescyl3d[sitem.index].Position = itemjustf;
                                GblVal.listsizescyl3d[sitem.index].Beskrivning = itemdesc;

                                // LoadItemsCyl refreshes the cylinder list view from the updated
                                // list.
                                LoadItemsCyl();
                            }
                            else if (result == DialogResult.Retry)
                            {
                                // Retry keeps the stored cylinder and passes a new
                                // "size:position:description" string to AddItemsLvCylMod.
                                var itemlength = fm.txtCylRadius.Text;
                                var itemheight = fm.txtCylHeight.Text;
                                var itemdesc = fm.txtCylDescription.Text;
                                var itemjustf = fm.cmbJustification3d.Text;
                                var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                                var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower();
                                var sitem = GblVal.listsizescyl3d
                                            .Select((v, index) => new { v, index })
                                            .Where(v1 => v1.v.ItemString.ToLower().StartsWith(itemstring2Chk.ToLower()))
                                            .FirstOrDefault();
                                AddItemsLvCylMod(new List<string>() { itemdimension + ":" + itemjustf + ":" + itemdesc });
                            }
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    // Index 0 repeats the box edit against the separate listsizesbox3df list,
                    // using the frmAdd3DComponentf dialog.
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }
                    else
                    {
                        using (frmAdd3DComponentf fm = new frmAdd3DComponentf())
                        {
                            var item = listSizesC3D.SelectedItems[0];
                            // The same three-part "LxWxH" parsing as for index 2 applies, with the
                            // position and description in columns three and four.
                            fm.txtBoxLength.Text = item.GetSubItemFirst().Split('x')[0];
                            fm.txtBoxWidth.Text = item.GetSubItemFirst().Split('x')[1];
                            fm.txtBoxHeight.Text = item.GetSubItemFirst().Split('x')[2];
                            fm.cmbJustification3d.Text = item.SubItems[2].Text;
                            fm.txtBoxDescription.Text = item.SubItems[3].Text;
                            var result = fm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                var itemlength = fm.txtBoxLength.Text;
                                var itemwidth = fm.txtBoxWidth.Text;
                                var itemheight = fm.txtBoxHeight.Text;
                                var itemdesc = fm.txtBoxDescription.Text;
                                var itemjustf = fm.cmbJustification3d.Text;
                                // The trimming and joining match the index 2 branch, so both box
                                // lists hold sizes in one format.
                                var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                                var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();
                                // The lookup and in-place update run against listsizesbox3df. The
                                // selected row's Tag must belong to an entry of that list.
                                var sitem = GblVal.listsizesbox3df
                                            .Select((v, index) => new { v, index, v.Id })
                                            .Where(v => v.Id == (Guid)item.Tag)
                                            .FirstOrDefault();
                                GblVal.listsizesbox3df[sitem.index].ItemString = itemdimension + ":" + itemjustf + ":" + itemdesc;
                                GblVal.listsizesbox3df[sitem.index].Dimension = itemdimension;
                                GblVal.listsizesbox3df[sitem.index].Position = itemjustf;
                                GblVal.listsizesbox3df[sitem.index].Beskrivning = itemdesc;

                                // LoadItemsBoxf rebuilds the view for the listsizesbox3df entries.
                                LoadItemsBoxf();
                            }
                            else if (result == DialogResult.Retry)
                            {
                                // Retry hands the rebuilt "size:position:description" string to
                                // AddItemsLvBoxModf.
                                var itemlength = fm.txtBoxLength.Text;
                                var itemwidth = fm.txtBoxWidth.Text;
                                var itemheight = fm.txtBoxHeight.Text;
                                var itemdesc = fm.txtBoxDescription.Text;
                                var itemjustf = fm.cmbJustification3d.Text;
                                var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemwidth.Contains(".") ? itemwidth.Trim().TrimEnd('0').TrimEnd('.') : itemwidth) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                                var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text + ":" + item.SubItems[3].Text.ToLower();
                                var sitem = GblVal.listsizesbox3df
                                            .Select((v, index) => new { v, index })
                                            .Where(v1 => v1.v.ItemString.ToLower().StartsWith(itemstring2Chk.ToLower()))
                                            .FirstOrDefault();
                                AddItemsLvBoxModf(new List<string>() { itemdimension + ":" + itemjustf + ":" + itemdesc });
                            }
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    // Index 1 repeats the cylinder edit against listsizescyl3df. The early return
                    // replaces the else used by the other branches, with the same effect.
                    if (listSizesC3D.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Välj objekt att redigera");
                        return;
                    }
                    using (frmAddCylComponentf fm = new frmAddCylComponentf())
                    {
                        var item = listSizesC3D.SelectedItems[0];
                        // The radius and height come from the two 'x' parts of the first column,
                        // as for index 3.
                        fm.txtCylRadius.Text = item.GetSubItemFirst().Split('x')[0];
                        fm.txtCylHeight.Text = item.GetSubItemFirst().Split('x')[1];
                        fm.cmbJustification3d.Text = item.SubItems[2].Text;
                        fm.txtCylDescription.Text = item.SubItems[3].Text;
                        var result = fm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            var itemlength = fm.txtCylRadius.Text;
                            var itemheight = fm.txtCylHeight.Text;
                            var itemdesc = fm.txtCylDescription.Text;
                            var itemjustf = fm.cmbJustification3d.Text;
                            // Each part is trimmed only when it contains a dot. For example,
                            // "12.0" and "80" give "12x80".
                            var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                            var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":" + item.SubItems[2].Text.ToLower() + ":" + item.SubItems[3].Text.ToLower();
                            // The entry in listsizescyl3df whose Id equals the row's Guid Tag is
                            // updated through its index.
                            var sitem = GblVal.listsizescyl3df
                                        .Select((v, index) => new { v, index, v.Id})
                                        .Where(v => v.Id == (Guid)item.Tag)
                                        .FirstOrDefault();
                            GblVal.listsizescyl3df[sitem.index].ItemString = itemdimension + ":" + itemjustf + ":" + itemdesc;
                            GblVal.listsizescyl3df[sitem.index].Dimension = itemdimension;
                            GblVal.listsizescyl3df[sitem.index].Position = itemjustf;
                            GblVal.listsizescyl3df[sitem.index].Beskrivning = itemdesc;

                            // LoadItemsCylf refreshes the view for listsizescyl3df.
                            LoadItemsCylf();
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // Retry leaves the entry untouched and passes a new
                            // "size:position:description" string to AddItemsLvCylModf.
                            var itemlength = fm.txtCylRadius.Text;
                            var itemheight = fm.txtCylHeight.Text;
                            var itemdesc = fm.txtCylDescription.Text;
                            var itemjustf = fm.cmbJustification3d.Text;
                            var itemdimension = (itemlength.Contains(".") ? itemlength.Trim().TrimEnd('0').TrimEnd('.') : itemlength) + "x" + (itemheight.Contains(".") ? itemheight.Trim().TrimEnd('0').TrimEnd('.') : itemheight);
                            var itemstring2Chk = item.GetSubItemFirst().ToLower() + ":"+ item.SubItems[2].Text.ToLower() + ":" + item.SubItems[3].Text.ToLower();
                            var sitem = GblVal.listsizescyl3df
                                        .Select((v, index) => new { v, index })
                                        .Where(v1 => v1.v.ItemString.ToLower().StartsWith(itemstring2Chk.ToLower()))
                                        .FirstOrDefault();
                            AddItemsLvCylModf(new List<string>() { itemdimension + ":" + itemjustf + ":" + itemdesc});
                        }
                    }

                }
            }
        }
    }
}
