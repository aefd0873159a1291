/*
 * Holds the state behind a color selector list: the selected color string, a growing list of
 * AcadColor entries, and conversions between color index numbers, "r,g,b" triples and display
 * names. Setting ColorString to a value containing "Select" calls ShowColorDlg. That method runs a
 * native dialog through one of two DLL imports and turns its return code and text into "ByLayer",
 * "ByBlock", "Color n" or "r,g,b". Each new triple or index name is inserted into MyAcadColors
 * just before its last item. GetAcadColor does the same normalizing for strings that come from
 * elsewhere and grows the same list, while Reload swaps in a fresh AcadColors and raises
 * PropertyChanged so bound views reread it. The static members getApproxIndex, ColorOf and IndexOf
 * use only their arguments and built-in tables, mapping between index numbers 0 to 256 and RGB
 * values.
 */
using Teigha.Colors;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.ComponentModel;
using Color = System.Drawing.Color;

namespace PelviRen
{
    /// <summary>
    /// Provides the properties and methods to support a Color Conbobox.
    /// The properties
    ///    1> ColorString as string type with the color string.
    ///    2> Acadcolors 
    /// The methods
    ///    1> getAcadColor which return's an approx to acad color.
    /// The events:
    ///    1> Color changed event to notify other classes on color change.
    /// </summary>
    [Serializable]
    public class ColorViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Binds the VShowColorDialog export of the 64-bit library with cdecl calling and ANSI
        /// string marshalling. ShowColorDlg passes an empty StringBuilder, reads its text after the
        /// call and branches on the returned int. SuppressUnmanagedCodeSecurity skips the runtime's
        /// permission stack walk on each call.
        /// </summary>
        [DllImport("IxdeRoVVS64.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VShowColorDialog")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int VShowColorDialog64(System.Text.StringBuilder var);


        /// <summary>
        /// Same export and signature as VShowColorDialog64 but taken from the 32-bit library.
        /// ShowColorDlg calls exactly one of the two per dialog, chosen by
        /// GblVal.Is64BitOperatingSystem. Because DllImport resolves a library on its first call,
        /// only the library for the branch taken is loaded.
        /// </summary>
        [DllImport("IxdeRoVVS32.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "VShowColorDialog")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int VShowColorDialog32(System.Text.StringBuilder var);

        public string Id { get; set; }

        /// <summary>
        /// Shared by GetAcadColor and ShowColorDlg, which both insert entries into it, and replaced
        /// as a whole by Reload. No method here removes single entries, so everything added during
        /// a session stays until Reload runs.
        /// </summary>
        private AcadColors _myAcadColors = new AcadColors();
        /// <summary>
        /// Set to true only while the ColorString setter is inside its ShowColorDlg call. A nested
        /// ColorString assignment made during that call, even one containing "Select", is then
        /// treated as plain text and does not open a second dialog. The setter clears the flag
        /// again after every change that passes its initial null and equality check.
        /// </summary>
        private bool _showingColorDlg = false;

        public ColorViewModel()
        {
        }

        /// <summary>
        /// Gets the acad colors.
        /// </summary>
        /// <value>
        /// The acad colors.
        /// </value>
        public AcadColors MyAcadColors
        {
            get
            {
                // Hands out the current list instance itself. After Reload this getter returns a
                // new instance, while a reference obtained earlier still points at the old list,
                // which no longer receives inserts.
                return _myAcadColors;
            }
        }

        /// <summary>
        /// The value and its fallback both start as "Red".
        /// </summary>
        string _colorString = "Red";
        /// <summary>
        /// Last value the setter accepted. The setter restores _colorString from it when the dialog
        /// yields an empty result. It changes only on acceptance, never on fallback.
        /// </summary>
        string previousColorString = "Red";
        /// <summary>
        /// Gets or sets the color. Returns a Color string.
        /// If its a aciindex returns a Color 1..255
        /// if its a byblock returns ByBlock
        /// if its a bylayer returns ByLayer
        /// and for other custom color returns 255,0,255
        /// </summary>
        /// <value>
        /// The color string.
        /// </value>
        public string ColorString
        {
            get
            {
                return _colorString;
            }
            set
            {
                // A null value, or one equal to the current string by ordinal comparison, returns
                // at once with no dialog and no PropertyChanged. After a dialog run the stored
                // value is the dialog result or the fallback, so choosing the "Select" entry again
                // still differs from it and reopens the dialog.
                if (value != null && _colorString != value)
                {
                    string tempColorString = value;
                    // Any value containing "Select" (case-sensitive, anywhere in the text) is a
                    // request to open the dialog, and its text is replaced by whatever
                    // ShowColorDlg returns. For example, "Select Color..." becomes "Color 30" when
                    // the dialog returns code 1 with text "30". It becomes an empty string when
                    // the dialog returns code -1 or 3.
                    if (!_showingColorDlg && value.Contains("Select"))
                    {
                        _showingColorDlg = true;
                        // ShowColorDlg inserts the chosen color into MyAcadColors before this
                        // setter stores the name. A selector bound to that list can therefore
                        // already find the new entry when PropertyChanged is raised below.
                        tempColorString = ShowColorDlg();
                    }
                    // Cleared here rather than only inside the dialog branch, so the flag is false
                    // after every change that passes the first check, including ones that never
                    // opened a dialog.
                    _showingColorDlg = false;
                    // Non-empty text becomes both the current and the fallback value, whether it
                    // was typed, picked from the list or returned by the dialog. The text is
                    // stored as given, and nothing here checks that it names a real color.
                    if (!String.IsNullOrEmpty(tempColorString))
                    {
                        previousColorString = tempColorString;
                        _colorString = tempColorString;
                        // Raised only after both fields hold the new value, so a handler reading
                        // ColorString sees the accepted text.
                        NotifyPropertyChanged("ColorString");
                    }
                    else
                    {
                        // On an empty result the value falls back to the last accepted string and
                        // PropertyChanged still fires, so a bound selector moves off the "Select"
                        // entry it was just set to. Until one value has been accepted, that is the
                        // initial "Red".
                        _colorString = previousColorString;
                        NotifyPropertyChanged("ColorString");
                    }
                }
            }
        }

        public Action<string, string> delColorChanged { get; set; }

        /// <summary>
        /// Normalizes a color string to the display form the selector uses and inserts a matching
        /// AcadColor into MyAcadColors for triples and index names not seen before. It accepts
        /// ByLayer/ByBlock, the seven basic color names, "r,g,b" triples and "Color n" with n from
        /// 0 to 256. Comparisons go through ToLower, so case does not matter except for the "Color
        /// " prefix stripped further down. A null argument throws on the first ToLower call.
        /// </summary>
        public string GetAcadColor(string color)
        {
            // Each test lowers the input again, so "BYLAYER", "ByLayer" and "bylayer" all return
            // the canonical "ByLayer". ByLayer and ByBlock never add anything to the list.
            if (color.ToLower() == "bylayer")
                return "ByLayer";
            if (color.ToLower() == "byblock")
                return "ByBlock";
            // The seven basic names are returned exactly as passed, casing included: "RED" comes
            // back as "RED", not "Red". No list entry is added for them.
            if (color.ToLower() == "red" || color.ToLower() == "yellow" || color.ToLower() == "green" || color.ToLower() == "cyan" || color.ToLower() == "blue" || color.ToLower() == "magenta" || color.ToLower() == "white")
                return color;
            // Any string containing a comma is taken as a triple. It needs at least three
            // comma-separated parts; with fewer, Split(',')[2] throws IndexOutOfRangeException.
            if (color.ToLower().Contains(","))
            {
                // Rebuilds the string from the first three parts only, so "10,20,30,40" becomes
                // "10,20,30". The parts are copied as text, so "010,20,30" keeps its leading zero
                // and is a different list key from "10,20,30".
                string rgb = String.Format("{0},{1},{2}", color.Split(',')[0], color.Split(',')[1], color.Split(',')[2]);
                string index = rgb;
                switch (index)
                {
                    case "1":
                        {
                            index = "Red";
                            break;
                        }
                    case "2":
                        {
                            index = "Yellow";
                            break;
                        }
                    case "3":
                        {
                            index = "Green";
                            break;
                        }
                    case "4":
                        {
                            index = "Cyan";
                            break;
                        }
                    case "5":
                        {
                            index = "Blue";
                            break;
                        }
                    case "6":
                        {
                            index = "Magenta";
                            break;
                        }
                    case "7":
                        {
                            index = "White";
                            break;
                        }
                    case "0":
                        {
                            index = "ByBlock";
                            break;
                        }
                    case "256":
                        {
                            index = "ByLayer";
                            break;
                        }
                }
                if (!index.Contains(","))
                {
                    rgb = String.Format("Color {0}", index);
                }
                else
                {
                    rgb = index;
                }
                // MyAcadColors is searched by the display string. Only when that string is absent
                // is a new AcadColor built and inserted at Count - 1, just before the current last
                // entry, which therefore stays last. Passing the same triple again later adds
                // nothing.
                if (!_myAcadColors.Contains(rgb))
                    _myAcadColors.Insert(_myAcadColors.Count - 1, new AcadColor(rgb, System.Convert.ToByte(color.Split(',')[0]), System.Convert.ToByte(color.Split(',')[1]), System.Convert.ToByte(color.Split(',')[2])));
                // Returns the three-part triple, for example "10,20,30" for the input "10,20,30".
                return rgb;
            }
            else
            {
                // These fixed names map straight to display names and add nothing to the list.
                // "color 255" is white in the palette and returns "White", as "color 7" does.
                if (color.ToLower() == "color 1" || color.ToLower() == "color 2" || color.ToLower() == "color 3" || color.ToLower() == "color 4" || color.ToLower() == "color 5" || color.ToLower() == "color 6" || color.ToLower() == "color 7" || color.ToLower() == "color 0" || color.ToLower() == "color 256" || color.ToLower() == "color 255")
                {
                    // The switch compares the lowered text, so "COLOR 5" and "color 5" both give
                    // "Blue".
                    switch (color.ToLower())
                    {
                        case "color 1":
                            return "Red";

                        case "color 2":
                            return "Yellow";

                        case "color 3":
                            return "Green";

                        case "color 4":
                            return "Cyan";

                        case "color 5":
                            return "Blue";

                        case "color 6":
                            return "Magenta";

                        case "color 7":
                        case "color 255":
                            return "White";

                        case "color 0":
                            return "ByBlock";

                        case "color 256":
                            return "ByLayer";

                    }
                    return color;
                }
                else
                {
                    // Everything else is read as an index name. Replace is case-sensitive, so only
                    // the exact prefix "Color " is removed: "Color 30" gives 30. "color 30" keeps
                    // its prefix, and Convert.ToInt16 then throws FormatException, as it does for
                    // any other text such as "Purple".
                    short colorIndex = Convert.ToInt16(color.Replace("Color ", string.Empty));
                    // Convert.ToByte accepts only 0 to 255. The numbers 0 to 7, 255 and 256 were
                    // already answered by the fixed-name branch above, and any number outside 0 to
                    // 255, such as "Color 300", throws OverflowException here.
                    byte index = System.Convert.ToByte(colorIndex);
                    // LookUpRgb returns the palette color for the index packed into one int, which
                    // the shifts below take apart as blue in the low byte, green in the next byte
                    // and red above them.
                    int rgb = Teigha.Colors.EntityColor.LookUpRgb(index);
                    // For example, a packed value of 0x00FF8040 gives blue 0x40 = 64, green 0x80 =
                    // 128 and red 0xFF = 255. red keeps any bits above bit 23, but the (byte)
                    // casts at the insert keep only the low eight bits of each part.
                    long blue = rgb & 0xFF;
                    long green = (rgb & 0xFF00) >> 8;
                    long red = (rgb >> 16);
                    // The name is rebuilt from the parsed number, so padded input is normalized:
                    // "Color 030" becomes "Color 30", and that normalized name is the list key.
                    string newname = String.Format("Color {0}", colorIndex);
                    // Uses the same insert-before-last rule as for triples. The new AcadColor
                    // carries the palette RGB looked up for the index.
                    if (!_myAcadColors.Contains(newname))
                        _myAcadColors.Insert(_myAcadColors.Count - 1, new AcadColor(newname, (byte)red, (byte)green, (byte)blue));
                    // Only input that normalizes to one of these names reaches a case here. For
                    // example, "Color 01" is parsed to 1 and rebuilt as "Color 1", so it returns
                    // "Red". Unlike the fixed-name path above, it has already inserted a "Color 1"
                    // entry.
                    switch (newname.ToLower())
                    {
                        case "color 1":
                            return "Red";
                        case "color 2":
                            return "Yellow";
                        case "color 3":
                            return "Green";
                        case "color 4":
                            return "Cyan";
                        case "color 5":
                            return "Blue";
                        case "color 6":
                            return "Magenta";
                        case "color 7":
                        case "color 255":
                            return "White";
                        case "color 0":
                            return "ByBlock";
                        case "color 256":
                            return "ByLayer";
                    }
                    // Any other index returns its normalized name, for example "Color 30".
                    return newname;
                }
            }

        }

        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void NotifyPropertyChanged(string propertyName)
        {
            // Raises PropertyChanged only when a handler is subscribed; with no subscribers the
            // change simply goes unreported. The callers are the ColorString setter and Reload.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raised with "ColorString" by the setter, both on acceptance and on fallback, and with
        /// "MyAcadColors" by Reload. No other property names are used.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copy of the last dialog result. Every return path of ShowColorDlg sets it to the value
        /// it returns, except when the code 2 branch throws. In that case the method returns an
        /// empty string and this property keeps its previous value.
        /// </summary>
        public string colorfromdialog
        { get; set; }

        /// <summary>
        /// Shows the color DLG.
        /// </summary>
        /// <returns></returns>
        public string ShowColorDlg()
        {
            // Created empty with default capacity. After the native call its text is read either
            // as an index number (code 1) or as a packed RGB integer written in decimal (code 2).
            System.Text.StringBuilder strcolor = new System.Text.StringBuilder();
            int returnVal = -1;
            // Picks the 64-bit or the 32-bit import. returnVal starts at -1, the same code that
            // the check below turns into an empty result.
            if (GblVal.Is64BitOperatingSystem)
            {
                returnVal = VShowColorDialog64(strcolor);
            }
            else
            {
                returnVal = VShowColorDialog32(strcolor);
            }
            // Code -1 ends with an empty result and clears colorfromdialog. When the ColorString
            // setter receives an empty string, it falls back to its previous value.
            if (returnVal == -1)
            {
                colorfromdialog = string.Empty;
                return string.Empty;
            }
            // Stays null unless a code branch below assigns it. Code 1 is the branch that
            // continues to the name sorting after this chain.
            Teigha.Colors.Color color = null;
            // Code 1: the buffer text is an index number, parsed with Convert.ToInt16 and wrapped
            // as an index-based color. Text that is not a number throws FormatException, which
            // this method does not catch.
            if (returnVal == 1)
                color = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, System.Convert.ToInt16(strcolor.ToString()));
            else if (returnVal == 2)
            {
                // Code 2 returns from inside this block. newname stays empty if anything in the
                // try throws, so a failed conversion reaches the caller as an empty result.
                string newname = string.Empty;
                try
                {
                    // The buffer text is a decimal integer holding three bytes. Dividing by 65536
                    // and by 256 splits it into its top, middle and low byte.
                    int rgb = System.Convert.ToInt32(strcolor.ToString());
                    // For example, the text "16744448" (0xFF8000) gives red = 16744448 / 65536 =
                    // 255, green = (16744448 - 255 * 65536) / 256 = 128 and blue = 0. The variable
                    // named red holds the highest byte and blue the lowest.
                    long red = Convert.ToInt64((rgb / 65536));
                    long green = Convert.ToInt64((rgb - red * 65536) / 256);
                    long blue = Convert.ToInt64(rgb - red * 65536 - green * 256);
                    // FromRgb takes red, green, blue in that order, and here it receives blue,
                    // green, red, so the lowest byte of the integer becomes the color's red
                    // component; in the example above the arguments are (0, 128, 255). A value
                    // above 0xFFFFFF, or a negative one, puts the top byte outside 0 to 255, and
                    // Convert.ToByte throws OverflowException, which the catch below handles.
                    color = Teigha.Colors.Color.FromRgb(System.Convert.ToByte(blue), System.Convert.ToByte(green), System.Convert.ToByte(red));
                    // The name is built from the color's own Red, Green and Blue properties, so it
                    // follows the argument order above: the example yields "0,128,255".
                    newname = String.Format("{0},{1},{2}", color.Red, color.Green, color.Blue);
                    // Inserted before the list's last entry only if that triple is not already
                    // present, as in GetAcadColor. A triple typed earlier and the same triple
                    // picked here therefore share one entry.
                    if (!_myAcadColors.Contains(newname))
                        _myAcadColors.Insert(_myAcadColors.Count - 1, new AcadColor(newname, color.Red, color.Green, color.Blue));
                    colorfromdialog = newname;
                }
                catch (Exception ex)
                {
                    // Any failure during the conversion is shown in a message box with its message
                    // and stack trace instead of propagating. The method then returns the
                    // still-empty newname.
                    MessageBox.Show(ex.Message + " " + ex.StackTrace);
                }
                return newname;
            }
            else if (returnVal == 3)
            {
                // Code 3 is handled like -1: an empty result, with colorfromdialog cleared.
                colorfromdialog = string.Empty;
                return string.Empty;
            }
            // Sorts the parsed color. A color not reported as index-based becomes "ByLayer",
            // "ByBlock" or an "r,g,b" triple; an index-based one becomes "Color n".
            if (!color.IsByAci)
            {
                if (color.IsByLayer)
                {
                    colorfromdialog = "ByLayer";
                    return "ByLayer";
                }
                else if (color.IsByBlock)
                {
                    // ByLayer and ByBlock return fixed names and add nothing to the list, matching
                    // GetAcadColor, which also returns these two without inserting.
                    colorfromdialog = "ByBlock";
                    return "ByBlock";
                }
                else
                {
                    // Any other color that is not index-based is named by its triple and, if new,
                    // added before the last entry, as in the code 2 branch.
                    String newname = String.Format("{0},{1},{2}", color.Red, color.Green, color.Blue);
                    if (!_myAcadColors.Contains(newname))
                        _myAcadColors.Insert(_myAcadColors.Count - 1, new AcadColor(newname, color.Red, color.Green, color.Blue));
                    colorfromdialog = newname;
                    return newname;
                }
            }
            else
            {
                // colorIndex is the number parsed from the buffer text in the code 1 branch.
                short colorIndex = color.ColorIndex;
                // Convert.ToByte accepts only 0 to 255, so an index outside that range throws
                // OverflowException here, and nothing in this method catches it.
                byte index = System.Convert.ToByte(colorIndex);
                // Uses the same unpacking as GetAcadColor: low byte blue, next byte green, the
                // rest red. A packed 0x00FF0000 gives red 255, green 0, blue 0.
                int packedRgb = Teigha.Colors.EntityColor.LookUpRgb(index);
                long blue = packedRgb & 0xFF;
                long green = (packedRgb & 0xFF00) >> 8;
                long red = (packedRgb >> 16);
                String newname = String.Format("Color {0}", colorIndex);
                string indexName = colorIndex.ToString();
                // indexName ends up either a number or a plain name, neither containing a comma. The
                // check below therefore always produces "Color n".
                switch (indexName)
                {
                    case "1":
                        {
                            indexName = "Red";
                            break;
                        }
                    case "2":
                        {
                            indexName = "Yellow";
                            break;
                        }
                    case "3":
                        {
                            indexName = "Green";
                            break;
                        }
                    case "4":
                        {
                            indexName = "Cyan";
                            break;
                        }
                    case "5":
                        {
                            indexName = "Blue";
                            break;
                        }
                    case "6":
                        {
                            indexName = "Magenta";
                            break;
                        }
                    case "7":
                        {
                            indexName = "White";
                            break;
                        }
                    case "0":
                        {
                            indexName = "ByBlock";
                            break;
                        }
                    case "256":
                        {
                            indexName = "ByLayer";
                            break;
                        }
                }
                if (!indexName.Contains(","))
                {
                    newname = String.Format("Color {0}", colorIndex);
                }
                else
                {
                    newname = indexName;
                }
                // Unlike GetAcadColor, this path never turns an index into "Red", "Blue" and so
                // on. Picking index 1 returns "Color 1", which the ColorString setter stores as it
                // is.
                colorfromdialog = newname;
                // The palette RGB unpacked above goes into the new entry, which is inserted before
                // the last item only when "Color n" is not yet listed.
                if (!_myAcadColors.Contains(newname))
                    _myAcadColors.Insert(_myAcadColors.Count - 1, new AcadColor(newname, (byte)red, (byte)green, (byte)blue));
                return newname;
            }
        }

        /// <summary>
        /// Gets the index of the approximate AutoCAD color based on nearest RGB values from the m_acadIndices array.   
        /// </summary>
        /// <param name="rgb">The red green and blue value comma separated</param>
        /// <returns>the approximate autocad index</returns>
        public static int getApproxIndex(string rgb)
        {
            // Returns the index whose table RGB lies closest to the given "r,g,b" string by
            // squared Euclidean distance. The table is rebuilt on every call, and on equal
            // distances the earlier row wins. The result always falls in 1 to 255, because the
            // table holds exactly those 255 indices and the first row always beats
            // double.MaxValue.
            string[] rgbArray = rgb.Split(',');
            // Each part must parse as 0 to 255, or Convert.ToByte throws. Fewer than three parts
            // throws IndexOutOfRangeException, and parts after the third are ignored.
            byte red = System.Convert.ToByte(rgbArray[0]);
            byte green = System.Convert.ToByte(rgbArray[1]);
            byte blue = System.Convert.ToByte(rgbArray[2]);
            // Each row is {red, green, blue, index}: the loop below reads columns 0 to 2 as the
            // color and returns column 3.
            List<int[]> m_acadIndices = new List<int[]>();
            m_acadIndices.Add(new int[] { 255, 0, 0, 1 });
            m_acadIndices.Add(new int[] { 255, 255, 0, 2 });
            m_acadIndices.Add(new int[] { 0, 255, 0, 3 });
            m_acadIndices.Add(new int[] { 0, 255, 255, 4 });
            m_acadIndices.Add(new int[] { 0, 0, 255, 5 });
            m_acadIndices.Add(new int[] { 255, 0, 255, 6 });
            // Index 7 and index 255 (the last row) share 255,255,255. Because ties keep the
            // earlier row, pure white yields 7.
            m_acadIndices.Add(new int[] { 255, 255, 255, 7 });
            // Indices 8 and 9 are the grays 128 and 192. A gray such as 130,130,130 is at squared
            // distance 12 from index 8 (2² × 3) and also from index 252 (132,132,132), and the tie
            // leaves 8.
            m_acadIndices.Add(new int[] { 128, 128, 128, 8 });
            m_acadIndices.Add(new int[] { 192, 192, 192, 9 });
            // Index 10 repeats index 1's triple 255,0,0, so pure red returns 1, never 10. The same
            // holds for 50 against 2, 90 against 3, 130 against 4, 170 against 5 and 210 against
            // 6.
            m_acadIndices.Add(new int[] { 255, 0, 0, 10 });
            // From here the rows run in blocks of ten. For example, 10, 12, 14, 16 and 18 have red
            // at 255, 204, 153, 127 and 76, and each odd index that follows is a paler version of
            // the even row before it, such as 11 at 255,127,127.
            m_acadIndices.Add(new int[] { 255, 127, 127, 11 });
            m_acadIndices.Add(new int[] { 204, 0, 0, 12 });
            m_acadIndices.Add(new int[] { 204, 102, 102, 13 });
            m_acadIndices.Add(new int[] { 153, 0, 0, 14 });
            m_acadIndices.Add(new int[] { 153, 76, 76, 15 });
            m_acadIndices.Add(new int[] { 127, 0, 0, 16 });
            m_acadIndices.Add(new int[] { 127, 63, 63, 17 });
            m_acadIndices.Add(new int[] { 76, 0, 0, 18 });
            m_acadIndices.Add(new int[] { 76, 38, 38, 19 });
            m_acadIndices.Add(new int[] { 255, 63, 0, 20 });
            m_acadIndices.Add(new int[] { 255, 159, 127, 21 });
            m_acadIndices.Add(new int[] { 204, 51, 0, 22 });
            m_acadIndices.Add(new int[] { 204, 127, 102, 23 });
            m_acadIndices.Add(new int[] { 153, 38, 0, 24 });
            m_acadIndices.Add(new int[] { 153, 95, 76, 25 });
            m_acadIndices.Add(new int[] { 127, 31, 0, 26 });
            m_acadIndices.Add(new int[] { 127, 79, 63, 27 });
            m_acadIndices.Add(new int[] { 76, 19, 0, 28 });
            m_acadIndices.Add(new int[] { 76, 47, 38, 29 });
            m_acadIndices.Add(new int[] { 255, 127, 0, 30 });
            m_acadIndices.Add(new int[] { 255, 191, 127, 31 });
            m_acadIndices.Add(new int[] { 204, 102, 0, 32 });
            m_acadIndices.Add(new int[] { 204, 153, 102, 33 });
            m_acadIndices.Add(new int[] { 153, 76, 0, 34 });
            m_acadIndices.Add(new int[] { 153, 114, 76, 35 });
            m_acadIndices.Add(new int[] { 127, 63, 0, 36 });
            m_acadIndices.Add(new int[] { 127, 95, 63, 37 });
            m_acadIndices.Add(new int[] { 76, 38, 0, 38 });
            m_acadIndices.Add(new int[] { 76, 57, 38, 39 });
            m_acadIndices.Add(new int[] { 255, 191, 0, 40 });
            m_acadIndices.Add(new int[] { 255, 223, 127, 41 });
            m_acadIndices.Add(new int[] { 204, 153, 0, 42 });
            m_acadIndices.Add(new int[] { 204, 178, 102, 43 });
            m_acadIndices.Add(new int[] { 153, 114, 0, 44 });
            m_acadIndices.Add(new int[] { 153, 133, 76, 45 });
            m_acadIndices.Add(new int[] { 127, 95, 0, 46 });
            m_acadIndices.Add(new int[] { 127, 111, 63, 47 });
            m_acadIndices.Add(new int[] { 76, 57, 0, 48 });
            m_acadIndices.Add(new int[] { 76, 66, 38, 49 });
            m_acadIndices.Add(new int[] { 255, 255, 0, 50 });
            m_acadIndices.Add(new int[] { 255, 255, 127, 51 });
            m_acadIndices.Add(new int[] { 204, 204, 0, 52 });
            m_acadIndices.Add(new int[] { 204, 204, 102, 53 });
            m_acadIndices.Add(new int[] { 153, 153, 0, 54 });
            m_acadIndices.Add(new int[] { 153, 153, 76, 55 });
            m_acadIndices.Add(new int[] { 127, 127, 0, 56 });
            m_acadIndices.Add(new int[] { 127, 127, 63, 57 });
            m_acadIndices.Add(new int[] { 76, 76, 0, 58 });
            m_acadIndices.Add(new int[] { 76, 76, 38, 59 });
            m_acadIndices.Add(new int[] { 191, 255, 0, 60 });
            m_acadIndices.Add(new int[] { 223, 255, 127, 61 });
            m_acadIndices.Add(new int[] { 153, 204, 0, 62 });
            m_acadIndices.Add(new int[] { 178, 204, 102, 63 });
            m_acadIndices.Add(new int[] { 114, 153, 0, 64 });
            m_acadIndices.Add(new int[] { 133, 153, 76, 65 });
            m_acadIndices.Add(new int[] { 95, 127, 0, 66 });
            m_acadIndices.Add(new int[] { 111, 127, 63, 67 });
            m_acadIndices.Add(new int[] { 57, 76, 0, 68 });
            m_acadIndices.Add(new int[] { 66, 76, 38, 69 });
            m_acadIndices.Add(new int[] { 127, 255, 0, 70 });
            m_acadIndices.Add(new int[] { 191, 255, 127, 71 });
            m_acadIndices.Add(new int[] { 102, 204, 0, 72 });
            m_acadIndices.Add(new int[] { 153, 204, 102, 73 });
            m_acadIndices.Add(new int[] { 76, 153, 0, 74 });
            m_acadIndices.Add(new int[] { 114, 153, 76, 75 });
            m_acadIndices.Add(new int[] { 63, 127, 0, 76 });
            m_acadIndices.Add(new int[] { 95, 127, 63, 77 });
            m_acadIndices.Add(new int[] { 38, 76, 0, 78 });
            m_acadIndices.Add(new int[] { 57, 76, 38, 79 });
            m_acadIndices.Add(new int[] { 63, 255, 0, 80 });
            m_acadIndices.Add(new int[] { 159, 255, 127, 81 });
            m_acadIndices.Add(new int[] { 51, 204, 0, 82 });
            m_acadIndices.Add(new int[] { 127, 204, 102, 83 });
            m_acadIndices.Add(new int[] { 38, 153, 0, 84 });
            m_acadIndices.Add(new int[] { 95, 153, 76, 85 });
            m_acadIndices.Add(new int[] { 31, 127, 0, 86 });
            m_acadIndices.Add(new int[] { 79, 127, 63, 87 });
            m_acadIndices.Add(new int[] { 19, 76, 0, 88 });
            m_acadIndices.Add(new int[] { 47, 76, 38, 89 });
            m_acadIndices.Add(new int[] { 0, 255, 0, 90 });
            m_acadIndices.Add(new int[] { 127, 255, 127, 91 });
            m_acadIndices.Add(new int[] { 0, 204, 0, 92 });
            m_acadIndices.Add(new int[] { 102, 204, 102, 93 });
            m_acadIndices.Add(new int[] { 0, 153, 0, 94 });
            m_acadIndices.Add(new int[] { 76, 153, 76, 95 });
            m_acadIndices.Add(new int[] { 0, 127, 0, 96 });
            m_acadIndices.Add(new int[] { 63, 127, 63, 97 });
            m_acadIndices.Add(new int[] { 0, 76, 0, 98 });
            m_acadIndices.Add(new int[] { 38, 76, 38, 99 });
            m_acadIndices.Add(new int[] { 0, 255, 63, 100 });
            m_acadIndices.Add(new int[] { 127, 255, 159, 101 });
            m_acadIndices.Add(new int[] { 0, 204, 51, 102 });
            m_acadIndices.Add(new int[] { 102, 204, 127, 103 });
            m_acadIndices.Add(new int[] { 0, 153, 38, 104 });
            m_acadIndices.Add(new int[] { 76, 153, 95, 105 });
            m_acadIndices.Add(new int[] { 0, 127, 31, 106 });
            m_acadIndices.Add(new int[] { 63, 127, 79, 107 });
            m_acadIndices.Add(new int[] { 0, 76, 19, 108 });
            m_acadIndices.Add(new int[] { 38, 76, 47, 109 });
            m_acadIndices.Add(new int[] { 0, 255, 127, 110 });
            m_acadIndices.Add(new int[] { 127, 255, 191, 111 });
            m_acadIndices.Add(new int[] { 0, 204, 102, 112 });
            m_acadIndices.Add(new int[] { 102, 204, 153, 113 });
            m_acadIndices.Add(new int[] { 0, 153, 76, 114 });
            m_acadIndices.Add(new int[] { 76, 153, 114, 115 });
            m_acadIndices.Add(new int[] { 0, 127, 63, 116 });
            m_acadIndices.Add(new int[] { 63, 127, 95, 117 });
            m_acadIndices.Add(new int[] { 0, 76, 38, 118 });
            m_acadIndices.Add(new int[] { 38, 76, 57, 119 });
            m_acadIndices.Add(new int[] { 0, 255, 191, 120 });
            m_acadIndices.Add(new int[] { 127, 255, 223, 121 });
            m_acadIndices.Add(new int[] { 0, 204, 153, 122 });
            m_acadIndices.Add(new int[] { 102, 204, 178, 123 });
            m_acadIndices.Add(new int[] { 0, 153, 114, 124 });
            m_acadIndices.Add(new int[] { 76, 153, 133, 125 });
            m_acadIndices.Add(new int[] { 0, 127, 95, 126 });
            m_acadIndices.Add(new int[] { 63, 127, 111, 127 });
            m_acadIndices.Add(new int[] { 0, 76, 57, 128 });
            m_acadIndices.Add(new int[] { 38, 76, 66, 129 });
            m_acadIndices.Add(new int[] { 0, 255, 255, 130 });
            m_acadIndices.Add(new int[] { 127, 255, 255, 131 });
            m_acadIndices.Add(new int[] { 0, 204, 204, 132 });
            m_acadIndices.Add(new int[] { 102, 204, 204, 133 });
            m_acadIndices.Add(new int[] { 0, 153, 153, 134 });
            m_acadIndices.Add(new int[] { 76, 153, 153, 135 });
            m_acadIndices.Add(new int[] { 0, 127, 127, 136 });
            m_acadIndices.Add(new int[] { 63, 127, 127, 137 });
            m_acadIndices.Add(new int[] { 0, 76, 76, 138 });
            m_acadIndices.Add(new int[] { 38, 76, 76, 139 });
            m_acadIndices.Add(new int[] { 0, 191, 255, 140 });
            m_acadIndices.Add(new int[] { 127, 223, 255, 141 });
            m_acadIndices.Add(new int[] { 0, 153, 204, 142 });
            m_acadIndices.Add(new int[] { 102, 178, 204, 143 });
            m_acadIndices.Add(new int[] { 0, 114, 153, 144 });
            m_acadIndices.Add(new int[] { 76, 133, 153, 145 });
            m_acadIndices.Add(new int[] { 0, 95, 127, 146 });
            m_acadIndices.Add(new int[] { 63, 111, 127, 147 });
            m_acadIndices.Add(new int[] { 0, 57, 76, 148 });
            m_acadIndices.Add(new int[] { 38, 66, 76, 149 });
            m_acadIndices.Add(new int[] { 0, 127, 255, 150 });
            m_acadIndices.Add(new int[] { 127, 191, 255, 151 });
            m_acadIndices.Add(new int[] { 0, 102, 204, 152 });
            m_acadIndices.Add(new int[] { 102, 153, 204, 153 });
            m_acadIndices.Add(new int[] { 0, 76, 153, 154 });
            m_acadIndices.Add(new int[] { 76, 114, 153, 155 });
            m_acadIndices.Add(new int[] { 0, 63, 127, 156 });
            m_acadIndices.Add(new int[] { 63, 95, 127, 157 });
            m_acadIndices.Add(new int[] { 0, 38, 76, 158 });
            m_acadIndices.Add(new int[] { 38, 57, 76, 159 });
            m_acadIndices.Add(new int[] { 0, 63, 255, 160 });
            m_acadIndices.Add(new int[] { 127, 159, 255, 161 });
            m_acadIndices.Add(new int[] { 0, 51, 204, 162 });
            m_acadIndices.Add(new int[] { 102, 127, 204, 163 });
            m_acadIndices.Add(new int[] { 0, 38, 153, 164 });
            m_acadIndices.Add(new int[] { 76, 95, 153, 165 });
            m_acadIndices.Add(new int[] { 0, 31, 127, 166 });
            m_acadIndices.Add(new int[] { 63, 79, 127, 167 });
            m_acadIndices.Add(new int[] { 0, 19, 76, 168 });
            m_acadIndices.Add(new int[] { 38, 47, 76, 169 });
            m_acadIndices.Add(new int[] { 0, 0, 255, 170 });
            m_acadIndices.Add(new int[] { 127, 127, 255, 171 });
            m_acadIndices.Add(new int[] { 0, 0, 204, 172 });
            m_acadIndices.Add(new int[] { 102, 102, 204, 173 });
            m_acadIndices.Add(new int[] { 0, 0, 153, 174 });
            m_acadIndices.Add(new int[] { 76, 76, 153, 175 });
            m_acadIndices.Add(new int[] { 0, 0, 127, 176 });
            m_acadIndices.Add(new int[] { 63, 63, 127, 177 });
            m_acadIndices.Add(new int[] { 0, 0, 76, 178 });
            m_acadIndices.Add(new int[] { 38, 38, 76, 179 });
            m_acadIndices.Add(new int[] { 63, 0, 255, 180 });
            m_acadIndices.Add(new int[] { 159, 127, 255, 181 });
            m_acadIndices.Add(new int[] { 51, 0, 204, 182 });
            m_acadIndices.Add(new int[] { 127, 102, 204, 183 });
            m_acadIndices.Add(new int[] { 38, 0, 153, 184 });
            m_acadIndices.Add(new int[] { 95, 76, 153, 185 });
            m_acadIndices.Add(new int[] { 31, 0, 127, 186 });
            m_acadIndices.Add(new int[] { 79, 63, 127, 187 });
            m_acadIndices.Add(new int[] { 19, 0, 76, 188 });
            m_acadIndices.Add(new int[] { 47, 38, 76, 189 });
            m_acadIndices.Add(new int[] { 127, 0, 255, 190 });
            m_acadIndices.Add(new int[] { 191, 127, 255, 191 });
            m_acadIndices.Add(new int[] { 102, 0, 204, 192 });
            m_acadIndices.Add(new int[] { 153, 102, 204, 193 });
            m_acadIndices.Add(new int[] { 76, 0, 153, 194 });
            m_acadIndices.Add(new int[] { 114, 76, 153, 195 });
            m_acadIndices.Add(new int[] { 63, 0, 127, 196 });
            m_acadIndices.Add(new int[] { 95, 63, 127, 197 });
            m_acadIndices.Add(new int[] { 38, 0, 76, 198 });
            m_acadIndices.Add(new int[] { 57, 38, 76, 199 });
            m_acadIndices.Add(new int[] { 191, 0, 255, 200 });
            m_acadIndices.Add(new int[] { 223, 127, 255, 201 });
            m_acadIndices.Add(new int[] { 153, 0, 204, 202 });
            m_acadIndices.Add(new int[] { 178, 102, 204, 203 });
            m_acadIndices.Add(new int[] { 114, 0, 153, 204 });
            m_acadIndices.Add(new int[] { 133, 76, 153, 205 });
            m_acadIndices.Add(new int[] { 95, 0, 127, 206 });
            m_acadIndices.Add(new int[] { 111, 63, 127, 207 });
            m_acadIndices.Add(new int[] { 57, 0, 76, 208 });
            m_acadIndices.Add(new int[] { 66, 38, 76, 209 });
            m_acadIndices.Add(new int[] { 255, 0, 255, 210 });
            m_acadIndices.Add(new int[] { 255, 127, 255, 211 });
            m_acadIndices.Add(new int[] { 204, 0, 204, 212 });
            m_acadIndices.Add(new int[] { 204, 102, 204, 213 });
            m_acadIndices.Add(new int[] { 153, 0, 153, 214 });
            m_acadIndices.Add(new int[] { 153, 76, 153, 215 });
            m_acadIndices.Add(new int[] { 127, 0, 127, 216 });
            m_acadIndices.Add(new int[] { 127, 63, 127, 217 });
            m_acadIndices.Add(new int[] { 76, 0, 76, 218 });
            m_acadIndices.Add(new int[] { 76, 38, 76, 219 });
            m_acadIndices.Add(new int[] { 255, 0, 191, 220 });
            m_acadIndices.Add(new int[] { 255, 127, 223, 221 });
            m_acadIndices.Add(new int[] { 204, 0, 153, 222 });
            m_acadIndices.Add(new int[] { 204, 102, 178, 223 });
            m_acadIndices.Add(new int[] { 153, 0, 114, 224 });
            m_acadIndices.Add(new int[] { 153, 76, 133, 225 });
            m_acadIndices.Add(new int[] { 127, 0, 95, 226 });
            m_acadIndices.Add(new int[] { 127, 63, 111, 227 });
            m_acadIndices.Add(new int[] { 76, 0, 57, 228 });
            m_acadIndices.Add(new int[] { 76, 38, 66, 229 });
            m_acadIndices.Add(new int[] { 255, 0, 127, 230 });
            m_acadIndices.Add(new int[] { 255, 127, 191, 231 });
            m_acadIndices.Add(new int[] { 204, 0, 102, 232 });
            m_acadIndices.Add(new int[] { 204, 102, 153, 233 });
            m_acadIndices.Add(new int[] { 153, 0, 76, 234 });
            m_acadIndices.Add(new int[] { 153, 76, 114, 235 });
            m_acadIndices.Add(new int[] { 127, 0, 63, 236 });
            m_acadIndices.Add(new int[] { 127, 63, 95, 237 });
            m_acadIndices.Add(new int[] { 76, 0, 38, 238 });
            m_acadIndices.Add(new int[] { 76, 38, 57, 239 });
            m_acadIndices.Add(new int[] { 255, 0, 63, 240 });
            m_acadIndices.Add(new int[] { 255, 127, 159, 241 });
            m_acadIndices.Add(new int[] { 204, 0, 51, 242 });
            m_acadIndices.Add(new int[] { 204, 102, 127, 243 });
            m_acadIndices.Add(new int[] { 153, 0, 38, 244 });
            m_acadIndices.Add(new int[] { 153, 76, 95, 245 });
            m_acadIndices.Add(new int[] { 127, 0, 31, 246 });
            m_acadIndices.Add(new int[] { 127, 63, 79, 247 });
            m_acadIndices.Add(new int[] { 76, 0, 19, 248 });
            m_acadIndices.Add(new int[] { 76, 38, 47, 249 });
            // Rows 250 to 254 are a gray ramp at 51, 91, 132, 173 and 214, and row 255 closes the
            // table with white.
            m_acadIndices.Add(new int[] { 51, 51, 51, 250 });
            m_acadIndices.Add(new int[] { 91, 91, 91, 251 });
            m_acadIndices.Add(new int[] { 132, 132, 132, 252 });
            m_acadIndices.Add(new int[] { 173, 173, 173, 253 });
            m_acadIndices.Add(new int[] { 214, 214, 214, 254 });
            m_acadIndices.Add(new int[] { 255, 255, 255, 255 });

            // prev holds the smallest squared distance so far. Starting at double.MaxValue makes
            // the first row always win the first comparison.
            double prev = double.MaxValue;
            // Would stay 0 only if the table were empty, which it never is here.
            short index = 0;
            for (short key = 0; key < m_acadIndices.Count; key++)
            {
                // Squared Euclidean distance in RGB; byte minus byte is computed as int, so
                // negative differences square normally. For "250,5,5" the distance to row 1
                // (255,0,0) is 25 + 25 + 25 = 75 and to row 12 (204,0,0) it is 2116 + 25 + 25 =
                // 2166, so row 1 wins.
                double temp = Math.Pow(System.Convert.ToByte(m_acadIndices[key][0]) - red, 2) + Math.Pow(System.Convert.ToByte(m_acadIndices[key][1]) - green, 2) + Math.Pow(System.Convert.ToByte(m_acadIndices[key][2]) - blue, 2);
                // Strict comparison: a later row must be strictly closer to replace the current
                // best.
                if (temp < prev)
                {
                    prev = temp;
                    index = System.Convert.ToInt16(m_acadIndices[key][3]);
                }
            }
            // The short index widens to the int return value unchanged.
            return index;
        }

        /// <summary>
        /// Parses the parts with Convert.ToInt32 rather than ToByte, so numbers above 255, or
        /// negative ones, parse here without an exception. It then builds the same kind of {red,
        /// green, blue, index} table as getApproxIndex.
        /// </summary>
        public static int getApproxIndexOLD(string rgb)
        {
            string[] rgbArray = rgb.Split(',');
            int red = System.Convert.ToInt32(rgbArray[0]);
            int green = System.Convert.ToInt32(rgbArray[1]);
            int blue = System.Convert.ToInt32(rgbArray[2]);
            List<int[]> m_acadIndices = new List<int[]>();

            m_acadIndices.Add(new int[] { 255, 0, 0, 1 });
            m_acadIndices.Add(new int[] { 255, 255, 0, 2 });
            m_acadIndices.Add(new int[] { 0, 255, 0, 3 });
            m_acadIndices.Add(new int[] { 0, 255, 255, 4 });
            m_acadIndices.Add(new int[] { 0, 0, 255, 5 });
            m_acadIndices.Add(new int[] { 255, 0, 255, 6 });
            m_acadIndices.Add(new int[] { 255, 255, 255, 7 });
            m_acadIndices.Add(new int[] { 128, 128, 128, 8 });
            m_acadIndices.Add(new int[] { 192, 192, 192, 9 });
            m_acadIndices.Add(new int[] { 255, 0, 0, 10 });
            m_acadIndices.Add(new int[] { 255, 127, 127, 11 });
            m_acadIndices.Add(new int[] { 204, 0, 0, 12 });
            m_acadIndices.Add(new int[] { 204, 102, 102, 13 });
            m_acadIndices.Add(new int[] { 153, 0, 0, 14 });
            m_acadIndices.Add(new int[] { 153, 76, 76, 15 });
            m_acadIndices.Add(new int[] { 127, 0, 0, 16 });
            m_acadIndices.Add(new int[] { 127, 63, 63, 17 });
            m_acadIndices.Add(new int[] { 76, 0, 0, 18 });
            m_acadIndices.Add(new int[] { 76, 38, 38, 19 });
            m_acadIndices.Add(new int[] { 255, 63, 0, 20 });
            m_acadIndices.Add(new int[] { 255, 159, 127, 21 });
            m_acadIndices.Add(new int[] { 204, 51, 0, 22 });
            m_acadIndices.Add(new int[] { 204, 127, 102, 23 });
            m_acadIndices.Add(new int[] { 153, 38, 0, 24 });
            m_acadIndices.Add(new int[] { 153, 95, 76, 25 });
            m_acadIndices.Add(new int[] { 127, 31, 0, 26 });
            m_acadIndices.Add(new int[] { 127, 79, 63, 27 });
            m_acadIndices.Add(new int[] { 76, 19, 0, 28 });
            m_acadIndices.Add(new int[] { 76, 47, 38, 29 });
            m_acadIndices.Add(new int[] { 255, 127, 0, 30 });
            m_acadIndices.Add(new int[] { 255, 191, 127, 31 });
            m_acadIndices.Add(new int[] { 204, 102, 0, 32 });
            m_acadIndices.Add(new int[] { 204, 153, 102, 33 });
            m_acadIndices.Add(new int[] { 153, 76, 0, 34 });
            m_acadIndices.Add(new int[] { 153, 114, 76, 35 });
            m_acadIndices.Add(new int[] { 127, 63, 0, 36 });
            m_acadIndices.Add(new int[] { 127, 95, 63, 37 });
            m_acadIndices.Add(new int[] { 76, 38, 0, 38 });
            m_acadIndices.Add(new int[] { 76, 57, 38, 39 });
            m_acadIndices.Add(new int[] { 255, 191, 0, 40 });
            m_acadIndices.Add(new int[] { 255, 223, 127, 41 });
            m_acadIndices.Add(new int[] { 204, 153, 0, 42 });
            m_acadIndices.Add(new int[] { 204, 178, 102, 43 });
            m_acadIndices.Add(new int[] { 153, 114, 0, 44 });
            m_acadIndices.Add(new int[] { 153, 133, 76, 45 });
            m_acadIndices.Add(new int[] { 127, 95, 0, 46 });
            m_acadIndices.Add(new int[] { 127, 111, 63, 47 });
            m_acadIndices.Add(new int[] { 76, 57, 0, 48 });
            m_acadIndices.Add(new int[] { 76, 66, 38, 49 });
            m_acadIndices.Add(new int[] { 255, 255, 0, 50 });
            m_acadIndices.Add(new int[] { 255, 255, 127, 51 });
            m_acadIndices.Add(new int[] { 204, 204, 0, 52 });
            m_acadIndices.Add(new int[] { 204, 204, 102, 53 });
            m_acadIndices.Add(new int[] { 153, 153, 0, 54 });
            m_acadIndices.Add(new int[] { 153, 153, 76, 55 });
            m_acadIndices.Add(new int[] { 127, 127, 0, 56 });
            m_acadIndices.Add(new int[] { 127, 127, 63, 57 });
            m_acadIndices.Add(new int[] { 76, 76, 0, 58 });
            m_acadIndices.Add(new int[] { 76, 76, 38, 59 });
            m_acadIndices.Add(new int[] { 191, 255, 0, 60 });
            m_acadIndices.Add(new int[] { 223, 255, 127, 61 });
            m_acadIndices.Add(new int[] { 153, 204, 0, 62 });
            m_acadIndices.Add(new int[] { 178, 204, 102, 63 });
            m_acadIndices.Add(new int[] { 114, 153, 0, 64 });
            m_acadIndices.Add(new int[] { 133, 153, 76, 65 });
            m_acadIndices.Add(new int[] { 95, 127, 0, 66 });
            m_acadIndices.Add(new int[] { 111, 127, 63, 67 });
            m_acadIndices.Add(new int[] { 57, 76, 0, 68 });
            m_acadIndices.Add(new int[] { 66, 76, 38, 69 });
            m_acadIndices.Add(new int[] { 127, 255, 0, 70 });
            m_acadIndices.Add(new int[] { 191, 255, 127, 71 });
            m_acadIndices.Add(new int[] { 102, 204, 0, 72 });
            m_acadIndices.Add(new int[] { 153, 204, 102, 73 });
            m_acadIndices.Add(new int[] { 76, 153, 0, 74 });
            m_acadIndices.Add(new int[] { 114, 153, 76, 75 });
            m_acadIndices.Add(new int[] { 63, 127, 0, 76 });
            m_acadIndices.Add(new int[] { 95, 127, 63, 77 });
            m_acadIndices.Add(new int[] { 38, 76, 0, 78 });
            m_acadIndices.Add(new int[] { 57, 76, 38, 79 });
            m_acadIndices.Add(new int[] { 63, 255, 0, 80 });
            m_acadIndices.Add(new int[] { 159, 255, 127, 81 });
            m_acadIndices.Add(new int[] { 51, 204, 0, 82 });
            m_acadIndices.Add(new int[] { 127, 204, 102, 83 });
            m_acadIndices.Add(new int[] { 38, 153, 0, 84 });
            m_acadIndices.Add(new int[] { 95, 153, 76, 85 });
            m_acadIndices.Add(new int[] { 31, 127, 0, 86 });
            m_acadIndices.Add(new int[] { 79, 127, 63, 87 });
            m_acadIndices.Add(new int[] { 19, 76, 0, 88 });
            m_acadIndices.Add(new int[] { 47, 76, 38, 89 });
            m_acadIndices.Add(new int[] { 0, 255, 0, 90 });
            m_acadIndices.Add(new int[] { 127, 255, 127, 91 });
            m_acadIndices.Add(new int[] { 0, 204, 0, 92 });
            m_acadIndices.Add(new int[] { 102, 204, 102, 93 });
            m_acadIndices.Add(new int[] { 0, 153, 0, 94 });
            m_acadIndices.Add(new int[] { 76, 153, 76, 95 });
            m_acadIndices.Add(new int[] { 0, 127, 0, 96 });
            m_acadIndices.Add(new int[] { 63, 127, 63, 97 });
            m_acadIndices.Add(new int[] { 0, 76, 0, 98 });
            m_acadIndices.Add(new int[] { 38, 76, 38, 99 });
            m_acadIndices.Add(new int[] { 0, 255, 63, 100 });
            m_acadIndices.Add(new int[] { 127, 255, 159, 101 });
            m_acadIndices.Add(new int[] { 0, 204, 51, 102 });
            m_acadIndices.Add(new int[] { 102, 204, 127, 103 });
            m_acadIndices.Add(new int[] { 0, 153, 38, 104 });
            m_acadIndices.Add(new int[] { 76, 153, 95, 105 });
            m_acadIndices.Add(new int[] { 0, 127, 31, 106 });
            m_acadIndices.Add(new int[] { 63, 127, 79, 107 });
            m_acadIndices.Add(new int[] { 0, 76, 19, 108 });
            m_acadIndices.Add(new int[] { 38, 76, 47, 109 });
            m_acadIndices.Add(new int[] { 0, 255, 127, 110 });
            m_acadIndices.Add(new int[] { 127, 255, 191, 111 });
            m_acadIndices.Add(new int[] { 0, 204, 102, 112 });
            m_acadIndices.Add(new int[] { 102, 204, 153, 113 });
            m_acadIndices.Add(new int[] { 0, 153, 76, 114 });
            m_acadIndices.Add(new int[] { 76, 153, 114, 115 });
            m_acadIndices.Add(new int[] { 0, 127, 63, 116 });
            m_acadIndices.Add(new int[] { 63, 127, 95, 117 });
            m_acadIndices.Add(new int[] { 0, 76, 38, 118 });
            m_acadIndices.Add(new int[] { 38, 76, 57, 119 });
            m_acadIndices.Add(new int[] { 0, 255, 191, 120 });
            m_acadIndices.Add(new int[] { 127, 255, 223, 121 });
            m_acadIndices.Add(new int[] { 0, 204, 153, 122 });
            m_acadIndices.Add(new int[] { 102, 204, 178, 123 });
            m_acadIndices.Add(new int[] { 0, 153, 114, 124 });
            m_acadIndices.Add(new int[] { 76, 153, 133, 125 });
            m_acadIndices.Add(new int[] { 0, 127, 95, 126 });
            m_acadIndices.Add(new int[] { 63, 127, 111, 127 });
            m_acadIndices.Add(new int[] { 0, 76, 57, 128 });
            m_acadIndices.Add(new int[] { 38, 76, 66, 129 });
            m_acadIndices.Add(new int[] { 0, 255, 255, 130 });
            m_acadIndices.Add(new int[] { 127, 255, 255, 131 });
            m_acadIndices.Add(new int[] { 0, 204, 204, 132 });
            m_acadIndices.Add(new int[] { 102, 204, 204, 133 });
            m_acadIndices.Add(new int[] { 0, 153, 153, 134 });
            m_acadIndices.Add(new int[] { 76, 153, 153, 135 });
            m_acadIndices.Add(new int[] { 0, 127, 127, 136 });
            m_acadIndices.Add(new int[] { 63, 127, 127, 137 });
            m_acadIndices.Add(new int[] { 0, 76, 76, 138 });
            m_acadIndices.Add(new int[] { 38, 76, 76, 139 });
            m_acadIndices.Add(new int[] { 0, 191, 255, 140 });
            m_acadIndices.Add(new int[] { 127, 223, 255, 141 });
            m_acadIndices.Add(new int[] { 0, 153, 204, 142 });
            m_acadIndices.Add(new int[] { 102, 178, 204, 143 });
            m_acadIndices.Add(new int[] { 0, 114, 153, 144 });
            m_acadIndices.Add(new int[] { 76, 133, 153, 145 });
            m_acadIndices.Add(new int[] { 0, 95, 127, 146 });
            m_acadIndices.Add(new int[] { 63, 111, 127, 147 });
            m_acadIndices.Add(new int[] { 0, 57, 76, 148 });
            m_acadIndices.Add(new int[] { 38, 66, 76, 149 });
            m_acadIndices.Add(new int[] { 0, 127, 255, 150 });
            m_acadIndices.Add(new int[] { 127, 191, 255, 151 });
            m_acadIndices.Add(new int[] { 0, 102, 204, 152 });
            m_acadIndices.Add(new int[] { 102, 153, 204, 153 });
            m_acadIndices.Add(new int[] { 0, 76, 153, 154 });
            m_acadIndices.Add(new int[] { 76, 114, 153, 155 });
            m_acadIndices.Add(new int[] { 0, 63, 127, 156 });
            m_acadIndices.Add(new int[] { 63, 95, 127, 157 });
            m_acadIndices.Add(new int[] { 0, 38, 76, 158 });
            m_acadIndices.Add(new int[] { 38, 57, 76, 159 });
            m_acadIndices.Add(new int[] { 0, 63, 255, 160 });
            m_acadIndices.Add(new int[] { 127, 159, 255, 161 });
            m_acadIndices.Add(new int[] { 0, 51, 204, 162 });
            m_acadIndices.Add(new int[] { 102, 127, 204, 163 });
            m_acadIndices.Add(new int[] { 0, 38, 153, 164 });
            m_acadIndices.Add(new int[] { 76, 95, 153, 165 });
            m_acadIndices.Add(new int[] { 0, 31, 127, 166 });
            m_acadIndices.Add(new int[] { 63, 79, 127, 167 });
            m_acadIndices.Add(new int[] { 0, 19, 76, 168 });
            m_acadIndices.Add(new int[] { 38, 47, 76, 169 });
            m_acadIndices.Add(new int[] { 0, 0, 255, 170 });
            m_acadIndices.Add(new int[] { 127, 127, 255, 171 });
            m_acadIndices.Add(new int[] { 0, 0, 204, 172 });
            m_acadIndices.Add(new int[] { 102, 102, 204, 173 });
            m_acadIndices.Add(new int[] { 0, 0, 153, 174 });
            m_acadIndices.Add(new int[] { 76, 76, 153, 175 });
            m_acadIndices.Add(new int[] { 0, 0, 127, 176 });
            m_acadIndices.Add(new int[] { 63, 63, 127, 177 });
            m_acadIndices.Add(new int[] { 0, 0, 76, 178 });
            m_acadIndices.Add(new int[] { 38, 38, 76, 179 });
            m_acadIndices.Add(new int[] { 63, 0, 255, 180 });
            m_acadIndices.Add(new int[] { 159, 127, 255, 181 });
            m_acadIndices.Add(new int[] { 51, 0, 204, 182 });
            m_acadIndices.Add(new int[] { 127, 102, 204, 183 });
            m_acadIndices.Add(new int[] { 38, 0, 153, 184 });
            m_acadIndices.Add(new int[] { 95, 76, 153, 185 });
            m_acadIndices.Add(new int[] { 31, 0, 127, 186 });
            m_acadIndices.Add(new int[] { 79, 63, 127, 187 });
            m_acadIndices.Add(new int[] { 19, 0, 76, 188 });
            m_acadIndices.Add(new int[] { 47, 38, 76, 189 });
            m_acadIndices.Add(new int[] { 127, 0, 255, 190 });
            m_acadIndices.Add(new int[] { 191, 127, 255, 191 });
            m_acadIndices.Add(new int[] { 102, 0, 204, 192 });
            m_acadIndices.Add(new int[] { 153, 102, 204, 193 });
            m_acadIndices.Add(new int[] { 76, 0, 153, 194 });
            m_acadIndices.Add(new int[] { 114, 76, 153, 195 });
            m_acadIndices.Add(new int[] { 63, 0, 127, 196 });
            m_acadIndices.Add(new int[] { 95, 63, 127, 197 });
            m_acadIndices.Add(new int[] { 38, 0, 76, 198 });
            m_acadIndices.Add(new int[] { 57, 38, 76, 199 });
            m_acadIndices.Add(new int[] { 191, 0, 255, 200 });
            m_acadIndices.Add(new int[] { 223, 127, 255, 201 });
            m_acadIndices.Add(new int[] { 153, 0, 204, 202 });
            m_acadIndices.Add(new int[] { 178, 102, 204, 203 });
            m_acadIndices.Add(new int[] { 114, 0, 153, 204 });
            m_acadIndices.Add(new int[] { 133, 76, 153, 205 });
            m_acadIndices.Add(new int[] { 95, 0, 127, 206 });
            m_acadIndices.Add(new int[] { 111, 63, 127, 207 });
            m_acadIndices.Add(new int[] { 57, 0, 76, 208 });
            m_acadIndices.Add(new int[] { 66, 38, 76, 209 });
            m_acadIndices.Add(new int[] { 255, 0, 255, 210 });
            m_acadIndices.Add(new int[] { 255, 127, 255, 211 });
            m_acadIndices.Add(new int[] { 204, 0, 204, 212 });
            m_acadIndices.Add(new int[] { 204, 102, 204, 213 });
            m_acadIndices.Add(new int[] { 153, 0, 153, 214 });
            m_acadIndices.Add(new int[] { 153, 76, 153, 215 });
            m_acadIndices.Add(new int[] { 127, 0, 127, 216 });
            m_acadIndices.Add(new int[] { 127, 63, 127, 217 });
            m_acadIndices.Add(new int[] { 76, 0, 76, 218 });
            m_acadIndices.Add(new int[] { 76, 38, 76, 219 });
            m_acadIndices.Add(new int[] { 255, 0, 191, 220 });
            m_acadIndices.Add(new int[] { 255, 127, 223, 221 });
            m_acadIndices.Add(new int[] { 204, 0, 153, 222 });
            m_acadIndices.Add(new int[] { 204, 102, 178, 223 });
            m_acadIndices.Add(new int[] { 153, 0, 114, 224 });
            m_acadIndices.Add(new int[] { 153, 76, 133, 225 });
            m_acadIndices.Add(new int[] { 127, 0, 95, 226 });
            m_acadIndices.Add(new int[] { 127, 63, 111, 227 });
            m_acadIndices.Add(new int[] { 76, 0, 57, 228 });
            m_acadIndices.Add(new int[] { 76, 38, 66, 229 });
            m_acadIndices.Add(new int[] { 255, 0, 127, 230 });
            m_acadIndices.Add(new int[] { 255, 127, 191, 231 });
            m_acadIndices.Add(new int[] { 204, 0, 102, 232 });
            m_acadIndices.Add(new int[] { 204, 102, 153, 233 });
            m_acadIndices.Add(new int[] { 153, 0, 76, 234 });
            m_acadIndices.Add(new int[] { 153, 76, 114, 235 });
            m_acadIndices.Add(new int[] { 127, 0, 63, 236 });
            m_acadIndices.Add(new int[] { 127, 63, 95, 237 });
            m_acadIndices.Add(new int[] { 76, 0, 38, 238 });
            m_acadIndices.Add(new int[] { 76, 38, 57, 239 });
            m_acadIndices.Add(new int[] { 255, 0, 63, 240 });
            m_acadIndices.Add(new int[] { 255, 127, 159, 241 });
            m_acadIndices.Add(new int[] { 204, 0, 51, 242 });
            m_acadIndices.Add(new int[] { 204, 102, 127, 243 });
            m_acadIndices.Add(new int[] { 153, 0, 38, 244 });
            m_acadIndices.Add(new int[] { 153, 76, 95, 245 });
            m_acadIndices.Add(new int[] { 127, 0, 31, 246 });
            m_acadIndices.Add(new int[] { 127, 63, 79, 247 });
            m_acadIndices.Add(new int[] { 76, 0, 19, 248 });
            m_acadIndices.Add(new int[] { 76, 38, 47, 249 });
            m_acadIndices.Add(new int[] { 51, 51, 51, 250 });
            m_acadIndices.Add(new int[] { 91, 91, 91, 251 });
            m_acadIndices.Add(new int[] { 132, 132, 132, 252 });
            m_acadIndices.Add(new int[] { 173, 173, 173, 253 });
            m_acadIndices.Add(new int[] { 214, 214, 214, 254 });
            m_acadIndices.Add(new int[] { 255, 255, 255, 255 });

            double prev = 0;
            short index = 5;
            int sum2 = -1;
            for (int key = 0; key < m_acadIndices.Count; key++)
            {
                // Each channel's absolute difference is scaled by 256, and the three are summed
                // into a city-block distance. sum2 tracks the smallest sum seen, starting from the
                // -1 marker.
                int diff1 = Math.Abs(m_acadIndices[key][0] - red) * 256;
                int diff2 = Math.Abs(m_acadIndices[key][1] - green) * 256;
                int diff3 = Math.Abs(m_acadIndices[key][2] - blue) * 256;
                int sum = diff1 + diff2 + diff3;
                if (sum2 == -1 || sum < sum2)
                {
                    sum2 = sum;
                }
            }
            return (int)(prev + 1);




        }

        /// <summary>
        /// Discards every entry added by GetAcadColor or ShowColorDlg by swapping in a new
        /// AcadColors. It then raises PropertyChanged for "MyAcadColors" so bound views read the
        /// new instance through the getter. ColorString is left unchanged, so it may name a color
        /// the new list does not contain.
        /// </summary>
        public void Reload()
        {
            _myAcadColors = new AcadColors();
            NotifyPropertyChanged("MyAcadColors");
        }

        /// <summary>
        /// Gets the color of the ACI.
        /// </summary>
        ///<param name="colorIndex">int colorIndex</param>
        ///<remarks>Color.Green index is 3, if indexNo =3, 
        ///gives back Color.Green.
        ///</remarks>
        /// <returns></returns>
        public static System.Drawing.Color ColorOf(short colorIndex)
        {
            // Maps an index from 0 to 256 to a System.Drawing.Color. FromArgb with three arguments
            // sets alpha to 255, so every result is fully opaque. Any other value, negatives
            // included, throws ArgumentOutOfRangeException from the default case. For example,
            // ColorOf(3) gives 0,255,0.
            switch (colorIndex)
            {
                case 1:
                    return Color.FromArgb(255, 0, 0);
                case 2:
                    return Color.FromArgb(255, 255, 0);
                case 3:
                    return Color.FromArgb(0, 255, 0);
                case 4:
                    return Color.FromArgb(0, 255, 255);
                case 5:
                    return Color.FromArgb(0, 0, 255);
                case 6:
                    return Color.FromArgb(255, 0, 255);
                // Index 7 gives white, as do 255, 0 and 256 further down, so the returned Color
                // cannot tell these four apart.
                case 7:
                    return Color.FromArgb(255, 255, 255);
                case 8:
                    return Color.FromArgb(128, 128, 128);
                case 9:
                    return Color.FromArgb(192, 192, 192);
                // Index 10 returns the same value as index 1, as in the getApproxIndex table.
                case 10:
                    return Color.FromArgb(255, 0, 0);
                case 11:
                    return Color.FromArgb(255, 127, 127);
                case 12:
                    return Color.FromArgb(204, 0, 0);
                case 13:
                    return Color.FromArgb(204, 102, 102);
                case 14:
                    return Color.FromArgb(153, 0, 0);
                case 15:
                    return Color.FromArgb(153, 76, 76);
                case 16:
                    return Color.FromArgb(127, 0, 0);
                case 17:
                    return Color.FromArgb(127, 63, 63);
                case 18:
                    return Color.FromArgb(76, 0, 0);
                case 19:
                    return Color.FromArgb(76, 38, 38);
                case 20:
                    return Color.FromArgb(255, 63, 0);
                case 21:
                    return Color.FromArgb(255, 159, 127);
                case 22:
                    return Color.FromArgb(204, 51, 0);
                case 23:
                    return Color.FromArgb(204, 127, 102);
                case 24:
                    return Color.FromArgb(153, 38, 0);
                case 25:
                    return Color.FromArgb(153, 95, 76);
                case 26:
                    return Color.FromArgb(127, 31, 0);
                case 27:
                    return Color.FromArgb(127, 79, 63);
                case 28:
                    return Color.FromArgb(76, 19, 0);
                case 29:
                    return Color.FromArgb(76, 47, 38);
                case 30:
                    return Color.FromArgb(255, 127, 0);
                case 31:
                    return Color.FromArgb(255, 191, 127);
                case 32:
                    return Color.FromArgb(204, 102, 0);
                case 33:
                    return Color.FromArgb(204, 153, 102);
                case 34:
                    return Color.FromArgb(153, 76, 0);
                case 35:
                    return Color.FromArgb(153, 114, 76);
                case 36:
                    return Color.FromArgb(127, 63, 0);
                case 37:
                    return Color.FromArgb(127, 95, 63);
                case 38:
                    return Color.FromArgb(76, 38, 0);
                case 39:
                    return Color.FromArgb(76, 57, 38);
                case 40:
                    return Color.FromArgb(255, 191, 0);
                case 41:
                    return Color.FromArgb(255, 223, 127);
                case 42:
                    return Color.FromArgb(204, 153, 0);
                case 43:
                    return Color.FromArgb(204, 178, 102);
                case 44:
                    return Color.FromArgb(153, 114, 0);
                case 45:
                    return Color.FromArgb(153, 133, 76);
                case 46:
                    return Color.FromArgb(127, 95, 0);
                case 47:
                    return Color.FromArgb(127, 111, 63);
                case 48:
                    return Color.FromArgb(76, 57, 0);
                case 49:
                    return Color.FromArgb(76, 66, 38);
                case 50:
                    return Color.FromArgb(255, 255, 0);
                case 51:
                    return Color.FromArgb(255, 255, 127);
                case 52:
                    return Color.FromArgb(204, 204, 0);
                case 53:
                    return Color.FromArgb(204, 204, 102);
                case 54:
                    return Color.FromArgb(153, 153, 0);
                case 55:
                    return Color.FromArgb(153, 153, 76);
                case 56:
                    return Color.FromArgb(127, 127, 0);
                case 57:
                    return Color.FromArgb(127, 127, 63);
                case 58:
                    return Color.FromArgb(76, 76, 0);
                case 59:
                    return Color.FromArgb(76, 76, 38);
                case 60:
                    return Color.FromArgb(191, 255, 0);
                case 61:
                    return Color.FromArgb(223, 255, 127);
                case 62:
                    return Color.FromArgb(153, 204, 0);
                case 63:
                    return Color.FromArgb(178, 204, 102);
                case 64:
                    return Color.FromArgb(114, 153, 0);
                case 65:
                    return Color.FromArgb(133, 153, 76);
                case 66:
                    return Color.FromArgb(95, 127, 0);
                case 67:
                    return Color.FromArgb(111, 127, 63);
                case 68:
                    return Color.FromArgb(57, 76, 0);
                case 69:
                    return Color.FromArgb(66, 76, 38);
                case 70:
                    return Color.FromArgb(127, 255, 0);
                case 71:
                    return Color.FromArgb(191, 255, 127);
                case 72:
                    return Color.FromArgb(102, 204, 0);
                case 73:
                    return Color.FromArgb(153, 204, 102);
                case 74:
                    return Color.FromArgb(76, 153, 0);
                case 75:
                    return Color.FromArgb(114, 153, 76);
                case 76:
                    return Color.FromArgb(63, 127, 0);
                case 77:
                    return Color.FromArgb(95, 127, 63);
                case 78:
                    return Color.FromArgb(38, 76, 0);
                case 79:
                    return Color.FromArgb(57, 76, 38);
                case 80:
                    return Color.FromArgb(63, 255, 0);
                case 81:
                    return Color.FromArgb(159, 255, 127);
                case 82:
                    return Color.FromArgb(51, 204, 0);
                case 83:
                    return Color.FromArgb(127, 204, 102);
                case 84:
                    return Color.FromArgb(38, 153, 0);
                case 85:
                    return Color.FromArgb(95, 153, 76);
                case 86:
                    return Color.FromArgb(31, 127, 0);
                case 87:
                    return Color.FromArgb(79, 127, 63);
                case 88:
                    return Color.FromArgb(19, 76, 0);
                case 89:
                    return Color.FromArgb(47, 76, 38);
                case 90:
                    return Color.FromArgb(0, 255, 0);
                case 91:
                    return Color.FromArgb(127, 255, 127);
                case 92:
                    return Color.FromArgb(0, 204, 0);
                case 93:
                    return Color.FromArgb(102, 204, 102);
                case 94:
                    return Color.FromArgb(0, 153, 0);
                case 95:
                    return Color.FromArgb(76, 153, 76);
                case 96:
                    return Color.FromArgb(0, 127, 0);
                case 97:
                    return Color.FromArgb(63, 127, 63);
                case 98:
                    return Color.FromArgb(0, 76, 0);
                case 99:
                    return Color.FromArgb(38, 76, 38);
                case 100:
                    return Color.FromArgb(0, 255, 63);
                case 101:
                    return Color.FromArgb(127, 255, 159);
                case 102:
                    return Color.FromArgb(0, 204, 51);
                case 103:
                    return Color.FromArgb(102, 204, 127);
                case 104:
                    return Color.FromArgb(0, 153, 38);
                case 105:
                    return Color.FromArgb(76, 153, 95);
                case 106:
                    return Color.FromArgb(0, 127, 31);
                case 107:
                    return Color.FromArgb(63, 127, 79);
                case 108:
                    return Color.FromArgb(0, 76, 19);
                case 109:
                    return Color.FromArgb(38, 76, 47);
                case 110:
                    return Color.FromArgb(0, 255, 127);
                case 111:
                    return Color.FromArgb(127, 255, 191);
                case 112:
                    return Color.FromArgb(0, 204, 102);
                case 113:
                    return Color.FromArgb(102, 204, 153);
                case 114:
                    return Color.FromArgb(0, 153, 76);
                case 115:
                    return Color.FromArgb(76, 153, 114);
                case 116:
                    return Color.FromArgb(0, 127, 63);
                case 117:
                    return Color.FromArgb(63, 127, 95);
                case 118:
                    return Color.FromArgb(0, 76, 38);
                case 119:
                    return Color.FromArgb(38, 76, 57);
                case 120:
                    return Color.FromArgb(0, 255, 191);
                case 121:
                    return Color.FromArgb(127, 255, 223);
                case 122:
                    return Color.FromArgb(0, 204, 153);
                case 123:
                    return Color.FromArgb(102, 204, 178);
                case 124:
                    return Color.FromArgb(0, 153, 114);
                case 125:
                    return Color.FromArgb(76, 153, 133);
                case 126:
                    return Color.FromArgb(0, 127, 95);
                case 127:
                    return Color.FromArgb(63, 127, 111);
                case 128:
                    return Color.FromArgb(0, 76, 57);
                case 129:
                    return Color.FromArgb(38, 76, 66);
                case 130:
                    return Color.FromArgb(0, 255, 255);
                case 131:
                    return Color.FromArgb(127, 255, 255);
                case 132:
                    return Color.FromArgb(0, 204, 204);
                case 133:
                    return Color.FromArgb(102, 204, 204);
                case 134:
                    return Color.FromArgb(0, 153, 153);
                case 135:
                    return Color.FromArgb(76, 153, 153);
                case 136:
                    return Color.FromArgb(0, 127, 127);
                case 137:
                    return Color.FromArgb(63, 127, 127);
                case 138:
                    return Color.FromArgb(0, 76, 76);
                case 139:
                    return Color.FromArgb(38, 76, 76);
                case 140:
                    return Color.FromArgb(0, 191, 255);
                case 141:
                    return Color.FromArgb(127, 223, 255);
                case 142:
                    return Color.FromArgb(0, 153, 204);
                case 143:
                    return Color.FromArgb(102, 178, 204);
                case 144:
                    return Color.FromArgb(0, 114, 153);
                case 145:
                    return Color.FromArgb(76, 133, 153);
                case 146:
                    return Color.FromArgb(0, 95, 127);
                case 147:
                    return Color.FromArgb(63, 111, 127);
                case 148:
                    return Color.FromArgb(0, 57, 76);
                case 149:
                    return Color.FromArgb(38, 66, 76);
                case 150:
                    return Color.FromArgb(0, 127, 255);
                case 151:
                    return Color.FromArgb(127, 191, 255);
                case 152:
                    return Color.FromArgb(0, 102, 204);
                case 153:
                    return Color.FromArgb(102, 153, 204);
                case 154:
                    return Color.FromArgb(0, 76, 153);
                case 155:
                    return Color.FromArgb(76, 114, 153);
                case 156:
                    return Color.FromArgb(0, 63, 127);
                case 157:
                    return Color.FromArgb(63, 95, 127);
                case 158:
                    return Color.FromArgb(0, 38, 76);
                case 159:
                    return Color.FromArgb(38, 57, 76);
                case 160:
                    return Color.FromArgb(0, 63, 255);
                case 161:
                    return Color.FromArgb(127, 159, 255);
                case 162:
                    return Color.FromArgb(0, 51, 204);
                case 163:
                    return Color.FromArgb(102, 127, 204);
                case 164:
                    return Color.FromArgb(0, 38, 153);
                case 165:
                    return Color.FromArgb(76, 95, 153);
                case 166:
                    return Color.FromArgb(0, 31, 127);
                case 167:
                    return Color.FromArgb(63, 79, 127);
                case 168:
                    return Color.FromArgb(0, 19, 76);
                case 169:
                    return Color.FromArgb(38, 47, 76);
                case 170:
                    return Color.FromArgb(0, 0, 255);
                case 171:
                    return Color.FromArgb(127, 127, 255);
                case 172:
                    return Color.FromArgb(0, 0, 204);
                case 173:
                    return Color.FromArgb(102, 102, 204);
                case 174:
                    return Color.FromArgb(0, 0, 153);
                case 175:
                    return Color.FromArgb(76, 76, 153);
                case 176:
                    return Color.FromArgb(0, 0, 127);
                case 177:
                    return Color.FromArgb(63, 63, 127);
                case 178:
                    return Color.FromArgb(0, 0, 76);
                case 179:
                    return Color.FromArgb(38, 38, 76);
                case 180:
                    return Color.FromArgb(63, 0, 255);
                case 181:
                    return Color.FromArgb(159, 127, 255);
                case 182:
                    return Color.FromArgb(51, 0, 204);
                case 183:
                    return Color.FromArgb(127, 102, 204);
                case 184:
                    return Color.FromArgb(38, 0, 153);
                case 185:
                    return Color.FromArgb(95, 76, 153);
                case 186:
                    return Color.FromArgb(31, 0, 127);
                case 187:
                    return Color.FromArgb(79, 63, 127);
                case 188:
                    return Color.FromArgb(19, 0, 76);
                case 189:
                    return Color.FromArgb(47, 38, 76);
                case 190:
                    return Color.FromArgb(127, 0, 255);
                case 191:
                    return Color.FromArgb(191, 127, 255);
                case 192:
                    return Color.FromArgb(102, 0, 204);
                case 193:
                    return Color.FromArgb(153, 102, 204);
                case 194:
                    return Color.FromArgb(76, 0, 153);
                case 195:
                    return Color.FromArgb(114, 76, 153);
                case 196:
                    return Color.FromArgb(63, 0, 127);
                case 197:
                    return Color.FromArgb(95, 63, 127);
                case 198:
                    return Color.FromArgb(38, 0, 76);
                case 199:
                    return Color.FromArgb(57, 38, 76);
                case 200:
                    return Color.FromArgb(191, 0, 255);
                case 201:
                    return Color.FromArgb(223, 127, 255);
                case 202:
                    return Color.FromArgb(153, 0, 204);
                case 203:
                    return Color.FromArgb(178, 102, 204);
                case 204:
                    return Color.FromArgb(114, 0, 153);
                case 205:
                    return Color.FromArgb(133, 76, 153);
                case 206:
                    return Color.FromArgb(95, 0, 127);
                case 207:
                    return Color.FromArgb(111, 63, 127);
                case 208:
                    return Color.FromArgb(57, 0, 76);
                case 209:
                    return Color.FromArgb(66, 38, 76);
                case 210:
                    return Color.FromArgb(255, 0, 255);
                case 211:
                    return Color.FromArgb(255, 127, 255);
                case 212:
                    return Color.FromArgb(204, 0, 204);
                case 213:
                    return Color.FromArgb(204, 102, 204);
                case 214:
                    return Color.FromArgb(153, 0, 153);
                case 215:
                    return Color.FromArgb(153, 76, 153);
                case 216:
                    return Color.FromArgb(127, 0, 127);
                case 217:
                    return Color.FromArgb(127, 63, 127);
                case 218:
                    return Color.FromArgb(76, 0, 76);
                case 219:
                    return Color.FromArgb(76, 38, 76);
                case 220:
                    return Color.FromArgb(255, 0, 191);
                case 221:
                    return Color.FromArgb(255, 127, 223);
                case 222:
                    return Color.FromArgb(204, 0, 153);
                case 223:
                    return Color.FromArgb(204, 102, 178);
                case 224:
                    return Color.FromArgb(153, 0, 114);
                case 225:
                    return Color.FromArgb(153, 76, 133);
                case 226:
                    return Color.FromArgb(127, 0, 95);
                case 227:
                    return Color.FromArgb(127, 63, 111);
                case 228:
                    return Color.FromArgb(76, 0, 57);
                case 229:
                    return Color.FromArgb(76, 38, 66);
                case 230:
                    return Color.FromArgb(255, 0, 127);
                case 231:
                    return Color.FromArgb(255, 127, 191);
                case 232:
                    return Color.FromArgb(204, 0, 102);
                case 233:
                    return Color.FromArgb(204, 102, 153);
                case 234:
                    return Color.FromArgb(153, 0, 76);
                case 235:
                    return Color.FromArgb(153, 76, 114);
                case 236:
                    return Color.FromArgb(127, 0, 63);
                case 237:
                    return Color.FromArgb(127, 63, 95);
                case 238:
                    return Color.FromArgb(76, 0, 38);
                case 239:
                    return Color.FromArgb(76, 38, 57);
                case 240:
                    return Color.FromArgb(255, 0, 63);
                case 241:
                    return Color.FromArgb(255, 127, 159);
                case 242:
                    return Color.FromArgb(204, 0, 51);
                case 243:
                    return Color.FromArgb(204, 102, 127);
                case 244:
                    return Color.FromArgb(153, 0, 38);
                case 245:
                    return Color.FromArgb(153, 76, 95);
                case 246:
                    return Color.FromArgb(127, 0, 31);
                case 247:
                    return Color.FromArgb(127, 63, 79);
                case 248:
                    return Color.FromArgb(76, 0, 19);
                case 249:
                    return Color.FromArgb(76, 38, 47);
                // Indices 250 to 254 step through grays, and 255 returns white like 7.
                case 250:
                    return Color.FromArgb(51, 51, 51);
                case 251:
                    return Color.FromArgb(91, 91, 91);
                case 252:
                    return Color.FromArgb(132, 132, 132);
                case 253:
                    return Color.FromArgb(173, 173, 173);
                case 254:
                    return Color.FromArgb(214, 214, 214);
                case 255:
                    return Color.FromArgb(255, 255, 255);
                // 0 and 256 get no palette color of their own here; both return white, the same as
                // 7.
                case 0:
                    return Color.FromArgb(255, 255, 255);
                case 256:
                    return Color.FromArgb(255, 255, 255);
                // Only values above 256 or below 0 reach this case, so callers must stay within 0
                // to 256 or catch the exception.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Indexes of.
        /// </summary>
        /// <param name="rgb">The red green and blue value comma separated.</param>
        /// <returns></returns>
        public static string IndexOf(string rgb)
        {
            // Reverse lookup: an exact "r,g,b" string with no spaces and no leading zeros gives
            // its index as decimal text. Anything else, including "255, 0, 0", comes back
            // unchanged. The result is therefore either a number such as "12" or the original
            // string, and callers must check which one they got.
            switch (rgb)
            {
                // A triple shared by two indices can appear only once as a case label, so it maps
                // to the lower index: "255,0,0" gives "1", never "10". Indices 50, 90, 130, 170
                // and 210 are absent for the same reason.
                case "255,0,0":
                    return 1.ToString();
                case "255,255,0":
                    return 2.ToString();
                case "0,255,0":
                    return 3.ToString();
                case "0,255,255":
                    return 4.ToString();
                case "0,0,255":
                    return 5.ToString();
                case "255,0,255":
                    return 6.ToString();
                // White maps to "7"; index 255 shares this triple and never comes out of this
                // method.
                case "255,255,255":
                    return 7.ToString();
                case "128,128,128":
                    return 8.ToString();
                case "192,192,192":
                    return 9.ToString();
                case "255,127,127":
                    return 11.ToString();
                case "204,0,0":
                    return 12.ToString();
                case "204,102,102":
                    return 13.ToString();
                case "153,0,0":
                    return 14.ToString();
                case "153,76,76":
                    return 15.ToString();
                case "127,0,0":
                    return 16.ToString();
                case "127,63,63":
                    return 17.ToString();
                case "76,0,0":
                    return 18.ToString();
                case "76,38,38":
                    return 19.ToString();
                case "255,63,0":
                    return 20.ToString();
                case "255,159,127":
                    return 21.ToString();
                case "204,51,0":
                    return 22.ToString();
                case "204,127,102":
                    return 23.ToString();
                case "153,38,0":
                    return 24.ToString();
                case "153,95,76":
                    return 25.ToString();
                case "127,31,0":
                    return 26.ToString();
                case "127,79,63":
                    return 27.ToString();
                case "76,19,0":
                    return 28.ToString();
                case "76,47,38":
                    return 29.ToString();
                case "255,127,0":
                    return 30.ToString();
                case "255,191,127":
                    return 31.ToString();
                case "204,102,0":
                    return 32.ToString();
                case "204,153,102":
                    return 33.ToString();
                case "153,76,0":
                    return 34.ToString();
                case "153,114,76":
                    return 35.ToString();
                case "127,63,0":
                    return 36.ToString();
                case "127,95,63":
                    return 37.ToString();
                case "76,38,0":
                    return 38.ToString();
                case "76,57,38":
                    return 39.ToString();
                case "255,191,0":
                    return 40.ToString();
                case "255,223,127":
                    return 41.ToString();
                case "204,153,0":
                    return 42.ToString();
                case "204,178,102":
                    return 43.ToString();
                case "153,114,0":
                    return 44.ToString();
                case "153,133,76":
                    return 45.ToString();
                case "127,95,0":
                    return 46.ToString();
                case "127,111,63":
                    return 47.ToString();
                case "76,57,0":
                    return 48.ToString();
                case "76,66,38":
                    return 49.ToString();
                case "255,255,127":
                    return 51.ToString();
                case "204,204,0":
                    return 52.ToString();
                case "204,204,102":
                    return 53.ToString();
                case "153,153,0":
                    return 54.ToString();
                case "153,153,76":
                    return 55.ToString();
                case "127,127,0":
                    return 56.ToString();
                case "127,127,63":
                    return 57.ToString();
                case "76,76,0":
                    return 58.ToString();
                case "76,76,38":
                    return 59.ToString();
                case "191,255,0":
                    return 60.ToString();
                case "223,255,127":
                    return 61.ToString();
                case "153,204,0":
                    return 62.ToString();
                case "178,204,102":
                    return 63.ToString();
                case "114,153,0":
                    return 64.ToString();
                case "133,153,76":
                    return 65.ToString();
                case "95,127,0":
                    return 66.ToString();
                case "111,127,63":
                    return 67.ToString();
                case "57,76,0":
                    return 68.ToString();
                case "66,76,38":
                    return 69.ToString();
                case "127,255,0":
                    return 70.ToString();
                case "191,255,127":
                    return 71.ToString();
                case "102,204,0":
                    return 72.ToString();
                case "153,204,102":
                    return 73.ToString();
                case "76,153,0":
                    return 74.ToString();
                case "114,153,76":
                    return 75.ToString();
                case "63,127,0":
                    return 76.ToString();
                case "95,127,63":
                    return 77.ToString();
                case "38,76,0":
                    return 78.ToString();
                case "57,76,38":
                    return 79.ToString();
                case "63,255,0":
                    return 80.ToString();
                case "159,255,127":
                    return 81.ToString();
                case "51,204,0":
                    return 82.ToString();
                case "127,204,102":
                    return 83.ToString();
                case "38,153,0":
                    return 84.ToString();
                case "95,153,76":
                    return 85.ToString();
                case "31,127,0":
                    return 86.ToString();
                case "79,127,63":
                    return 87.ToString();
                case "19,76,0":
                    return 88.ToString();
                case "47,76,38":
                    return 89.ToString();
                case "127,255,127":
                    return 91.ToString();
                case "0,204,0":
                    return 92.ToString();
                case "102,204,102":
                    return 93.ToString();
                case "0,153,0":
                    return 94.ToString();
                case "76,153,76":
                    return 95.ToString();
                case "0,127,0":
                    return 96.ToString();
                case "63,127,63":
                    return 97.ToString();
                case "0,76,0":
                    return 98.ToString();
                case "38,76,38":
                    return 99.ToString();
                case "0,255,63":
                    return 100.ToString();
                case "127,255,159":
                    return 101.ToString();
                case "0,204,51":
                    return 102.ToString();
                case "102,204,127":
                    return 103.ToString();
                case "0,153,38":
                    return 104.ToString();
                case "76,153,95":
                    return 105.ToString();
                case "0,127,31":
                    return 106.ToString();
                case "63,127,79":
                    return 107.ToString();
                case "0,76,19":
                    return 108.ToString();
                case "38,76,47":
                    return 109.ToString();
                case "0,255,127":
                    return 110.ToString();
                case "127,255,191":
                    return 111.ToString();
                case "0,204,102":
                    return 112.ToString();
                case "102,204,153":
                    return 113.ToString();
                case "0,153,76":
                    return 114.ToString();
                case "76,153,114":
                    return 115.ToString();
                case "0,127,63":
                    return 116.ToString();
                case "63,127,95":
                    return 117.ToString();
                case "0,76,38":
                    return 118.ToString();
                case "38,76,57":
                    return 119.ToString();
                case "0,255,191":
                    return 120.ToString();
                case "127,255,223":
                    return 121.ToString();
                case "0,204,153":
                    return 122.ToString();
                case "102,204,178":
                    return 123.ToString();
                case "0,153,114":
                    return 124.ToString();
                case "76,153,133":
                    return 125.ToString();
                case "0,127,95":
                    return 126.ToString();
                case "63,127,111":
                    return 127.ToString();
                case "0,76,57":
                    return 128.ToString();
                case "38,76,66":
                    return 129.ToString();
                case "127,255,255":
                    return 131.ToString();
                case "0,204,204":
                    return 132.ToString();
                case "102,204,204":
                    return 133.ToString();
                case "0,153,153":
                    return 134.ToString();
                case "76,153,153":
                    return 135.ToString();
                case "0,127,127":
                    return 136.ToString();
                case "63,127,127":
                    return 137.ToString();
                case "0,76,76":
                    return 138.ToString();
                case "38,76,76":
                    return 139.ToString();
                case "0,191,255":
                    return 140.ToString();
                case "127,223,255":
                    return 141.ToString();
                case "0,153,204":
                    return 142.ToString();
                case "102,178,204":
                    return 143.ToString();
                case "0,114,153":
                    return 144.ToString();
                case "76,133,153":
                    return 145.ToString();
                case "0,95,127":
                    return 146.ToString();
                case "63,111,127":
                    return 147.ToString();
                case "0,57,76":
                    return 148.ToString();
                case "38,66,76":
                    return 149.ToString();
                case "0,127,255":
                    return 150.ToString();
                case "127,191,255":
                    return 151.ToString();
                case "0,102,204":
                    return 152.ToString();
                case "102,153,204":
                    return 153.ToString();
                case "0,76,153":
                    return 154.ToString();
                case "76,114,153":
                    return 155.ToString();
                case "0,63,127":
                    return 156.ToString();
                case "63,95,127":
                    return 157.ToString();
                case "0,38,76":
                    return 158.ToString();
                case "38,57,76":
                    return 159.ToString();
                case "0,63,255":
                    return 160.ToString();
                case "127,159,255":
                    return 161.ToString();
                case "0,51,204":
                    return 162.ToString();
                case "102,127,204":
                    return 163.ToString();
                case "0,38,153":
                    return 164.ToString();
                case "76,95,153":
                    return 165.ToString();
                case "0,31,127":
                    return 166.ToString();
                case "63,79,127":
                    return 167.ToString();
                case "0,19,76":
                    return 168.ToString();
                case "38,47,76":
                    return 169.ToString();
                case "127,127,255":
                    return 171.ToString();
                case "0,0,204":
                    return 172.ToString();
                case "102,102,204":
                    return 173.ToString();
                case "0,0,153":
                    return 174.ToString();
                case "76,76,153":
                    return 175.ToString();
                case "0,0,127":
                    return 176.ToString();
                case "63,63,127":
                    return 177.ToString();
                case "0,0,76":
                    return 178.ToString();
                case "38,38,76":
                    return 179.ToString();
                case "63,0,255":
                    return 180.ToString();
                case "159,127,255":
                    return 181.ToString();
                case "51,0,204":
                    return 182.ToString();
                case "127,102,204":
                    return 183.ToString();
                case "38,0,153":
                    return 184.ToString();
                case "95,76,153":
                    return 185.ToString();
                case "31,0,127":
                    return 186.ToString();
                case "79,63,127":
                    return 187.ToString();
                case "19,0,76":
                    return 188.ToString();
                case "47,38,76":
                    return 189.ToString();
                case "127,0,255":
                    return 190.ToString();
                case "191,127,255":
                    return 191.ToString();
                case "102,0,204":
                    return 192.ToString();
                case "153,102,204":
                    return 193.ToString();
                case "76,0,153":
                    return 194.ToString();
                case "114,76,153":
                    return 195.ToString();
                case "63,0,127":
                    return 196.ToString();
                case "95,63,127":
                    return 197.ToString();
                case "38,0,76":
                    return 198.ToString();
                case "57,38,76":
                    return 199.ToString();
                case "191,0,255":
                    return 200.ToString();
                case "223,127,255":
                    return 201.ToString();
                case "153,0,204":
                    return 202.ToString();
                case "178,102,204":
                    return 203.ToString();
                case "114,0,153":
                    return 204.ToString();
                case "133,76,153":
                    return 205.ToString();
                case "95,0,127":
                    return 206.ToString();
                case "111,63,127":
                    return 207.ToString();
                case "57,0,76":
                    return 208.ToString();
                case "66,38,76":
                    return 209.ToString();
                case "255,127,255":
                    return 211.ToString();
                case "204,0,204":
                    return 212.ToString();
                case "204,102,204":
                    return 213.ToString();
                case "153,0,153":
                    return 214.ToString();
                case "153,76,153":
                    return 215.ToString();
                case "127,0,127":
                    return 216.ToString();
                case "127,63,127":
                    return 217.ToString();
                case "76,0,76":
                    return 218.ToString();
                case "76,38,76":
                    return 219.ToString();
                case "255,0,191":
                    return 220.ToString();
                case "255,127,223":
                    return 221.ToString();
                case "204,0,153":
                    return 222.ToString();
                case "204,102,178":
                    return 223.ToString();
                case "153,0,114":
                    return 224.ToString();
                case "153,76,133":
                    return 225.ToString();
                case "127,0,95":
                    return 226.ToString();
                case "127,63,111":
                    return 227.ToString();
                case "76,0,57":
                    return 228.ToString();
                case "76,38,66":
                    return 229.ToString();
                case "255,0,127":
                    return 230.ToString();
                case "255,127,191":
                    return 231.ToString();
                case "204,0,102":
                    return 232.ToString();
                case "204,102,153":
                    return 233.ToString();
                case "153,0,76":
                    return 234.ToString();
                case "153,76,114":
                    return 235.ToString();
                case "127,0,63":
                    return 236.ToString();
                case "127,63,95":
                    return 237.ToString();
                case "76,0,38":
                    return 238.ToString();
                case "76,38,57":
                    return 239.ToString();
                case "255,0,63":
                    return 240.ToString();
                case "255,127,159":
                    return 241.ToString();
                case "204,0,51":
                    return 242.ToString();
                case "204,102,127":
                    return 243.ToString();
                case "153,0,38":
                    return 244.ToString();
                case "153,76,95":
                    return 245.ToString();
                case "127,0,31":
                    return 246.ToString();
                case "127,63,79":
                    return 247.ToString();
                case "76,0,19":
                    return 248.ToString();
                case "76,38,47":
                    return 249.ToString();
                // The gray ramp 250 to 254 is listed, but 255 is not, because its triple is
                // already taken by 7.
                case "51,51,51":
                    return 250.ToString();
                case "91,91,91":
                    return 251.ToString();
                case "132,132,132":
                    return 252.ToString();
                case "173,173,173":
                    return 253.ToString();
                case "214,214,214":
                    return 254.ToString();
                default:
                    // Unmatched text is returned as given: "12,34,56" comes back as "12,34,56",
                    // not as a nearest index. getApproxIndex is the method that finds the nearest
                    // one.
                    return rgb;
            }
        }

    }
}
