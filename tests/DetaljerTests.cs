/*
 * Drives (c:addBlock) through the one shared host session and checks the Detaljer panel's view
 * model directly. The addBlock tests first insert a block with its own INSERT entry, then type
 * (c:addBlock) followed by that block's handle as the next input line, and look for the host's
 * printed text and "[message]" lines. The view-model tests build MainWindowViewModel in process
 * and round-trip it through GblVal's serialisation.
 */
using System.IO;
using System.Linq;
using ExpanderExample;
using iutility;
using Xunit;

namespace Tests
{
    /// <summary>(c:addBlock) and the Detaljer panel's view model; the panel itself is WPF.</summary>
    [Collection("host")]
    public class DetaljerTests
    {
        readonly CadSession session = CadSession.Current;

        /// <summary>
        /// Host.Append prints "Handle: " plus the new entity's ObjectId, so skipping 8 characters,
        /// the length of "Handle: ", leaves just the handle text to type as a pick.
        /// </summary>
        string Insert(string block)
        {
            string output = session.Type("INSERT " + block + " 1,1");
            return output.Substring(output.IndexOf("Handle: ") + 8).Trim();
        }

        [Fact]
        public void A_picked_block_is_found_in_Toolbars_xml_in_any_case_and_handed_to_the_panel()
        {
            string output = session.Type("(c:addBlock)\n" + Insert("ed-620-002"));
            Assert.Contains("Select block reference from the drawing", output);
            // Found: the entry goes on to the panel, which is WPF and fails to load here.
            Assert.Contains("PresentationFramework", output);
            Assert.DoesNotContain("Block details not found", output);
        }

        [Fact]
        public void A_block_that_Toolbars_xml_lacks_is_not_found_and_an_empty_pick_cancels()
        {
            Assert.Contains("[message] Block details not found", session.Type("(c:addBlock)\n" + Insert("ED-999")));

            // The empty second line stands for a pick given no input.
            string cancelled = session.Type("(c:addBlock)\n\n");
            Assert.DoesNotContain("error", cancelled);
            Assert.DoesNotContain("[message]", cancelled);
        }

        [Fact]
        public void LoadItem_adds_to_the_group_of_that_caption_once_and_makes_missing_groups()
        {
            var model = new MainWindowViewModel();
            model.LoadItem("ED-1", "(m1)", "I1", "Kontakt", "620 KRAFT");
            model.LoadItem("ED-2", "(m2)", "I2", "kontakt", "620 Kraft");
            var bound = model.Items;
            model.LoadItem("ED-3", "(m3)", "I3", "Lampa", "Ny grupp");
            // A binding re-reads Items on PropertyChanged and refreshes only for a new list.
            Assert.NotSame(bound, model.Items);

            // Last() being ED-1 shows that the ED-2 call, whose name and caption differ only in
            // case, added nothing to the group.
            ApplicationListItem added = model.Items.Single(i => i.Title == "620 Kraft").ListItems.Last();
            Assert.Equal("ED-1 (m1) I1.bmp Kontakt", added.BlockName + " " + added.Macro + " " + added.iconstring + " " + added.Name);
            Assert.Equal(4, model.Items.Single(i => i.Title == "620 Kraft").ListItems.Count);
            Assert.Equal("ED-3", model.Items.Single(i => i.Title == "Ny grupp").ListItems.Single().BlockName);
        }

        [Fact]
        public void The_panels_export_file_reads_back_with_its_blocks()
        {
            var model = new MainWindowViewModel();
            model.LoadItem("ED-1", "(m1)", "I1", "Kontakt", "Ny grupp");
            // A random name under the temp folder keeps runs from reading each other's files.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + "_detaljer2d.dat");
            GblVal.SerialiseObject(model, file);

            MainWindowViewModel read = GblVal.DeserialiseObject<MainWindowViewModel>(file);
            ApplicationListItem block = read.Items.Single(i => i.Title == "Ny grupp").ListItems.Single();
            Assert.Equal("ED-1 (m1) I1.bmp Kontakt", block.BlockName + " " + block.Macro + " " + block.iconstring + " " + block.Name);
        }
    }
}
