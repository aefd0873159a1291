/*
 * Covers the Lisp add functions, the C3D palettes and inserting a selected size through the shared
 * CadSession. The constructor resets the session, shows the palettes with C3D and sets the ladder
 * palette to 2D. One test instead starts separate host processes under mono in a new temporary
 * folder. It feeds them commands on standard input to check that sizes written to components.xml
 * are still there after a second start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalbeLor;
using iutility;
using Xunit;
using static Tests.CadSession;

namespace Tests
{
    /// <summary>eiutility's start and stop, C3D, the Lisp add functions and inserting a size.</summary>
    [Collection("host")]
    public class SizeTests
    {
        /// <summary>
        /// One session serves every test in the "host" collection.
        /// </summary>
        readonly CadSession session = CadSession.Current;

        public SizeTests()
        {
            session.Reset();
            session.Type("C3D");
            session.OnUi(() => Find<RadioButton>(session.Palette("Stege"), "radioButton2D").Checked = true);
        }

        /// <summary>Runs the host program in folder with input on its command line.</summary>
        static string RunHost(string folder, string input)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Runs mono with CadHost.exe and the two DLLs, each given as a quoted full path from
            // the test binary folder, so the working directory can be elsewhere.
            var start = new ProcessStartInfo("mono", string.Join(" ", new[] { "CadHost.exe", "ixderoelui.dll", "eiutility.dll" }.Select(f => "\"" + Path.Combine(bin, f) + "\"")))
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // MONO_IOMAP=all makes Mono ignore case and backslashes in file paths.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process host = Process.Start(start))
            {
                host.StandardInput.Write(input);
                // Closing standard input ends the host's input after the given commands.
                host.StandardInput.Close();
                // The whole output is read before WaitForExit so a full output pipe cannot leave
                // both processes waiting.
                string output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void Sizes_outlast_a_restart_through_components_xml()
        {
            // The config's configPath is ".", the folder the host starts in.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // No C3D: the add functions make the palettes hidden.
            Assert.Equal(string.Empty, RunHost(folder, "(addLadderSize \"300x60:Center:2D:Kabelstege\")\n(addpipeSize \"32:Vatten\")\nQUIT\n"));
            // The second run only quits, so the sizes read below must have survived loading and
            // saving again.
            RunHost(folder, "QUIT\n");

            var saved = GblVal.DeserialiseObject<Component3DList>(Path.Combine(folder, "components.xml"));
            Assert.Equal(new[] { "300x60:Center:2D:Kabelstege" }, saved.Components.Single(c => c.ComponentType == "stege" && c.Drawmode == "2d").List);
            Assert.Equal(new[] { "32:Vatten" }, saved.Components.Single(c => c.ComponentType == "c3dpipe").List);
            // The file holds nine component lists, not just the two that have entries.
            Assert.Equal(9, saved.Components.Count);
        }

        [Fact]
        public void C3D_shows_the_four_palettes_and_a_tab_click_reloads_its_palette()
        {
            TabControl tabs = session.Tabs();
            Assert.True(session.OnUi(() => tabs.FindForm().Visible));
            Assert.Equal(new[] { "Stege", "Ränna", "Rör", "ELdetaljer" }, session.OnUi(() => tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));

            session.Do(() => tabs.SelectedIndex = 0);
            // Adds to the stored pipe list directly, so the Rör palette can only show it after it
            // reloads.
            Stored("listsizespipe3d").Add(new ComponentItem { ItemString = "40:Avlopp" });
            // Selecting the Rör tab reloads its palette, and the new size appears as "40".
            session.Do(() => tabs.SelectedIndex = 2);
            Assert.Equal(new[] { "40" }, session.Sizes(session.Palette("Rör"), "listSizesC3DR"));
        }

        [Theory]
        [InlineData("addLadderSize", "300.0x60:Center:2D:Kabelstege", "listsizes2d", "300x60:Center:2D:Kabelstege")]
        [InlineData("addLadderSizeRanna", "200x50.50x3000:Vänster:3D:Överkant:Ränna", "listsizesranna3d", "200x50.5x3000:Vänster:3D:Överkant:Ränna")]
        [InlineData("addpipeSize", "32.50:Vatten", "listsizespipe3d", "32.5:Vatten")]
        [InlineData("addBoxSize", "100.0x200x50:Överkant:Armatur", "listsizesbox3d", "100x200x50:Överkant:Armatur")]
        [InlineData("addCylSize", "80x200.0:Mitt:Rund", "listsizescyl3d", "80x200:Mitt:Rund")]
        [InlineData("addBoxSizef", "10x20x30.0:Mitt:Hål", "listsizesbox3df", "10x20x30:Mitt:Hål")]
        [InlineData("addCylSizef", "50.0x60:Mitt:Cirkel", "listsizescyl3df", "50x60:Mitt:Cirkel")]
        public void An_added_size_is_stored_once_in_its_plain_form(string function, string size, string list, string stored)
        {
            // The size is added twice as given and once already in plain form, and exactly one
            // entry is expected. This shows duplicates are found after trailing zeros are dropped:
            // for example, "32.50" becomes "32.5" and "300.0" becomes "300".
            session.Type($"({function} \"{size}\")\n({function} \"{size}\")\n({function} \"{stored}\")");
            Assert.Equal(new[] { stored }, Stored(list).Select(i => i.ItemString));
        }

        [Fact]
        public void ELdetaljer_shows_the_kind_of_the_size_added_last()
        {
            session.Type("(addCylSizef \"50x60:Mitt:Hål\")");
            TypeViewerForm palette = session.Palette("ELdetaljer");
            // Index 1 is the kind whose sizes go to listsizescyl3df, so the palette follows the
            // last addition.
            Assert.Equal(1, session.OnUi(() => palette.listComponents.SelectedIndex));
            Assert.Equal(new[] { "50x60" }, session.Sizes(palette, "listSizesC3D"));
        }

        [Fact]
        public void Satt_in_detalj_and_a_double_click_send_the_drawing_call_of_the_selected_size()
        {
            session.Type("(addLadderSize \"300x60:Center:2D:Kabelstege\")");
            var list = Find<ListView>(session.Palette("Stege"), "listSizes");
            // For a 2D ladder, the call carries width 300, scale 60, then 0 and nil in place of
            // the 3D values, then the user text.
            string call = "Command: (c:EL_Stege_center_arg \"2D\" 300 60 0 nil \"Kabelstege\")";

            session.OnUi(() => list.Items[0].Selected = true);
            string output = session.Do(() => Menu(list, "Sätt in detalj").PerformClick());
            Assert.Contains(call, output);
            // The host answers the call with a missing-function error, which the test accepts,
            // because only the sent call is checked.
            Assert.Contains("; error: no function definition: C:EL_STEGE_CENTER_ARG", output);
            // A double-click's events, as the list view gets them: its check box stays as it was.
            Assert.Contains(call, session.Do(() =>
            {
                Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                list.Items[0].Checked = true;
                Raise(list, "OnDoubleClick", EventArgs.Empty);
                Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            }));
            // The check set between mouse-down and double-click is undone, so the row reads
            // unchecked afterwards.
            Assert.False(session.OnUi(() => list.Items[0].Checked));

            session.OnUi(() => { list.SelectedItems.Clear(); return 0; });
            output = session.Do(() => Menu(list, "Sätt in detalj").PerformClick());
            // With no selection, a message is shown and no drawing call is sent.
            Assert.Contains("[message] Välj detalj att utföra", output);
            Assert.DoesNotContain("(c:EL_", output);
        }

        [Theory]
        [InlineData("Stege", -1, "(addLadderSize \"400x100x60:Höger:3D:Överkant:Stor\")", "listSizes", "(c:EL_Stege_Hoger_arg \"3D\" 400 100 60 \"Överkant\" \"Stor\")")]
        [InlineData("Ränna", -1, "(addLadderSizeRanna \"200x50:Vänster:2D:Ränna\")", "listSizes", "(c:EL_Ranna_Vanster_arg \"2D\" 200 50 0 nil \"Ränna\")")]
        [InlineData("Rör", -1, "(addpipeSize \"32.5:Vatten\")", "listSizesC3DR", "(c:c3dpipearg  32.5 \"Vatten\")")]
        [InlineData("ELdetaljer", 2, "(addBoxSize \"100x200x50:Överkant:Armatur\")", "listSizesC3D", "(c:c3dboxarg  100 200 50 \"Överkant\" \"Armatur\")")]
        [InlineData("ELdetaljer", 3, "(addCylSize \"80x200:Mitt:Rund\")", "listSizesC3D", "(c:c3dcylinderarg  80 200 \"Mitt\" \"Rund\")")]
        [InlineData("ELdetaljer", 0, "(addBoxSizef \"10x20x30:Mitt:Hål\")", "listSizesC3D", "(c:c3dboxargf  10 20 30 \"Mitt\" \"Hål\")")]
        [InlineData("ELdetaljer", 1, "(addCylSizef \"50x60:Underkant:Cirkel\")", "listSizesC3D", "(c:c3dcylinderargf  50 60 \"Underkant\" \"Cirkel\")")]
        public void Each_kind_inserts_with_its_own_drawing_call(string caption, int component, string add, string listName, string call)
        {
            TypeViewerForm palette = session.Palette(caption);
            session.Type(add);
            session.OnUi(() =>
            {
                // On the ladder and tray palettes, the 2D or 3D switch is set from the entry so
                // the new size is listed. On ELdetaljer, the kind is selected.
                if (listName == "listSizes")
                    Find<RadioButton>(palette, add.Contains(":3D:") ? "radioButton3D" : "radioButton2D").Checked = true;
                if (component >= 0)
                    palette.listComponents.SelectedIndex = component;
                return Find<ListView>(palette, listName).Items[0].Selected = true;
            });
            // Each kind has its own call: the justification picks the ladder or tray function
            // (Höger, Vänster), and a 3D ladder sends all three numbers and its position where 2D
            // sends 0 and nil.
            Assert.Contains("Command: " + call, session.Do(() => Raise(Find<ListView>(palette, listName), "OnDoubleClick", EventArgs.Empty)));
        }

        [Theory]
        [InlineData("Stege", -1, "(addsizefromdrawing)")]
        [InlineData("Ränna", -1, "(addsizefromdrawingranna)")]
        [InlineData("Rör", -1, "(addpipesizefromdrawing)")]
        [InlineData("ELdetaljer", 0, "(addboxsizefromdrawingf)")]
        [InlineData("ELdetaljer", 1, "(addCylsizefromdrawingf)")]
        [InlineData("ELdetaljer", 2, "(addboxsizefromdrawing)")]
        [InlineData("ELdetaljer", 3, "(addCylsizefromdrawing)")]
        public void Lagg_till_fran_modell_sends_the_palettes_Lisp_call(string caption, int component, string call)
        {
            TypeViewerForm palette = session.Palette(caption);
            if (component >= 0)
                session.OnUi(() => palette.listComponents.SelectedIndex = component);
            var list = Find<ListView>(palette, "listSizes");
            // The call is expected on a line of its own. On ELdetaljer, the selected kind decides
            // which call is sent.
            Assert.Contains("Command: " + call + Environment.NewLine, session.Do(() => Menu(list, "Lägg till från modell").PerformClick()));
        }

        [Fact]
        public void The_2D_3D_switch_and_the_component_list_show_the_matching_sizes()
        {
            session.Type("(addLadderSize \"300x60:Center:2D:A\")\n(addLadderSize \"400x100x60:Center:3D:Överkant:B\")\n(addBoxSize \"1x2x3:Mitt:Box\")\n(addCylSize \"4x5:Mitt:Cyl\")");
            TypeViewerForm ladder = session.Palette("Stege");
            session.OnUi(() => Find<RadioButton>(ladder, "radioButton3D").Checked = true);
            // In 3D, only the 3D ladder is listed, and switching back to 2D shows only the 2D
            // ladder.
            Assert.Equal(new[] { "400x100x60" }, session.Sizes(ladder, "listSizes"));
            session.OnUi(() => Find<RadioButton>(ladder, "radioButton2D").Checked = true);
            Assert.Equal(new[] { "300x60" }, session.Sizes(ladder, "listSizes"));

            TypeViewerForm components = session.Palette("ELdetaljer");
            session.OnUi(() => components.listComponents.SelectedIndex = 2);
            // Kind 2 lists box sizes and kind 3 lists cylinder sizes.
            Assert.Equal(new[] { "1x2x3" }, session.Sizes(components, "listSizesC3D"));
            session.OnUi(() => components.listComponents.SelectedIndex = 3);
            Assert.Equal(new[] { "4x5" }, session.Sizes(components, "listSizesC3D"));
        }

        [Fact]
        public void A_repeated_size_is_counted_in_its_row_and_inserted_without_the_count()
        {
            TypeViewerForm palette = session.Palette("Stege");
            var list = Find<ListView>(palette, "listSizes");
            session.OnUi(() =>
            {
                palette.AddItemsLvMod(new List<string> { "300x60:Center:2D:A", "300x60:Center:2D:A", "300x60:Center:2D:B" });
                return list.Items[1].Selected = true;
            });
            // Only the second of two fully equal rows gets " (1)"; the third row differs only in
            // user text and gets no number.
            Assert.Equal(new[] { "300x60", "300x60 (1)", "300x60" }, session.Sizes(palette, "listSizes"));
            // Inserting from the numbered row sends 300 60 and "A", with no count.
            Assert.Contains("Command: (c:EL_Stege_center_arg \"2D\" 300 60 0 nil \"A\")", session.Do(() => Menu(list, "Sätt in detalj").PerformClick()));
        }
    }
}
