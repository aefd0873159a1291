/*
 * Adds export, import and list-interaction handlers to the TypeViewerForm palette, which keeps its
 * size lists in the shared static GblVal lists: one list per component kind and draw mode. Export
 * asks which kinds to write through a Form1 checklist and a save dialog, then hands the chosen
 * kind names to GblVal.Export. Import reads one XML file, checks that it holds a Component3DList,
 * deserialises it through GblVal.DeserialiseObject, and passes each component's size strings to
 * the AddItemsLv family chosen by its ComponentType and by a Yes/No answer. The mouse and
 * selection handlers enable context-menu items and switch pictures, column headers and loaded
 * sizes according to which GblVal list is non-empty or selected.
 */
using iutility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Resources;
using System.Data;

namespace DalbeLor
{
    public partial class TypeViewerForm : UserControl
    {
        #region Event handlers

        /// <summary>
        /// Double-clicking a size row runs the same execute() as the context-menu command, so both
        /// paths stay identical.
        /// </summary>
        private void listSizes_DoubleClick(object sender, EventArgs e)
        {
            execute();
        }

        #region export

        /// <summary>
        /// Context-menu entry for export; the escape string is queued on the drawing's command line
        /// before the dialogs open.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // Two escape characters are sent to the active AutoCAD document, which cancels any
            // command running there; the second argument activates the document and the last one
            // keeps the string from being echoed.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);
            export();
        }

        /// <summary>
        /// Runs the whole export dialogue: a guard on the global lists, the Form1 checklist, the
        /// save-file dialog, a pass over the checked names, and finally GblVal.Export with the file
        /// name and the collected names.
        /// </summary>
        private void export()
        {
            // Gives up early with a message when every global size list is empty, so neither
            // dialog is shown; a single non-empty list of any kind is enough to continue.
            if (GblVal.listsizes2d.Count == 0 && GblVal.listsizes3d.Count == 0 && 
                GblVal.listsizesranna2d.Count == 0 && GblVal.listsizesranna3d.Count == 0 &&
                GblVal.listsizesbox3d.Count == 0 && GblVal.listsizescyl3d.Count == 0 && 
                GblVal.listsizesbox3df.Count == 0 && GblVal.listsizescyl3df.Count == 0 &&
                GblVal.listsizespipe3d.Count == 0 && GblVal.listsizespipe3d.Count == 0)
            {
                MessageBox.Show("Ingen detalj vald för export");
                return;
            }
            // Form1 is disposed by the using block once the export finishes or returns, so its
            // listToExport checklist is read only while the dialog object is still alive.
            using (Form1 f = new Form1())
            {
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Confirming the dialog with nothing ticked shows the same message as an empty
                    // palette and stops before the save dialog.
                    if (f.listToExport.CheckedItems.Count == 0)
                    {
                        MessageBox.Show("Ingen detalj vald för export");
                        return;
                    }
                    using SaveFileDialog filediag = new SaveFileDialog();
                    filediag.Title = "Export sizes";
                    // The filter pattern doubles as its display text, so only .xml files are
                    // listed, and DefaultExt appends ".xml" when the user types a bare name.
                    filediag.Filter = "*.xml|*.xml";
                    filediag.DefaultExt = "xml";
                    string fileName = string.Empty;
                    // Cancelling the save dialog returns without any message and without exporting
                    // anything.
                    if (filediag.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        fileName = filediag.FileName;
                    }
                    else 
                    {
                        return;
                    }
                    // FileInfo supplies the folder and bare name used to build the per-kind file
                    // names in the branches below.
                    FileInfo fInfo = new FileInfo(fileName);
                    List<string> list = new List<string>();
                    // Walks all items by index rather than CheckedItems so that each checked
                    // entry's display text can be read with GetItemText; names are collected in
                    // list order.
                    for (int i = 0; i < f.listToExport.Items.Count; i++)
                    {
                        if (f.listToExport.GetItemChecked(i))
                        {
                            // The display text is what GblVal.Export receives, so renaming an
                            // entry in Form1 changes what is exported, and it must also keep
                            // matching the lowercase names tested below.
                            string item = f.listToExport.GetItemText(f.listToExport.Items[i]);
                            list.Add(item);
                            
                            // Names are compared after ToLower, so "Stege 2D" and "stege 2d" take
                            // the same branch; a checked name matching none of the branches is
                            // still added to the list but gets no Component3D built here.
                            if (item.ToLower() == "stege 2d")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // Builds a sibling path from the text before the first dot of the
                                // chosen name, e.g. C:\x\sizes.xml gives C:\x\sizes_stege2d.xml,
                                // while my.sizes.xml gives C:\x\my_stege2d.xml.
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_stege2d.xml";
                                try
                                {
                                    // Copies the ItemString of each entry in the 2D ladder list
                                    // into a Component3D tagged "2d" and "stege"; these tags are
                                    // the same strings the import dispatch tests.
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizes2d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "2d";
                                    c3d.ComponentType = "stege";
                                    // The wait cursor set above is reset here on success and again
                                    // in the catch, so a failure in the Select still leaves the
                                    // arrow cursor.
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    // A failure in one kind shows its message and stack trace and
                                    // the loop moves on to the next checked name, so other kinds
                                    // are still handled.
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "stege 3d")
                            {
                                // Same steps as the 2D ladder branch, reading the 3D ladder list
                                // and tagging the component "3d".
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_stege3d.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizes3d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "stege";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "ränna 2d")
                            {
                                // Trough sizes use the type tag "ranna" without the diacritic,
                                // while the file suffix keeps "ränna"; import maps "ranna" back to
                                // the palette name "ränna".
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_ränna2d.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizesranna2d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "2d";
                                    c3d.ComponentType = "ranna";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "ränna 3d")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_ränna3d.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizesranna3d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "ranna";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "rektangulär armatur")
                            {
                                // The rectangular fixture, round fixture, rectangular hole and
                                // circular hole branches read listsizesbox3d, listsizescyl3d,
                                // listsizesbox3df and listsizescyl3df in that order, all as 3D.
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_c3dbox.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizesbox3d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "c3dbox";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "rund armatur")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_c3dcyl.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizescyl3d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "c3dcyl";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "rektangulärt hål")
                            {
                                // The "f" lists belong to the hole kinds; the tag "c3dboxhole"
                                // matches the one import sends to AddItemsLvBoxf and
                                // AddItemsLvBoxModf.
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_c3dboxhole.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizesbox3df.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "c3dboxhole";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "cirkulärt hål")
                            {
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_c3dcylhole.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizescyl3df.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "c3dcylhole";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                            else if (item.ToLower() == "rör")
                            {
                                // Pipe sizes are always 3D and tagged "c3dpipe", the tag import
                                // routes to AddItemsLvPipe and AddItemsLvPipeMod.
                                this.Cursor = Cursors.WaitCursor;
                                string itemFileName = fInfo.Directory.FullName + "\\" + fInfo.Name.Split('.')[0] + "_c3dpipe.xml";
                                try
                                {
                                    Component3D c3d = new Component3D();
                                    c3d.List = GblVal.listsizespipe3d.Select(v => v.ItemString).ToList();
                                    c3d.Drawmode = "3d";
                                    c3d.ComponentType = "c3dpipe";
                                    this.Cursor = Cursors.Arrow;
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Exportej utförd. " + ex.Message + " " + ex.StackTrace);
                                }
                            }
                        }
                    }
                    // Writing is done in one call with every collected name and the file the user
                    // chose; the success message follows even if a branch above reported an error.
                    if (list.Count > 0)
                        GblVal.Export(fileName, list);
                    MessageBox.Show("Export genomförd");
                }
            }
        }

        #endregion
        
        #region import

        /// <summary>
        /// Context-menu entry for import; like export it first cancels any running AutoCAD command
        /// with two escape characters.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute("\u001B\u001B", true, false, false);
            importall();
        }

        /// <summary>
        /// Imports one XML file: it reads it, deserialises it as a Component3DList, asks whether
        /// existing sizes should be replaced, then dispatches each component by its type string.
        /// </summary>
        private void importall()
        {
            using OpenFileDialog f = new OpenFileDialog();
            f.Filter = "*.xml|*.xml";
            f.DefaultExt = "xml";
            f.Multiselect = false;
            // The open dialog starts in GblVal.AppPath and allows a single file.
            f.InitialDirectory = GblVal.AppPath;
            if (f.ShowDialog() == DialogResult.OK)
            {
                string fileName = f.FileName;
                this.Cursor = Cursors.WaitCursor;
                List<string> block2dNames = new List<string>();
                Component3D c3d = new Component3D();
                Component3DList c3dList = new Component3DList();
                try
                {
                    // The whole file is read as text first so that a cheap substring test can
                    // reject other XML before deserialisation is tried.
                    string text = File.ReadAllText(fileName);
                    // Any file whose text contains "Component3DList" anywhere is passed to the
                    // deserialiser; files without it are rejected with the invalid-format message
                    // and nothing is imported.
                    if (text.Contains("Component3DList"))
                    {
                        c3dList = GblVal.DeserialiseObject<Component3DList>(fileName);
                        // A null result from GblVal.DeserialiseObject is treated like a bad
                        // format; the cursor is reset before each early return because the wait
                        // cursor was set above.
                        if (c3dList == null)
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Ej giltigt filformat " + fileName);
                            return;
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Ej giltigt filformat " + fileName);
                        return;
                    }
                } 
                catch (Exception ex) 
                {
                    // Read or deserialise exceptions end the import here, before the replace
                    // question is asked, so the lists stay untouched.
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Ej giltigt filformat " + ex.Message + " " + ex.StackTrace);
                    return;
                }
                // The one answer applies to every component in the file: No selects the Mod
                // variant of each AddItemsLv method, Yes selects the plain one.
                DialogResult dialResult = MessageBox.Show("Vill du ersätta befintlig storlek", "Import", MessageBoxButtons.YesNo);
                try
                {
                    // A Component3D with a non-empty List is dispatched first; only when that
                    // check fails is the Components collection of the deserialised list walked.
                    if (c3d != null && c3d.List != null && c3d.List.Count > 0)
                    {
                        if (c3d.ComponentType == "stege")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvMod(c3d.List, "stege");
                            else
                                AddItemsLv(c3d.List, "stege");
                        }
                        else if (c3d.ComponentType == "ranna")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvMod(c3d.List, "ränna");
                            else
                                AddItemsLv(c3d.List, "ränna");
                        }
                        else if (c3d.ComponentType == "c3dpipe")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvPipeMod(c3d.List);
                            else
                                AddItemsLvPipe(c3d.List);
                        }
                        else if (c3d.ComponentType == "c3dbox")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvBoxMod(c3d.List);
                            else
                                AddItemsLvBox(c3d.List);
                        }
                        else if (c3d.ComponentType == "c3dcyl")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvCylMod(c3d.List);
                            else
                                AddItemsLvCyl(c3d.List);
                        }
                        else if (c3d.ComponentType == "c3dboxhole")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvBoxModf(c3d.List);
                            else
                                AddItemsLvBoxf(c3d.List);
                        }
                        else if (c3d.ComponentType == "c3dcylhole")
                        {
                            if (dialResult == DialogResult.No)
                                AddItemsLvCylModf(c3d.List);
                            else
                                AddItemsLvCylf(c3d.List);
                        }
                        else
                        {
                            // An unknown type string in this branch ends the import with a message
                            // naming that type, and no success message is shown.
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Ej giltigt filformat " + c3d.ComponentType);
                            return;
                        }
                    }
                    else if (c3dList != null && c3dList.Components != null && c3dList.Components.Count > 0)
                    {
                        // Components are applied in file order, and each one calls its AddItemsLv
                        // method straight away, so the ones before a failure are already in the
                        // palette.
                        foreach (Component3D component in c3dList.Components)
                        {
                            // Null entries, which a deserialised list can contain, are skipped
                            // rather than dispatched.
                            if (component == null)
                                continue;
                            // The type strings are compared exactly, with no ToLower, so they must
                            // match the tags written by export: "stege", "ranna", "c3dpipe",
                            // "c3dbox", "c3dcyl", "c3dboxhole" or "c3dcylhole".
                            if (component.ComponentType == "stege")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvMod(component.List, "stege");
                                else
                                    AddItemsLv(component.List, "stege");
                            }
                            else if (component.ComponentType == "ranna")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvMod(component.List, "ränna");
                                else
                                    AddItemsLv(component.List, "ränna");
                            }
                            else if (component.ComponentType == "c3dpipe")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvPipeMod(component.List);
                                else
                                    AddItemsLvPipe(component.List);
                            }
                            else if (component.ComponentType == "c3dbox")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvBoxMod(component.List);
                                else
                                    AddItemsLvBox(component.List);
                            }
                            else if (component.ComponentType == "c3dcyl")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvCylMod(component.List);
                                else
                                    AddItemsLvCyl(component.List);
                            }
                            else if (component.ComponentType == "c3dboxhole")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvBoxModf(component.List);
                                else
                                    AddItemsLvBoxf(component.List);
                            }
                            else if (component.ComponentType == "c3dcylhole")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvCylModf(component.List);
                                else
                                    AddItemsLvCylf(component.List);
                            }
                            else
                            {
                                // An unrecognised type returns from the whole method, not just the
                                // loop, so later components in the same file are not imported.
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + component.ComponentType);
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any AddItemsLv call also ends the import, leaving earlier
                    // components applied and skipping the final success message.
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Import misslyckades " + ex.Message + " " + ex.StackTrace);
                    return;
                }
                // On success the message is shown before the cursor is reset, so the wait cursor
                // stays until the message box is closed.
                MessageBox.Show("Import utförd");
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Multi-file form of the import: one replace question up front, then each chosen file goes
        /// through the same read, format check and dispatch, with per-file failures skipping only
        /// that file.
        /// </summary>
        private void importall_OLD()
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "*.xml|*.xml";
            f.DefaultExt = "xml";
            f.Multiselect = true;
            f.InitialDirectory = GblVal.AppPath;
            if (f.ShowDialog() == DialogResult.OK)
            {
                string[] fileNames = f.FileNames;
                List<string> block2dNames = new List<string>();
                // The replace question comes before any file is read, so it is asked even if every
                // file later turns out to be invalid.
                DialogResult dialResult = MessageBox.Show("Vill du ersätta befintlig storlek?", "Import", MessageBoxButtons.YesNo);
                for (int i = 0; i < fileNames.Length; i++)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Component3D c3d = new Component3D();
                    Component3DList c3dList = new Component3DList();
                    string fileName = fileNames[i];
                    try
                    {
                        string text = File.ReadAllText(fileName);
                        // A file without the list marker, or one that deserialises to null, shows
                        // a message and continues with the next file.
                        if (text.Contains("Component3DList"))
                        {
                            c3dList = GblVal.DeserialiseObject<Component3DList>(fileName);
                            if (c3dList == null)
                            {
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + fileName);
                                continue;
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Arrow;
                            MessageBox.Show("Ej giltigt filformat " + fileName);
                            continue;
                        }
                    } catch (Exception ex) {
                        // Unlike the format checks above, an exception while reading or
                        // deserialising returns from the whole method, so the remaining files are
                        // not processed and no success message appears.
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Ej giltigt filformat " + ex.Message + " " + ex.StackTrace);
                        return;
                    }
                    try
                    {
                        if (c3d != null && c3d.List != null && c3d.List.Count > 0)
                        {
                            if (c3d.ComponentType == "stege")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvMod(c3d.List, "stege");
                                else
                                    AddItemsLv(c3d.List, "stege");
                            }
                            else if (c3d.ComponentType == "ranna")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvMod(c3d.List, "ränna");
                                else
                                    AddItemsLv(c3d.List, "ränna");
                            }
                            else if (c3d.ComponentType == "c3dpipe")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvPipeMod(c3d.List);
                                else
                                    AddItemsLvPipe(c3d.List);
                            }
                            else if (c3d.ComponentType == "c3dbox")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvBoxMod(c3d.List);
                                else
                                    AddItemsLvBox(c3d.List);
                            }
                            else if (c3d.ComponentType == "c3dcyl")
                            {
                                if (dialResult == DialogResult.No)
                                    AddItemsLvCylMod(c3d.List);
                                else
                                    AddItemsLvCyl(c3d.List);
                            }
                            else
                            {
                                // Here an unknown type only skips to the next file, because the
                                // continue applies to the file loop.
                                this.Cursor = Cursors.Arrow;
                                MessageBox.Show("Ej giltigt filformat " + c3d.ComponentType);
                                continue;
                            }
                        }
                        else if (c3dList != null && c3dList.Components != null && c3dList.Components.Count > 0)
                        {
                            foreach (Component3D component in c3dList.Components)
                            {
                                if (component == null)
                                    continue;
                                if (component.ComponentType == "stege")
                                {
                                    // This dispatch knows only the ladder, trough, pipe, box and
                                    // cylinder types; "c3dboxhole" and "c3dcylhole" reach the else
                                    // branch and are reported as invalid.
                                    if (dialResult == DialogResult.No)
                                        AddItemsLvMod(component.List, "stege");
                                    else
                                        AddItemsLv(component.List, "stege");
                                }
                                else if (component.ComponentType == "ranna")
                                {
                                    if (dialResult == DialogResult.No)
                                        AddItemsLvMod(component.List, "ränna");
                                    else
                                        AddItemsLv(component.List, "ränna");
                                }
                                else if (component.ComponentType == "c3dpipe")
                                {
                                    if (dialResult == DialogResult.No)
                                        AddItemsLvPipeMod(component.List);
                                    else
                                        AddItemsLvPipe(component.List);
                                }
                                else if (component.ComponentType == "c3dbox")
                                {
                                    if (dialResult == DialogResult.No)
                                        AddItemsLvBoxMod(component.List);
                                    else
                                        AddItemsLvBox(component.List);
                                }
                                else if (component.ComponentType == "c3dcyl")
                                {
                                    if (dialResult == DialogResult.No)
                                        AddItemsLvCylMod(component.List);
                                    else
                                        AddItemsLvCyl(component.List);
                                }
                                else
                                {
                                    // Inside the foreach the continue moves on to the next
                                    // component of the same file, so one unknown type does not
                                    // stop the rest.
                                    this.Cursor = Cursors.Arrow;
                                    MessageBox.Show("Ej giltigt filformat " + component.ComponentType);
                                    continue;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while applying one file is reported and the loop goes on to
                        // the next file, with the final success message still shown.
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("Import misslyckades " + ex.Message + " " + ex.StackTrace);
                    }
                }
                MessageBox.Show("Import utförd");
                this.Cursor = Cursors.Arrow;
            }
        }
        
        #endregion

        /// <summary>
        /// On a right-click, enables or disables the context-menu commands according to whether the
        /// size list currently shown holds any entries; import stays enabled in every case.
        /// </summary>
        private void listSizes_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                bool hasSizes = false;
                // Palette type is compared in lowercase; ladder and trough pick their 2D or 3D
                // global list from radioButton2D, so the list checked always follows the active
                // mode.
                if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        if (radioButton2D.Checked)
                        {
                            if (GblVal.listsizes2d != null && GblVal.listsizes2d.Count > 0)
                            {
                                hasSizes = true;
                            }
                        }
                        else 
                        {
                            if (GblVal.listsizes3d != null && GblVal.listsizes3d.Count > 0)
                            {
                                hasSizes = true;
                            }
                        }
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        if (radioButton2D.Checked)
                        {
                            if (GblVal.listsizesranna2d != null && GblVal.listsizesranna2d.Count > 0)
                            {
                                hasSizes = true;
                            }
                        }
                        else
                        {
                            if (GblVal.listsizesranna3d != null && GblVal.listsizesranna3d.Count > 0)
                            {
                                hasSizes = true;
                            }
                        }
                    }
                    // With sizes present all four commands are enabled; with none only import
                    // remains, since export, execute and modify need existing sizes.
                    if (hasSizes)
                    {
                        this.importToolStripMenuItem.Enabled = true;
                        this.exportToolStripMenuItem.Enabled = true;
                        this.executeToolStripMenuItem.Enabled = true;
                        this.toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        this.importToolStripMenuItem.Enabled = true;
                        this.exportToolStripMenuItem.Enabled = false;
                        this.executeToolStripMenuItem.Enabled = false;
                        this.toolStripMenuItemModify.Enabled = false;
                    }
                }
                else if (PaletteType.ToLower() == "rör")
                {
                    // Pipes have a single 3D list, so no radio button is consulted.
                    if (GblVal.listsizespipe3d != null && GblVal.listsizespipe3d.Count > 0)
                    {
                        hasSizes = true;
                    }
                    if (hasSizes)
                    {
                        this.importToolStripMenuItem.Enabled = true;
                        this.exportToolStripMenuItem.Enabled = true;
                        this.executeToolStripMenuItem.Enabled = true;
                        this.toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        this.importToolStripMenuItem.Enabled = true;
                        this.exportToolStripMenuItem.Enabled = false;
                        this.executeToolStripMenuItem.Enabled = false;
                        this.toolStripMenuItemModify.Enabled = false;
                    }
                }
                else
                {
                    // Any other palette type is decided by the component selector: index 0 checks
                    // the rectangular-hole list, 1 the circular-hole list, 2 the box list and 3
                    // the cylinder list; with no selection (-1) hasSizes stays false and only
                    // import is enabled.
                    if (listComponents.SelectedIndex == 2)
                    {
                        if (GblVal.listsizesbox3d != null && GblVal.listsizesbox3d.Count > 0)
                        {
                            hasSizes = true;
                        }
                    }
                    else if (listComponents.SelectedIndex == 3)
                    {
                        if (GblVal.listsizescyl3d != null && GblVal.listsizescyl3d.Count > 0)
                        {
                            hasSizes = true;
                        }
                    }
                    else if (listComponents.SelectedIndex == 0)
                    {
                        if (GblVal.listsizesbox3df != null && GblVal.listsizesbox3df.Count > 0)
                        {
                            hasSizes = true;
                        }
                    }
                    else if (listComponents.SelectedIndex == 1)
                    {
                        if (GblVal.listsizescyl3df != null && GblVal.listsizescyl3df.Count > 0)
                        {
                            hasSizes = true;
                        }
                    }
                    if (hasSizes) 
                    {
                        this.importToolStripMenuItem.Enabled = true;
                        this.exportToolStripMenuItem.Enabled = true;
                        this.executeToolStripMenuItem.Enabled = true;
                        this.toolStripMenuItemModify.Enabled = true;
                    }
                    else
                    {
                        this.importToolStripMenuItem.Enabled = true;
                        this.exportToolStripMenuItem.Enabled = false;
                        this.executeToolStripMenuItem.Enabled = false;
                        this.toolStripMenuItemModify.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the picture, the dimension header and the loaded sizes for the selected
        /// component kind; the index-to-kind mapping is the same as in listSizes_MouseDown.
        /// </summary>
        private void listComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 2 and 0 both show the box picture and an AxBxC header but load different
            // lists, the box sizes and the rectangular-hole sizes; 3 and 1 do the same for the
            // cylinder with DxH.
            if (listComponents.SelectedIndex == 2)
            {
                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBox();
            }
            else if (listComponents.SelectedIndex == 3)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCyl();
            }
            else if (listComponents.SelectedIndex == 0)
            {
                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBoxf();
            }
            else if (listComponents.SelectedIndex == 1)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCylf();
            }
        }

        private void listSizesC3D_DoubleClick(object sender, EventArgs e)
        {
            execute();
        }

        private void listSizesC3D_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Does the same switching as listComponents_SelectedIndexChanged and also resets the width
        /// of the third column to 70 for the two box-shaped kinds.
        /// </summary>
        private void listComponents_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (listComponents.SelectedIndex == 2)
            {
                // The cylinder kinds leave the third column's width as it was, so it keeps
                // whatever width it had before.
                listSizesC3D.Columns[2].Width = 70;
                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBox();
            }
            else if (listComponents.SelectedIndex == 3)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCyl();
            }
            else if (listComponents.SelectedIndex == 0)
            {
                listSizesC3D.Columns[2].Width = 70;
                picture3DBox.Visible = true;
                picture3DCyl.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension AxBxC";
                LoadItemsBoxf();
            }
            else if (listComponents.SelectedIndex == 1)
            {
                picture3DBox.Visible = false;
                picture3DCyl.Visible = true;
                listSizesC3D.Columns[1].Text = "Dimension DxH";
                LoadItemsCylf();
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so this setup runs whenever the
        /// button's state flips.
        /// </summary>
        private void radioButton2Ddetaljer_CheckedChanged(object sender, EventArgs e)
        {
            // Creates any missing box, cylinder and hole lists so that later Count checks, such as
            // those in listSizes_MouseDown, never meet a null list.
            if (GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            if (GblVal.listsizesbox3df == null)
            {
                GblVal.listsizesbox3df = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3df == null)
            {
                GblVal.listsizescyl3df = new List<ComponentItem>();
            }
            // Shows the ladder group box and the detail panel while hiding the pipe group, the
            // ladder mode group and the 3D component group.
            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = false;
            group3DComp.Visible = false;
            detaljer3Dpanel.Visible = true;
            LoadBlockLibrary();
        }

        /// <summary>
        /// Only the box and cylinder lists are created here; the hole lists are left as they are.
        /// </summary>
        private void radioButton3Ddetaljer_CheckedChanged(object sender, EventArgs e)
        {
            if (GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            // Differs from the 2D handler by showing group3DComp instead of detaljer3Dpanel and by
            // not calling LoadBlockLibrary.
            groupBoxPipe.Visible = false;
            LadderGroupBox.Visible = true;
            ladderModeGroup.Visible = false;
            group3DComp.Visible = true;
            detaljer3Dpanel.Visible = false;
        }

        /// <summary>
        /// Loads a bitmap resource by numeric id from a module file and returns a managed copy, or
        /// null when the module or resource cannot be loaded.
        /// </summary>
        private Bitmap GetBitmapFromResources(string FilePath, int resourcesID)
        {
            // The module handle is released in the finally block on every path, including the
            // early return inside try.
            IntPtr hInst = NativeMethods.LoadLibrary(FilePath);
            Bitmap bmp = null;
            IntPtr IcoBmpHandle = IntPtr.Zero;
            try
            {
                if (!hInst.Equals(IntPtr.Zero))
                {
                    IcoBmpHandle = NativeMethods.LoadBitmap(hInst, resourcesID);
                    if (!IcoBmpHandle.Equals(IntPtr.Zero))
                    {
                        // Image.FromHbitmap makes a managed copy, which is why the GDI handle can
                        // be deleted in finally without invalidating the returned Bitmap.
                        bmp = Image.FromHbitmap(IcoBmpHandle);
                    }
                    // Returning from inside try still runs the finally block, so both native
                    // handles are released before the caller gets the bitmap.
                    return bmp;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Handles are released in reverse order of loading, the bitmap before the module
                // it came from.
                if (!IcoBmpHandle.Equals(IntPtr.Zero))
                {
                    NativeMethods.DeleteObject(IcoBmpHandle);
                }
                if (!hInst.Equals(IntPtr.Zero))
                {
                    NativeMethods.FreeLibrary(hInst);
                }
            }
            // Reached when the module fails to load or an exception is swallowed; bmp is then null
            // unless the copy had already been made.
            return bmp;
        }

        private void LoadBlockLibrary()
        {
        }

        private void detaljer2Dr3D_Enter(object sender, EventArgs e)
        {

        }

        private void TypeViewerForm_Resize(object sender, EventArgs e)
        {

        }

        private void listSizes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
