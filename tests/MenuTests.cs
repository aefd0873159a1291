/*
 * Exercises each entry of a palette's context menu the way a user would. The constructor resets
 * the shared session, shows the palettes with C3D and switches the ladder palette to 2D. Dialog
 * answers (Answer, AnswerFile, Reply) are registered before the click that opens the dialog; the
 * first test relies on several answers being used in the order they were registered. Choose clicks
 * a menu entry and returns the captured output. Assertions then compare the Stored lists with the
 * rows that session.Sizes shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalbeLor;
using iutility;
using IxdeRoELCsBrxMgd;
using Xunit;
using static Tests.CadSession;

namespace Tests
{
    /// <summary>The jobs of a palette's context menu, done as a user does them.</summary>
    [Collection("host")]
    public class MenuTests
    {
        /// <summary>
        /// One session serves every test in the "host" collection.
        /// </summary>
        readonly CadSession session = CadSession.Current;
        /// <summary>
        /// The ladder ("Stege") palette and its listSizes view, fetched once per test in the
        /// constructor.
        /// </summary>
        readonly TypeViewerForm ladder;
        readonly ListView list;

        public MenuTests()
        {
            // xUnit creates a new instance for each test, so every test begins by resetting the
            // session, which outlives the instances.
            session.Reset();
            session.Type("C3D");
            ladder = session.Palette("Stege");
            list = Find<ListView>(ladder, "listSizes");
            // Setting 2D makes listsizes2d the list the ladder palette shows and edits.
            session.OnUi(() => Find<RadioButton>(ladder, "radioButton2D").Checked = true);
        }

        string Choose(string entry) { return Choose(ladder, entry); }

        /// <summary>
        /// The entry is looked up in the context menu of the palette's "listSizes" view and clicked
        /// inside session.Do. The output from the click is returned so callers can look for
        /// "[message]" lines.
        /// </summary>
        string Choose(TypeViewerForm palette, string entry)
        {
            return session.Do(() => Menu(Find<ListView>(palette, "listSizes"), entry).PerformClick());
        }

        void Select(int row) { session.OnUi(() => list.Items[row].Selected = true); }

        /// <summary>
        /// The scale is always "60", so every entry built here reads width x 60.
        /// </summary>
        static void Fill(frmAddManual f, string width, string user, Button button)
        {
            f.txtLadderWidth.Text = width;
            f.txtLadderScale.Text = "60";
            f.txtLadderUserText.Text = user;
            button.PerformClick();
        }

        [Fact]
        public void Lagg_till_manuellt_adds_on_OK_once_and_on_Retry_again_but_not_on_Cancel()
        {
            // Four clicks meet these four answers in turn: OK with "300.0", OK with "300", Retry
            // (btnAddNew) with "300", and Cancel with 500/C. Only two equal entries end up stored.
            frmAddManual seen = null;
            session.Answer<frmAddManual>(f => { seen = f; Fill(f, "300.0", "A", f.btnOK); });
            session.Answer<frmAddManual>(f => Fill(f, "300", "A", f.btnOK));
            session.Answer<frmAddManual>(f => Fill(f, "300", "A", f.btnAddNew));
            session.Answer<frmAddManual>(f => Fill(f, "500", "C", f.btnCancel));
            for (int i = 0; i < 4; i++)
                Choose("Lägg till - Manuellt");

            // The first dialog is kept to check its caption, its width label, and that it opened
            // in 2D like the palette.
            Assert.Equal("Ange Stege Parametrar", seen.Text);
            Assert.Equal("Stege Bredd", seen.lblWidth.Text);
            Assert.True(seen.radioButton2D.Checked);
            // The stored form is widthxscale:justification:mode:user text. "300.0" is stored as
            // "300", and Center comes from the dialog because Fill leaves the justification alone.
            Assert.Equal(new[] { "300x60:Center:2D:A", "300x60:Center:2D:A" }, Stored("listsizes2d").Select(i => i.ItemString));
            // The repeated size is shown with " (1)" added, so the two rows can be told apart.
            Assert.Equal(new[] { "300x60", "300x60 (1)" }, session.Sizes(ladder, "listSizes"));
        }

        [Fact]
        public void Lagg_till_manuellt_in_3D_puts_thickness_and_3D_position_in_the_entry()
        {
            TypeViewerForm tray = session.Palette("Ränna");
            session.OnUi(() => Find<RadioButton>(tray, "radioButton3D").Checked = true);
            bool thicknessOpen = false;
            session.Answer<frmAddManual>(f =>
            {
                // Read before filling: the dialog must open in 3D with the thickness box and the
                // 3D justification list enabled.
                thicknessOpen = f.radioButton3D.Checked && f.txtLadderThickness.Enabled && f.cmbJustification3d.Enabled;
                f.txtLadderThickness.Text = "100.50";
                f.cmbJustification.Text = "Höger";
                f.cmbJustification3d.Text = "Underkant";
                Fill(f, "200", "R", f.btnOK);
            });
            Choose(tray, "Lägg till - Manuellt");

            Assert.True(thicknessOpen);
            // The thickness "100.50" is stored as 100.5 after width and scale, followed by Höger,
            // 3D, the 3D position and the user text.
            Assert.Equal(new[] { "200x60x100.5:Höger:3D:Underkant:R" }, Stored("listsizesranna3d").Select(i => i.ItemString));
        }

        [Fact]
        public void Lagg_till_manuellt_adds_pipes_and_each_component_kind()
        {
            // The radius "40.0" is stored in plain form as "40".
            session.Answer<frmAddPipe>(f => { f.txtCylRadius.Text = "40.0"; f.txtCylDescription.Text = "P"; f.btnOK.PerformClick(); });
            Choose(session.Palette("Rör"), "Lägg till - Manuellt");
            Assert.Equal(new[] { "40:P" }, Stored("listsizespipe3d").Select(i => i.ItemString));

            // Kinds 0 and 2 are boxes, 1 and 3 cylinders.
            TypeViewerForm components = session.Palette("ELdetaljer");
            foreach (int kind in new[] { 0, 1, 2, 3 })
            {
                // The kind is selected before each click so that the matching dialog opens. Kinds
                // 0 and 1 go to the lists ending in "f", and kinds 2 and 3 go to the plain box and
                // cylinder lists.
                session.OnUi(() => components.listComponents.SelectedIndex = kind);
                if (kind % 2 == 0)
                    session.Answer<frmAdd3DComponent>(f => { f.txtBoxLength.Text = "1"; f.txtBoxWidth.Text = "2"; f.txtBoxHeight.Text = "3.0"; f.txtBoxDescription.Text = "B"; f.btnOK.PerformClick(); });
                else
                    session.Answer<frmAddCylComponent>(f => { f.txtCylRadius.Text = "4"; f.txtCylHeight.Text = "5"; f.txtCylDescription.Text = "C"; f.btnOK.PerformClick(); });
                Choose(components, "Lägg till - Manuellt");
            }
            // "Överkant" was never typed, so it is the justification the dialogs start with.
            Assert.Equal(new[] { "1x2x3:Överkant:B" }, Stored("listsizesbox3df").Select(i => i.ItemString));
            Assert.Equal(new[] { "4x5:Överkant:C" }, Stored("listsizescyl3df").Select(i => i.ItemString));
            Assert.Equal(new[] { "1x2x3:Överkant:B" }, Stored("listsizesbox3d").Select(i => i.ItemString));
            Assert.Equal(new[] { "4x5:Överkant:C" }, Stored("listsizescyl3d").Select(i => i.ItemString));
        }

        [Fact]
        public void Modifiera_changes_the_selected_row_in_place_on_OK_and_adds_it_on_Retry()
        {
            // OnUi takes a lambda with a result, which is why the selection assignment is
            // returned.
            session.OnUi(() =>
            {
                // Two rows alike: the one to change is found by the Guid in its Tag.
                ladder.AddItemsLvMod(new List<string> { "300x60:Center:2D:A", "300x60:Center:2D:A", "400x60:Vänster:2D:B" });
                return list.Items[1].Selected = true;
            });
            string filled = null;
            // Captures what the dialog was prefilled with from the selected row before the width
            // and user text are changed.
            session.Answer<frmAddManual>(f => { filled = f.txtLadderWidth.Text + " " + f.cmbJustification.Text + " " + f.txtLadderUserText.Text; Fill(f, "350", "A2", f.btnOK); });
            Choose("Modifiera");

            Assert.Equal("300 Center A", filled);
            // The first row stays as it was even though it equals the changed one, and the row
            // order is kept.
            Assert.Equal(new[] { "300x60:Center:2D:A", "350x60:Center:2D:A2", "400x60:Vänster:2D:B" }, Stored("listsizes2d").Select(i => i.ItemString));
            Assert.Equal(new[] { "300x60", "350x60", "400x60" }, session.Sizes(ladder, "listSizes"));

            Select(2);
            // Retry from Modifiera appends a new entry made from row 2, keeping its Vänster
            // justification, and leaves row 2 itself unchanged.
            session.Answer<frmAddManual>(f => Fill(f, "450", "B", f.btnAddNew));
            Choose("Modifiera");
            Assert.Equal("450x60:Vänster:2D:B", Stored("listsizes2d").Last().ItemString);
            Assert.Equal(4, Stored("listsizes2d").Count);

            session.OnUi(() => { list.SelectedItems.Clear(); return 0; });
            // With no row selected, the entry shows a message instead of a dialog.
            Assert.Contains("[message] Välj objekt att redigera", Choose("Modifiera"));
        }

        [Fact]
        public void Modifiera_changes_a_box_and_a_pipe_by_their_rows()
        {
            // The sizes are added through the Lisp functions so that the box and pipe lists each
            // hold one row to modify.
            session.Type("(addBoxSize \"1x2x3:Mitt:B\")\n(addpipeSize \"32:P\")");
            TypeViewerForm components = session.Palette("ELdetaljer");
            session.OnUi(() => Find<ListView>(components, "listSizesC3D").Items[0].Selected = true);
            session.Answer<frmAdd3DComponent>(f => { f.txtBoxHeight.Text = "30"; f.btnOK.PerformClick(); });
            Choose(components, "Modifiera");
            // Only the height changes; the width, length, justification and text come from the
            // row, and Single shows the row was replaced rather than added to.
            Assert.Equal("1x2x30:Mitt:B", Stored("listsizesbox3d").Single().ItemString);

            TypeViewerForm pipes = session.Palette("Rör");
            session.OnUi(() => Find<ListView>(pipes, "listSizesC3DR").Items[0].Selected = true);
            // Retry keeps the row "32:P" and appends "40:P", taking the description from the row.
            session.Answer<frmAddPipe>(f => { f.txtCylRadius.Text = "40.0"; f.btnAddNew.PerformClick(); });
            Choose(pipes, "Modifiera");
            Assert.Equal(new[] { "32:P", "40:P" }, Stored("listsizespipe3d").Select(i => i.ItemString));
        }

        [Fact]
        public void Radera_deletes_the_checked_rows_after_Ja_and_keeps_them_after_Nej()
        {
            session.OnUi(() =>
            {
                // Radera works on the checked row, not the selected one.
                ladder.AddItemsLvMod(new List<string> { "300x60:Center:2D:A", "300x60:Center:2D:A", "400x60:Center:2D:B" });
                return list.Items[1].Checked = true;
            });
            // A right-click is raised first so the menu enables its entries for the rows that are
            // checked now.
            session.Do(() => Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            // Nej on the confirmation dialog leaves all three entries.
            session.Answer<Systeminstallningen>(f => Click(f, "Nej"));
            Choose("Radera");
            Assert.Equal(3, Stored("listsizes2d").Count);

            session.Answer<Systeminstallningen>(f => Click(f, "Ja"));
            Choose("Radera");
            // Only the checked row goes; the other equal row stays.
            Assert.Equal(new[] { "300x60:Center:2D:A", "400x60:Center:2D:B" }, Stored("listsizes2d").Select(i => i.ItemString));
            Assert.Equal(new[] { "300x60", "400x60" }, session.Sizes(ladder, "listSizes"));

            // The entry is still enabled from the last right-click; nothing is checked now.
            Assert.Contains("[message] Välj detalj att radera", Choose("Radera"));
        }

        [Fact]
        public void Export_writes_the_ticked_lists_and_Import_reads_them_back()
        {
            // A random temporary name keeps runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // With nothing stored, Export only reports that nothing was chosen.
            Assert.Contains("[message] Ingen detalj vald för export", Choose("Export - detaljlista"));

            // Four sizes across four lists; the 3D ladder is left unticked below so it must not be
            // written.
            session.Type("(addLadderSize \"300x60:Center:2D:A\")\n(addLadderSize \"400x100x60:Center:3D:Överkant:B\")\n(addpipeSize \"32:P\")\n(addCylSizef \"4x5:Mitt:C\")");
            // OK with nothing ticked gives the same message.
            session.Answer<Form1>(f => Click(f, "OK"));
            Assert.Contains("[message] Ingen detalj vald för export", Choose("Export - detaljlista"));

            session.Answer<Form1>(f =>
            {
                f.listToExport.SetItemChecked(f.listToExport.Items.IndexOf("Stege 2D"), true);
                f.listToExport.SetItemChecked(f.listToExport.Items.IndexOf("Rör"), true);
                f.listToExport.SetItemChecked(f.listToExport.Items.IndexOf("Cirkulärt hål"), true);
                Click(f, "OK");
            });
            // Supplies the path for the save file dialog.
            session.AnswerFile(file);
            Assert.Contains("[message] Export genomförd", Choose("Export - detaljlista"));
            // The written file is read back and flattened to "type mode size" lines, sorted so the
            // order of lists does not matter; for example, "Rör" is written as c3dpipe 3d.
            var written = GblVal.DeserialiseObject<Component3DList>(file);
            Assert.Equal(new[] { "c3dcylhole 3d 4x5:Mitt:C", "c3dpipe 3d 32:P", "stege 2d 300x60:Center:2D:A" },
                written.Components.SelectMany(c => c.List.Select(s => c.ComponentType + " " + c.Drawmode + " " + s)).OrderBy(s => s));

            // Ja adds what is missing; Nej adds all again.
            session.Reset();
            // Two imports with Yes: the second finds everything already present, so each list
            // still holds one entry.
            session.AnswerFile(file);
            session.Reply(DialogResult.Yes);
            string import = Choose("Import - detaljlista");
            Assert.Contains("[message] Import utförd", import);
            session.AnswerFile(file);
            session.Reply(DialogResult.Yes);
            Choose("Import - detaljlista");
            Assert.Equal(new[] { "300x60:Center:2D:A" }, Stored("listsizes2d").Select(i => i.ItemString));
            Assert.Equal(new[] { "32:P" }, Stored("listsizespipe3d").Select(i => i.ItemString));
            Assert.Equal(new[] { "4x5:Mitt:C" }, Stored("listsizescyl3df").Select(i => i.ItemString));
            // The 3D ladder was never exported, so its list stays empty.
            Assert.Empty(Stored("listsizes3d"));

            session.AnswerFile(file);
            // No adds every entry again, doubling the counts to 2.
            session.Reply(DialogResult.No);
            Choose("Import - detaljlista");
            Assert.Equal(2, Stored("listsizes2d").Count);
            Assert.Equal(2, Stored("listsizespipe3d").Count);
        }

        [Fact]
        public void Import_with_Nej_keeps_all_three_sizes_of_a_3D_ladder()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // The file is written directly, with "100.0" as the middle size.
            var ladder3D = new Component3D { ComponentType = "stege", Drawmode = "3d", List = { "400x100.0x60:Center:3D:Överkant:B" } };
            GblVal.SerialiseObject(new Component3DList { Components = new List<Component3D> { ladder3D } }, file);
            session.AnswerFile(file);
            session.Reply(DialogResult.No);
            Choose("Import - detaljlista");
            // After import, all three numbers of the 3D ladder survive in plain form.
            Assert.Equal("400x100x60", Stored("listsizes3d").Single().Dimension);
        }

        [Fact]
        public void Import_refuses_a_file_of_another_kind()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // Well-formed XML with a root element that is not a component list; the message names
            // the file.
            File.WriteAllText(file, "<Toolbars />");
            session.AnswerFile(file);
            Assert.Contains("[message] Ej giltigt filformat " + file, Choose("Import - detaljlista"));
        }

        [Fact]
        public void Valj_alla_bort_alla_and_inverterat_check_the_rows()
        {
            session.Type("(addLadderSize \"100x60:Center:2D:A\")\n(addLadderSize \"200x60:Center:2D:B\")\n(addLadderSize \"300x60:Center:2D:C\")");
            Func<string> checks = () => session.OnUi(() => string.Concat(list.Items.Cast<ListViewItem>().Select(i => i.Checked ? "x" : "-")));
            session.OnUi(() => list.Items[0].Checked = true);
            // Only row 0 was checked, so inverting gives "-xx".
            Choose("Välj Inverterat");
            Assert.Equal("-xx", checks());
            Choose("Välj alla");
            Assert.Equal("xxx", checks());
            Choose("Välj bort alla");
            Assert.Equal("---", checks());
        }

        [Fact]
        public void A_column_click_sorts_by_size_value_and_the_order_outlasts_a_reload()
        {
            session.Type("(addLadderSize \"100x60:Center:2D:A\")\n(addLadderSize \"300x60:Center:2D:B\")\n(addLadderSize \"20x60:Center:2D:C\")\n(addLadderSize \"100x40:Center:2D:D\")");
            // Clicking column 1 once sorts by numeric size in descending order, comparing the
            // second number when the first ties (100x60 before 100x40). "20x60" comes last, which
            // text order would not give. A second click reverses the order.
            session.Do(() => Raise(list, "OnColumnClick", new ColumnClickEventArgs(1)));
            Assert.Equal(new[] { "300x60", "100x60", "100x40", "20x60" }, session.Sizes(ladder, "listSizes"));
            session.Do(() => Raise(list, "OnColumnClick", new ColumnClickEventArgs(1)));
            Assert.Equal(new[] { "20x60", "100x40", "100x60", "300x60" }, session.Sizes(ladder, "listSizes"));
            // The first column is renumbered 1 to 4 in the new order.
            Assert.Equal(new[] { "1", "2", "3", "4" }, session.OnUi(() => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));

            // Leaving the palette and coming back reloads the list, so the order shown must have
            // been stored.
            session.Palette("Rör");
            session.Palette("Stege");
            Assert.Equal(new[] { "20x60", "100x40", "100x60", "300x60" }, session.Sizes(ladder, "listSizes"));
        }

        [Fact]
        public void A_dragged_row_moves_where_it_is_dropped_and_the_order_outlasts_a_reload()
        {
            session.Type("(addLadderSize \"100x60:Center:2D:A\")\n(addLadderSize \"200x60:Center:2D:B\")\n(addLadderSize \"300x60:Center:2D:C\")");
            session.Do(() =>
            {
                ListViewItem dragged = list.Items[2];
                // DragEventArgs carries screen coordinates, so a point just inside the top of row
                // 0 is converted to the screen. Dropping row 2 there puts it first.
                Point onFirstRow = list.PointToScreen(new Point(5, list.Items[0].Bounds.Top + 1));
                Raise(list, "OnDragDrop", new DragEventArgs(new DataObject(dragged), 0, onFirstRow.X, onFirstRow.Y, DragDropEffects.Move, DragDropEffects.Move));
            });
            Assert.Equal(new[] { "300x60", "100x60", "200x60" }, session.Sizes(ladder, "listSizes"));

            session.Palette("Rör");
            session.Palette("Stege");
            Assert.Equal(new[] { "300x60", "100x60", "200x60" }, session.Sizes(ladder, "listSizes"));
        }

        [Fact]
        public void A_right_click_enables_the_entries_that_fit_the_checks_and_the_selection()
        {
            session.Type("(addLadderSize \"100x60:Center:2D:A\")\n(addLadderSize \"200x60:Center:2D:B\")");
            // Reads the enabled state of Sätt in detalj, Modifiera and Radera after a fresh
            // right-click, one character each.
            Func<string> rightClick = () =>
            {
                session.Do(() => Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                return session.OnUi(() => string.Concat(new[] { "Sätt in detalj", "Modifiera", "Radera" }.Select(e => Menu(list, e).Enabled ? "x" : "-")));
            };
            // With nothing selected or checked, all three entries are off.
            Assert.Equal("---", rightClick());
            Select(0);
            // With a selection and no checks, insert and modify are on and delete is off.
            Assert.Equal("xx-", rightClick());
            session.OnUi(() => list.Items[0].Checked = list.Items[1].Checked = true);
            // With two rows checked, only delete is on.
            Assert.Equal("--x", rightClick());
            session.OnUi(() => list.Items[1].Checked = false);
            // With a selection and exactly one row checked, all three entries are on.
            Assert.Equal("xxx", rightClick());
        }
    }
}
