/*
 * Adds a new size entry to this palette's list, either from values typed into a modal dialog or by
 * handing the work to a Lisp function through the AutoCAD command line. Both menu handlers first
 * cancel any running command, then branch on PaletteType, compared in lower case, and, for types
 * other than "stege", "ränna" and "rör", on listComponents.SelectedIndex. The manual path builds
 * one colon-separated string from the dialog's fields, with numeric parts passed through
 * TrimDecimals, and passes it in a one-item list to the AddItemsLv method that matches the type.
 * An OK result goes to the plain method and a Retry result to the Mod variant.
 */
using IxdeRoELCsBrxMgd;
using iutility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DalbeLor
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Opens the dialog that fits the palette type and selected component, then turns the
        /// entered values into an entry string. Cancel or any result other than OK or Retry adds
        /// nothing, and so does a SelectedIndex outside 0 to 3.
        /// </summary>
        private void toolStripMenuItemAddManual_Click(object sender, EventArgs e)
        {
            // Sends two escape characters to cancel any command in progress before a modal dialog
            // opens. The arguments activate the document and turn off echoing the string on the
            // command line.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);

            // "stege" and "ränna" share the same dialog and entry format and differ only in the
            // captions set below.
            if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
            {
                // The using block disposes the dialog after its fields have been read, so every
                // field must be read inside the block.
                using (frmAddManual f = new frmAddManual())
                {
                    f.button1.Visible = false;
                    if (PaletteType.ToLower() == "stege")
                    {
                        f.Text = "Ange Stege Parametrar";
                        f.lblWidth.Text = "Stege Bredd";
                        f.lblScale.Text = "Stege Skala";
                        f.lblThickness.Text = "Stege Tjocklek";
                        f.lblJustification.Text = "Stege Position";
                        f.lblJustification3D.Text = "Stege Position 3D";
                        f.txtLadderUserText.Text = "Stege Beskrivning";
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        f.Text = "Ange Ränna Parametrar";
                        f.lblWidth.Text = "Ränna Bredd";
                        f.lblScale.Text = "Ränna Skala";
                        f.lblThickness.Text = "Ränna Tjocklek";
                        f.lblJustification.Text = "Ränna Position";
                        f.lblJustification3D.Text = "Ränna Position 3D";
                        f.txtLadderUserText.Text = "Ränna Beskrivning";
                    }
                    // The dialog opens in the same 2D or 3D mode as this control's radioButton3D.
                    // Thickness and the 3D position apply only in 3D, so they are disabled in 2D.
                    if (radioButton3D.Checked)
                    {
                        f.radioButton3D.Checked = true;
                        f.txtLadderThickness.Enabled = true;
                        f.cmbJustification3d.Enabled = true;
                    }
                    else
                    {
                        f.radioButton2D.Checked = true;
                        f.txtLadderThickness.Enabled = false;
                        f.cmbJustification3d.Enabled = false;
                    }
                    // Leaves the description box empty when the dialog opens, replacing the
                    // caption text set above.
                    f.txtLadderUserText.Text = string.Empty;
                    f.groupBox2.Enabled = true;
                    // ShowDialog blocks until the user closes the dialog, and its result decides
                    // which list method, if any, receives the entry.
                    DialogResult result = f.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        //Obs!!! Testar tills vidare med att lagra ev decimaler i definiera namn (utan decimalpunkt) 

                        string width = f.txtLadderWidth.Text;
                        string scale = f.txtLadderScale.Text;
                        string thick = f.txtLadderThickness.Text;
                        string description = f.txtLadderUserText.Text;
                        string position = string.Empty;
                        string drawMode = string.Empty;
                        string entry = string.Empty;

                        // The mode is read back from the dialog rather than from this control,
                        // because the user may switch it there.
                        if (f.radioButton2D.Checked)
                        {
                            drawMode = "2D";
                            position = f.cmbJustification.Text;
                            // A 2D entry has the form WxS:position:2D. For example, width "300.50"
                            // and scale "1.0" give "300.5x1:position:2D".
                            entry = TrimDecimals(width) + "x" + TrimDecimals(scale) + ":" + position + ":" + drawMode;
                        }
                        else
                        {
                            drawMode = "3D";
                            position = f.cmbJustification.Text;
                            string position3d = f.cmbJustification3d.Text;
                            // A 3D entry adds the thickness as a third dimension and appends the
                            // 3D position: WxSxT:position:3D:position3d.
                            entry = TrimDecimals(width) + "x" + TrimDecimals(scale) + "x" + TrimDecimals(thick) + ":" + position + ":" + drawMode + ":" + position3d;
                        }
                        // The description is always the last field, so a complete 2D entry looks
                        // like "300.5x1:position:2D:description".
                        AddItemsLv(new List<string> { entry + ":" + description });
                    }
                    else if (result == DialogResult.Retry)
                    {
                        // Builds exactly the same entry as the OK branch. Only the receiving
                        // method differs: here it is AddItemsLvMod.
                        string width = f.txtLadderWidth.Text;
                        string scale = f.txtLadderScale.Text;
                        string thick = f.txtLadderThickness.Text;
                        string description = f.txtLadderUserText.Text;
                        string position = string.Empty;
                        string drawMode = string.Empty;
                        string entry = string.Empty;

                        if (f.radioButton2D.Checked)
                        {
                            drawMode = "2D";
                            position = f.cmbJustification.Text;
                            entry = TrimDecimals(width) + "x" + TrimDecimals(scale) + ":" + position + ":" + drawMode;
                        }
                        else
                        {
                            drawMode = "3D";
                            position = f.cmbJustification.Text;
                            string position3d = f.cmbJustification3d.Text;
                            entry = TrimDecimals(width) + "x" + TrimDecimals(scale) + "x" + TrimDecimals(thick) + ":" + position + ":" + drawMode + ":" + position3d;
                        }
                        AddItemsLvMod(new List<string> { entry + ":" + description });
                    }
                }
            } 
            else if (PaletteType.ToLower() == "rör")
            {
                // Pipe entries use their own dialog and carry only a radius and a description.
                using (frmAddPipe f = new frmAddPipe())
                {                   

                    f.button1.Visible = false;
                    // No fields are cleared or preset here, unlike the other dialogs, so the
                    // dialog opens with whatever its own setup puts in them.
                    DialogResult result = f.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        string cylRadius = f.txtCylRadius.Text;
                        string cylDescription = f.txtCylDescription.Text;
                        // The pipe entry is radius:description, and the radius is not passed
                        // through TrimDecimals, so it is kept exactly as typed.
                        AddItemsLvPipe(new List<string> { cylRadius + ":" + cylDescription });
                    }
                    else if (result == DialogResult.Retry)
                    {
                        string cylRadius = f.txtCylRadius.Text;
                        string cylDescription = f.txtCylDescription.Text;
                        // Same entry as the OK branch, routed to AddItemsLvPipeMod.
                        AddItemsLvPipeMod(new List<string> { cylRadius + ":" + cylDescription });
                    }
                }
            }
            else
            {
                // Lägga till box eller cyl

                DialogResult result;

                // Declared once, ahead of the branches, and reused by the box and cylinder
                // branches below.
                string boxLength;
                string boxWidth;
                string boxHeight;
                string boxDescription;
                string justification;
                string dim;
                List<string> entries;

                // Index 2 is a box and index 3 a cylinder, each using the non-f dialogs and list
                // methods. Indices 0 and 1 use the f-suffixed dialogs and methods. The same
                // mapping is repeated in toolStripMenuItemAddFromDrawing_Click.
                if (listComponents.SelectedIndex == 2)
                {
                    using (frmAdd3DComponent f = new frmAdd3DComponent())
                    {
                        f.button1.Visible = false;
                        // Fields are cleared and the justification reset to its first item, so
                        // each dialog starts from the same state.
                        f.txtBoxLength.Text = string.Empty;
                        f.txtBoxWidth.Text = string.Empty;
                        f.txtBoxHeight.Text = string.Empty;
                        f.txtBoxDescription.Text = string.Empty;
                        f.cmbJustification3d.SelectedIndex = 0;

                        result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {

                            //Obs!!! Testar tills vidare med att lagra ev decimaler i definiera namn (utan decimalpunkt) 

                            boxLength = f.txtBoxLength.Text;
                            boxWidth = f.txtBoxWidth.Text;
                            boxHeight = f.txtBoxHeight.Text;
                            boxDescription = f.txtBoxDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            // Box dimensions are joined as LxWxH. For example, "1200", "600.0" and
                            // "400.50" give "1200x600x400.5".
                            dim = TrimDecimals(boxLength) + "x" + TrimDecimals(boxWidth) + "x" + TrimDecimals(boxHeight);

                            entries = new List<string>();
                            // A box entry is dims:justification:description and carries no 2D/3D
                            // field, unlike the entries for "stege" and "ränna".
                            entries.Add(dim + ":" + justification + ":" + boxDescription);
                            AddItemsLvBox(entries);
                        }
                        else if (result == DialogResult.Retry)
                        {
                            // Same entry as the OK branch, routed to AddItemsLvBoxMod.
                            boxLength = f.txtBoxLength.Text;
                            boxWidth = f.txtBoxWidth.Text;
                            boxHeight = f.txtBoxHeight.Text;
                            boxDescription = f.txtBoxDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            dim = TrimDecimals(boxLength) + "x" + TrimDecimals(boxWidth) + "x" + TrimDecimals(boxHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + boxDescription);
                            AddItemsLvBoxMod(entries);
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    string cylRadius;
                    string cylHeight;
                    string cylDescription;

                    // The cylinder dialog mirrors the box dialog but has only a radius and a
                    // height.
                    using (frmAddCylComponent f = new frmAddCylComponent())
                    {
                        f.button1.Visible = false;
                        f.txtCylRadius.Text = string.Empty;
                        f.txtCylHeight.Text = string.Empty;
                        f.txtCylDescription.Text = string.Empty;
                        f.cmbJustification3d.SelectedIndex = 0;

                        result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            //Obs!!! Testar tills vidare med att lagra ev decimaler i definiera namn (utan decimalpunkt) 

                            cylRadius = f.txtCylRadius.Text;
                            cylHeight = f.txtCylHeight.Text;
                            cylDescription = f.txtCylDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            // A cylinder has two dimensions joined as RxH. For example, "150.0"
                            // and "2000" give "150x2000".
                            dim = TrimDecimals(cylRadius) + "x" + TrimDecimals(cylHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + cylDescription);
                            // The entry has the form RxH:justification:description.
                            AddItemsLvCyl(entries);
                        }
                        else if (result == DialogResult.Retry)
                        {
                            cylRadius = f.txtCylRadius.Text;
                            cylHeight = f.txtCylHeight.Text;
                            cylDescription = f.txtCylDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            dim = TrimDecimals(cylRadius) + "x" + TrimDecimals(cylHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + cylDescription);
                            // Same entry as the OK branch, routed to AddItemsLvCylMod.
                            AddItemsLvCylMod(entries);
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    // Index 0 is the box case handled through the f-suffixed dialog and list
                    // methods, with the same field reset and entry format as index 2.
                    using (frmAdd3DComponentf f = new frmAdd3DComponentf())
                    {
                        f.button1.Visible = false;
                        f.txtBoxLength.Text = string.Empty;
                        f.txtBoxWidth.Text = string.Empty;
                        f.txtBoxHeight.Text = string.Empty;
                        f.txtBoxDescription.Text = string.Empty;
                        f.cmbJustification3d.SelectedIndex = 0;

                        result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {

                            //Obs!!! Testar tills vidare med att lagra ev decimaler i definiera namn (utan decimalpunkt) 

                            boxLength = f.txtBoxLength.Text;
                            boxWidth = f.txtBoxWidth.Text;
                            boxHeight = f.txtBoxHeight.Text;
                            boxDescription = f.txtBoxDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            dim = TrimDecimals(boxLength) + "x" + TrimDecimals(boxWidth) + "x" + TrimDecimals(boxHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + boxDescription);
                            // The OK result goes to AddItemsLvBoxf, and Retry below goes to
                            // AddItemsLvBoxModf.
                            AddItemsLvBoxf(entries);
                        }
                        else if (result == DialogResult.Retry)
                        {
                            boxLength = f.txtBoxLength.Text;
                            boxWidth = f.txtBoxWidth.Text;
                            boxHeight = f.txtBoxHeight.Text;
                            boxDescription = f.txtBoxDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            dim = TrimDecimals(boxLength) + "x" + TrimDecimals(boxWidth) + "x" + TrimDecimals(boxHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + boxDescription);
                            AddItemsLvBoxModf(entries);
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    string cylRadius;
                    string cylHeight;
                    string cylDescription;

                    // Index 1 is the cylinder case handled through the f-suffixed dialog and
                    // methods, with the same format as index 3.
                    using (frmAddCylComponentf f = new frmAddCylComponentf())
                    {
                        f.button1.Visible = false;
                        f.txtCylRadius.Text = string.Empty;
                        f.txtCylHeight.Text = string.Empty;
                        f.txtCylDescription.Text = string.Empty;
                        f.cmbJustification3d.SelectedIndex = 0;

                        result = f.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            //Obs!!! Testar tills vidare med att lagra ev decimaler i definiera namn (utan decimalpunkt) 

                            cylRadius = f.txtCylRadius.Text;
                            cylHeight = f.txtCylHeight.Text;
                            cylDescription = f.txtCylDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            // Produces RxH exactly as in the index 3 branch.
                            dim = TrimDecimals(cylRadius) + "x" + TrimDecimals(cylHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + cylDescription);
                            // The OK result goes to AddItemsLvCylf, and Retry below goes to
                            // AddItemsLvCylModf.
                            AddItemsLvCylf(entries);
                        }
                        else if (result == DialogResult.Retry)
                        {
                            cylRadius = f.txtCylRadius.Text;
                            cylHeight = f.txtCylHeight.Text;
                            cylDescription = f.txtCylDescription.Text;
                            justification = f.cmbJustification3d.Text;

                            dim = TrimDecimals(cylRadius) + "x" + TrimDecimals(cylHeight);

                            entries = new List<string>();
                            entries.Add(dim + ":" + justification + ":" + cylDescription);
                            AddItemsLvCylModf(entries);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Instead of opening a dialog, this queues a call to a Lisp function chosen by the same
        /// palette type and SelectedIndex rules as the manual handler. SendStringToExecute runs the
        /// string only after this handler has returned, so nothing is added to the list by the time
        /// it exits.
        /// </summary>
        private void toolStripMenuItemAddFromDrawing_Click(object sender, EventArgs e)
        {
            // Cancels any active command first, so the queued Lisp expression is not read as input
            // to that command.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);

            if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
            {
                // Each string is a parenthesised Lisp call followed by a space, which ends the
                // input on the command line. Only "stege" and "ränna" use different functions
                // here.
                if (PaletteType.ToLower() == "stege")
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addsizefromdrawing) ", true, false, false);
                else if (PaletteType.ToLower() == "ränna")
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addsizefromdrawingranna) ", true, false, false);
            }
            else if (PaletteType.ToLower() == "rör")
            {                
                // A "rör" palette uses a single function and has no component index to check.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addpipesizefromdrawing) ", true, false, false);
            }
            else
            {                
                // Uses the same index mapping as the manual path: 2 and 3 use the non-f functions,
                // and 0 and 1 use the f-suffixed ones. Any other index sends nothing.
                if (listComponents.SelectedIndex == 2)
                {                    
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addboxsizefromdrawing) ", true, false, false);
                }
                else if (listComponents.SelectedIndex == 3)
                {                    
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addCylsizefromdrawing) ", true, false, false);
                }
                else if (listComponents.SelectedIndex == 0)
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addboxsizefromdrawingf) ", true, false, false);
                }
                else if (listComponents.SelectedIndex == 1)
                {
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addCylsizefromdrawingf) ", true, false, false);
                }
            }
        }

        /// <summary>
        /// Removes trailing zeros and a trailing decimal point from a number typed as text, so the
        /// dimension strings stay short.
        /// </summary>
        private static string TrimDecimals(string value)
        {
            // The Contains check keeps whole numbers intact: without it, "120" would lose its
            // zero. With a point present, "12.500" becomes "12.5", "12.0" becomes "12." and then
            // "12", and " 3.10 " is trimmed to "3.1". A value with no point is returned untrimmed,
            // spaces included.
            return value.Contains(".") ? value.Trim().TrimEnd('0').TrimEnd('.') : value;
        }
    }
}
