/*
 * Drives the shared CadSession by typing commands and Lisp expressions, then checks the echoed
 * console text. Lines and polylines drawn while IsELCableActive is set get three ELCable xdata
 * calls holding the cable length. A hovered snap point reaches pointFromMonitor only after a
 * ladder or tray call. Each test starts from NEW or clears pointFromMonitor itself, because the
 * session is shared across the "host" collection.
 */
using Xunit;

namespace Tests
{
    /// <summary>Cable tags for drawn lines and snap points for the drawing scripts.</summary>
    [Collection("host")]
    public class DrawingTests
    {
        readonly CadSession session = CadSession.Current;

        /// <summary>
        /// Builds the expected echo for one entity: three xdata calls (SYSTEM:0, CABLE_LENGTH with
        /// the given text, and EXTENDED_CABLE_LENGTH:0), each ending in "\n". For example, handle
        /// "2A" with length "5.00" gives three lines, each starting "(c:xdata_call_from_csharp
        /// &lt;Entity name: 2A&gt; \"ELCable\" ".
        /// </summary>
        static string Tags(string handle, string length)
        {
            string call = "(c:xdata_call_from_csharp <Entity name: " + handle + "> \"ELCable\" ";
            return call + "\"SYSTEM:0\")\n" + call + "\"CABLE_LENGTH:" + length + "\")\n" + call + "\"EXTENDED_CABLE_LENGTH:0\")\n";
        }

        [Fact]
        public void A_line_drawn_while_IsELCableActive_is_set_is_tagged_when_LINE_ends()
        {
            // Carriage returns are dropped so the "\n"-joined expectation matches. The closing
            // !IsELCableActive prints the variable, and the assertion expects that printed value
            // to be 0 once the line has been tagged.
            string output = session.Type("NEW\n(setq IsELCableActive 1)\nLINE 0,0 3,4\n!IsELCableActive").Replace("\r", "");
            // Takes the handle from the text after the first "Handle: " (8 characters long) up to
            // the end of that line.
            string handle = output.Substring(output.IndexOf("Handle: ") + 8).Split('\n')[0];
            // The line from 0,0 to 3,4 is 5 long (a 3-4-5 triangle), written with two decimals as
            // "5.00".
            Assert.EndsWith("Handle: " + handle + "\n" + Tags(handle, "5.00") + "0\n", output);
        }

        [Fact]
        public void A_polyline_is_tagged_with_the_length_of_all_its_segments()
        {
            string output = session.Type("NEW\n(setq IsELCableActive 1)\nPLINE 0,0 3,4 3,10 0,10");
            // The segments are 5 (0,0 to 3,4), 6 (3,4 to 3,10) and 3 (3,10 to 0,10), giving 14,
            // written as "14.00".
            Assert.Contains("\"CABLE_LENGTH:14.00\")", output);
        }

        [Theory]
        [InlineData("(setq IsELCableActive 0)")]
        [InlineData("(setq IsELCableActive nil)")]
        public void Nothing_is_tagged_while_IsELCableActive_is_0_or_nil(string setting)
        {
            string output = session.Type("NEW\n" + setting + "\nLINE 0,0 3,4\nPLINE 0,0 1,1 2,0");
            // Both a LINE and a PLINE were drawn, so finding no "xdata" anywhere shows that
            // neither was tagged.
            Assert.DoesNotContain("xdata", output);
        }

        [Theory]
        [InlineData("(c:el_stege_center)", true)]
        [InlineData("(C:EL_RANNA_VANSTER)", true)]
        [InlineData("(c:EL_Ranna_Hoger_arg \"2D\" 300 60 0 nil \"x\")", true)]
        [InlineData("(c:EL_Stege_center_arg \"3D\" 300 60 100 \"Överkant\" \"x\")", true)]
        [InlineData("(c:el_stege_centerx)", false)]
        [InlineData("(c:el_stege_center_arg)", false)]
        [InlineData("(c:c3dpipearg  32 \"x\")", false)]
        public void A_snapped_point_reaches_pointFromMonitor_only_during_a_ladder_or_tray_call(string firstLine, bool passes)
        {
            // pointFromMonitor is cleared first so that a value left by an earlier test cannot
            // pass. The LINE end at 3,4 is the point to snap to. The value is read after hovering
            // on it and again after moving to the empty spot 7,7, so the snapped point must
            // remain.
            string output = session.Type("(setq pointFromMonitor nil)\nLINE 0,0 3,4\n" + firstLine + "\nHOVER 3,4\n!pointFromMonitor\nHOVER 7,7\n!pointFromMonitor");
            // The cases show that letter case does not matter and that _arg calls pass when given
            // arguments. A longer name, an _arg call with no arguments and a pipe call all leave
            // nil.
            string point = passes ? "(3.0 4.0 0.0)" : "nil";
            Assert.EndsWith(point + "\n" + point + "\n", output.Replace("\r", ""));
        }
    }
}
