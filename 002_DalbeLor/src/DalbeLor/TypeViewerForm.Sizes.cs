/*
 * Turns colon-separated size strings into ComponentItem entries kept in shared GblVal lists, and
 * rebuilds the form's list views from those lists. The Add methods split each string and strip
 * trailing decimal zeros from every dimension. They number each new item from the target list's
 * current count, append it, and then call a loader once for the whole batch. Tray sizes go to 2D
 * or 3D lists chosen by PaletteType and the entry's draw mode. Box and cylinder sizes each have
 * their own plain list and an "f" list. The loaders only read GblVal: they clear a ListView, sort
 * a copy of the list by SequenceNumber, split each ItemString back into columns and tag each row
 * with the item's Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows.Forms.VisualStyles;
using iutility;
namespace DalbeLor
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Parses each entry of the form "HxWxD:position:description" into a ComponentItem and
        /// appends it to GblVal.listsizesbox3d without checking for duplicates, then refreshes the
        /// view through LoadItemsBoxMod. Each entry needs at least three 'x'-separated dimensions
        /// and at least one colon, or the indexing below throws. When an entry has more than three
        /// colon parts, only the second and the last are kept.
        /// </summary>
        public void AddItemsLvBoxMod(List<string> lstsizes)
        {
            int count = lstsizes.Count;
            for (int i = 0; i < count; i++)
            {
                // Only the text before the first colon is treated as dimensions, and any dimension
                // after the third is ignored.
                string[] dims = lstsizes[i].Split(':')[0].Split('x');
                // Trailing zeros are stripped only when the value has a decimal point, so "120.50"
                // becomes "120.5" and "100.00" becomes "100". Without the Contains check,
                // TrimEnd('0') would turn "100" into "1". Values without a point are also left
                // untrimmed of whitespace.
                string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                string depth = dims[2].Contains(".") ? dims[2].Trim().TrimEnd('0').TrimEnd('.') : dims[2];
                // ItemString is rebuilt from the normalized dimensions, so "100.0x50x20:Top:Note"
                // is stored as "100x50x20:Top:Note". The loaders later split this string again to
                // fill their columns.
                var totalAssemble = height + "x" + width + "x" + depth + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                ComponentItem tempItem = new ComponentItem
                {
                    Dimension = height + "x" + width + "x" + depth,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString= totalAssemble
                };

                // Numbering from the current count gives consecutive numbers within one call. For
                // example, a list holding 3 items gives three new entries 4, 5 and 6, and the
                // loaders sort on this number.
                tempItem.SequenceNumber = GblVal.listsizesbox3d.Count + 1;
                GblVal.listsizesbox3d.Add(tempItem);
            }
            LoadItemsBoxMod();

        }
        /// <summary>
        /// Parses entries exactly as AddItemsLvBoxMod does, but appends them to
        /// GblVal.listsizesbox3df and refreshes the view with LoadItemsBoxModf.
        /// </summary>
        public void AddItemsLvBoxModf(List<string> lstsizes)
        {
            int count = lstsizes.Count;
            for (int i = 0; i < count; i++)
            {
                string[] dims = lstsizes[i].Split(':')[0].Split('x');
                string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                string depth = dims[2].Contains(".") ? dims[2].Trim().TrimEnd('0').TrimEnd('.') : dims[2];
                var totalAssemble = height + "x" + width + "x" + depth + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                ComponentItem tempItem = new ComponentItem
                {
                    Dimension = height + "x" + width + "x" + depth,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = totalAssemble
                };
 
                // This reads Count on the "f" list directly, so that list must already exist.
                // LoadItemsBoxf creates it when it is null.
                tempItem.SequenceNumber = GblVal.listsizesbox3df.Count + 1;
                GblVal.listsizesbox3df.Add(tempItem);


            }
            LoadItemsBoxModf();


        }
        /// <summary>
        /// Cylinder variant that reads only two dimensions, producing "HxW:position:description"
        /// items in GblVal.listsizescyl3d. Items are appended without a duplicate check before
        /// LoadItemsCylMod runs. A third dimension in the input is silently dropped.
        /// </summary>
        public void AddItemsLvCylMod(List<string> lstsizes)
        {
            int count = lstsizes.Count;
            for (int i = 0; i < count; i++)
            {
                string[] dims = lstsizes[i].Split(':')[0].Split('x');
                string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                // For example, "60.0x200:Top:Note" is stored as "60x200:Top:Note", and its
                // Dimension is "60x200".
                var totalAssemble = height + "x" + width + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                ComponentItem tempItem = new ComponentItem
                {
                    Dimension = height + "x" + width,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = totalAssemble
                };

                tempItem.SequenceNumber = GblVal.listsizescyl3d.Count + 1;
                GblVal.listsizescyl3d.Add(tempItem);
            }
            LoadItemsCylMod();


        }
        /// <summary>
        /// Parses entries as AddItemsLvCylMod does, but targets GblVal.listsizescyl3df and
        /// refreshes the view with LoadItemsCylModf.
        /// </summary>
        public void AddItemsLvCylModf(List<string> lstsizes)
        {
            int count = lstsizes.Count;
            for (int i = 0; i < count; i++)
            {
                string[] dims = lstsizes[i].Split(':')[0].Split('x');
                string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                var totalAssemble = height + "x" + width + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                ComponentItem tempItem = new ComponentItem
                {
                    Dimension = height + "x" + width,
                    Position = lstsizes[i].Split(':')[1],
                    Beskrivning = lstsizes[i].Split(':').Last(),
                    ItemString = totalAssemble
                };

                tempItem.SequenceNumber = GblVal.listsizescyl3df.Count + 1;
                GblVal.listsizescyl3df.Add(tempItem);
            }
            LoadItemsCylModf();


        }
        /// <summary>
        /// Adds entries for the current palette and skips any that are already stored. A 2D entry
        /// has four colon parts, "HxW:alignment:drawmode:description". Any other draw mode is
        /// treated as 3D and needs five parts, "HxWxD:alignment:drawmode:position:description".
        /// After the whole batch, LoadItems redraws listSizes.
        /// </summary>
        public void AddItemsLv(List<string> lstsizes)
        {

            int count = lstsizes.Count;
            for (int i = 0; i < count; i++)
            {
                // The draw mode is the third colon part. It decides both which list receives the
                // entry and how many parts are read.
                var drawMode = lstsizes[i].Split(':')[2];


                // Both lists start as null and are only set when PaletteType, lowercased with the
                // current culture, equals "stege" or "ränna".
                List<ComponentItem> listcomp2d = null;
                List<ComponentItem> listcomp3d = null;

                if (PaletteType.ToLower() == "stege")
                {
                    listcomp2d = GblVal.listsizes2d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    listcomp2d = GblVal.listsizesranna2d;
                }


                if (PaletteType.ToLower() == "stege")
                {
                    listcomp3d = GblVal.listsizes3d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    listcomp3d = GblVal.listsizesranna3d;
                }



                if (drawMode.ToLower() == "2d")
                {


                    // Duplicates are checked twice: first the raw input against stored
                    // ItemStrings, ignoring case, then the normalized string below. So
                    // "100.0x50:L:2d:A" is skipped when "100x50:L:2d:A" is already stored, even
                    // though the raw text differs.
                    var alreadyExist = listcomp2d.Where(v => v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                    if (alreadyExist == null)
                    {
                        string[] dims = lstsizes[i].Split(':')[0].Split('x');
                        string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                        string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                        // Only parts 0 to 3 are kept, so any extra colon parts in a 2D entry are
                        // dropped from ItemString.
                        var totalAssemble = height + "x" + width + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3];
                        var existingItem = listcomp2d.Where(item => item.ItemString.ToLower() == totalAssemble.ToLower()).FirstOrDefault();
                        var tempItem = new ComponentItem
                        {
                            Dimension = height + "x" + width,
                            Alignment = lstsizes[i].Split(':')[1],
                            DrawMode = lstsizes[i].Split(':')[2],
                            Beskrivning = lstsizes[i].Split(':')[3],
                            ItemString = totalAssemble
                        };
                        if (existingItem == null)
                        {
                            // SequenceNumber continues from the list's current size, so the
                            // numbering follows insertion order.
                            tempItem.SequenceNumber = listcomp2d.Count + 1;
                            listcomp2d.Add(tempItem);
                        }

                        

                    }
                }
                else
                {
                    // 3D entries get the same two-step duplicate check, and they carry position as
                    // the fourth part.
                    var alreadyExist = listcomp3d.Where(v => v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                    if (alreadyExist == null)
                    {
                        string[] dims = lstsizes[i].Split(':')[0].Split('x');
                        string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                        string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                        string depth = dims[2].Contains(".") ? dims[2].Trim().TrimEnd('0').TrimEnd('.') : dims[2];
                        // For example, "120x60.50x30:Left:3D:Top:Note" is normalized to
                        // "120x60.5x30:Left:3D:Top:Note" before the second check and before
                        // storing.
                        var totalAssemble = height + "x" + width + "x" + depth + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3] + ":" + lstsizes[i].Split(':')[4];
                        var tempItem = new ComponentItem
                        {
                            Dimension = height + "x" + width + "x" + depth,
                            Alignment = lstsizes[i].Split(':')[1],
                            DrawMode = lstsizes[i].Split(':')[2],
                            Position = lstsizes[i].Split(':')[3],
                            Beskrivning = lstsizes[i].Split(':')[4],
                            ItemString = totalAssemble
                        };
                        var existingItem = listcomp3d.Where(item => item.ItemString.ToLower() == totalAssemble.ToLower()).FirstOrDefault();
                        if (existingItem == null)
                        {
                            tempItem.SequenceNumber = listcomp3d.Count + 1;
                            listcomp3d.Add(tempItem);
                        }
                        
                    }
                }
                        
                // The list is written back to the GblVal field that matches the same PaletteType
                // test. Entries with draw mode "2d" land in listsizes2d or listsizesranna2d, and
                // all others in listsizes3d or listsizesranna3d.
                if (drawMode.ToLower() == "2d")
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = listcomp2d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = listcomp2d;
                    }
                }
                else
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = listcomp3d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna3d = listcomp3d;
                    }
                }
                    
                
            }
            // LoadItems runs once after the batch, not once per entry. It shows the list picked by
            // radioButton2D, which need not match the draw mode just added.
            LoadItems();

        }
        /// <summary>
        /// Uses the same parsing and list selection as AddItemsLv, but appends every entry even
        /// when an identical ItemString already exists, then refreshes the view through
        /// LoadItemsMod.
        /// </summary>
        public void AddItemsLvMod(List<string> lstsizes)
        {
            int count = lstsizes.Count;
            for (int i = 0; i < count; i++)
            {
                var drawMode = lstsizes[i].Split(':')[2];
                List<ComponentItem> listcomp2d = null;
                List<ComponentItem> listcomp3d = null;

                if (PaletteType.ToLower() == "stege")
                {
                    listcomp2d = GblVal.listsizes2d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    listcomp2d = GblVal.listsizesranna2d;
                }


                if (PaletteType.ToLower() == "stege")
                {
                    listcomp3d = GblVal.listsizes3d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    listcomp3d = GblVal.listsizesranna3d;
                }



                if (drawMode.ToLower() == "2d")
                {
                    string[] dims = lstsizes[i].Split(':')[0].Split('x');
                    string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                    string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                    var totalAssemble = height + "x" + width + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3];
                    var tempItem = new ComponentItem
                    {
                        Dimension = height + "x" + width,
                        Alignment = lstsizes[i].Split(':')[1],
                        DrawMode = lstsizes[i].Split(':')[2],
                        Beskrivning = lstsizes[i].Split(':')[3],
                        ItemString = totalAssemble
                    };

                    // With no duplicate check, adding the same input twice yields two items with
                    // consecutive numbers.
                    tempItem.SequenceNumber = listcomp2d.Count + 1;
                    listcomp2d.Add(tempItem);
                }
                else
                {
                    string[] dims = lstsizes[i].Split(':')[0].Split('x');
                    string height = dims[0].Contains(".") ? dims[0].Trim().TrimEnd('0').TrimEnd('.') : dims[0];
                    string width = dims[1].Contains(".") ? dims[1].Trim().TrimEnd('0').TrimEnd('.') : dims[1];
                    string depth = dims[2].Contains(".") ? dims[2].Trim().TrimEnd('0').TrimEnd('.') : dims[2];
                    var totalAssemble = height + "x" + width + "x" + depth + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3] + ":" + lstsizes[i].Split(':')[4];
                    var tempItem = new ComponentItem
                    {
                        Dimension = height + "x" + width + "x" + depth,
                        Alignment = lstsizes[i].Split(':')[1],
                        DrawMode = lstsizes[i].Split(':')[2],
                        Position = lstsizes[i].Split(':')[3],
                        Beskrivning = lstsizes[i].Split(':')[4],
                        ItemString = totalAssemble
                    };

                    tempItem.SequenceNumber = listcomp3d.Count + 1;
                    listcomp3d.Add(tempItem);
                }



                // The write-back follows the same PaletteType and draw-mode rules as in
                // AddItemsLv.
                if (drawMode.ToLower() == "2d")
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = listcomp2d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = listcomp2d;
                    }
                }
                else
                {
                    if (PaletteType.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = listcomp3d;
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna3d = listcomp3d;
                    }
                }



            }
            LoadItemsMod();

        }
        /// <summary>
        /// Rebuilds listSizes from the current palette's 2D or 3D list, chosen by radioButton2D
        /// rather than by each item's stored draw mode. It hides listSizesC3D and listSizesC3DR so
        /// only listSizes is visible. Each row has four columns: a running number, the size with a
        /// suffix from GetNumberOfItems, the position and the description. The row's Tag holds the
        /// item's Id.
        /// </summary>
        public void LoadItems()
        {
            listSizesC3D.Visible = false;
            listSizes.Visible = true;
            listSizesC3DR.Visible = false;
            listSizes.Items.Clear();
            // If PaletteType matches neither value, this empty list is kept and the view stays
            // empty.
            List<ComponentItem> list = new List<ComponentItem>();
            if (radioButton2D.Checked)
            {
               
                if (PaletteType.ToLower() == "stege")
                {
                    list = GblVal.listsizes2d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    list = GblVal.listsizesranna2d;
                }
                

            }
            else 
            {
              
                if (PaletteType.ToLower() == "stege")
                {
                    list = GblVal.listsizes3d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    list = GblVal.listsizesranna3d;
                }
            }
            // count is read before sorting. OrderBy returns a new list of the same length, so the
            // index stays in range and the stored list's order is not changed.
            int count = list.Count;
            list = list.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < count; i++)
            {
                string size = list[i].ItemString.Split(':')[0];
                string position = list[i].ItemString.Split(':')[1];
                // The third part is the draw mode in both the 2D and the 3D ItemStrings built by
                // AddItemsLv and AddItemsLvMod.
                string drawMode = list[i].ItemString.Split(':')[2];
                string position3d = string.Empty;
                string description = string.Empty;
                Guid Id = list[i].Id;
                // For "100x50x20:Left:3D:Top:Note", size is "100x50x20", position is "Left",
                // position3d is "Top" and description is "Note", so the position column shows
                // "Left-Top". The description is read only when there are exactly five parts; any
                // other count leaves it empty.
                if (drawMode.ToUpper().Contains("3D"))
                {
                    drawMode = list[i].ItemString.Split(':')[2];
                    position3d = list[i].ItemString.Split(':')[3];
                    if (list[i].ItemString.Split(':').Length == 5)
                    {
                        description = list[i].ItemString.Split(':').Last();
                    }


                }
                else
                {
                    // A 2D string such as "100x50:Left:2D:Note" has four parts and gives the
                    // description "Note". With only three parts, the description stays empty.
                    if (list[i].ItemString.Split(':').Length == 4)
                    {
                        description = list[i].ItemString.Split(':').Last();
                    }
                }
               

                bool find = false;
                for (int j = 0; j < listSizes.Items.Count; j++)
                {
                    if (drawMode.ToUpper().Contains("3D"))
                    {
                        if (listSizes.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizes.Items[j].SubItems[2].Text.ToLower() == position.ToLower() + "-" + position3d.ToLower() && listSizes.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                        {
                            find = true;
                            break;
                        }
                    }
                    else
                    {
                        if (listSizes.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizes.Items[j].SubItems[2].Text.ToLower() == position.ToLower() && listSizes.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                        {
                            find = true;
                            break;
                        }
                    }

                }
                if (!find)
                {
                    ListViewItem lw = null;
                    // An empty position3d marks a 2D row, which shows the plain position. 3D rows
                    // join both positions with a hyphen, and that joined text is also what
                    // GetNumberOfItems receives.
                    if (string.IsNullOrEmpty(position3d))
                    {
                        // The row number is the current row count plus one, so rows are numbered 1
                        // to n in SequenceNumber order. GetNumberOfItems is evaluated against the
                        // rows already added, not including this one.
                        lw = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position, description), position, description });
                    }
                    else
                    {
                        lw = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position + "-" + position3d, description), position + "-" + position3d, description });
                    }
                    // Tag holds the ComponentItem's Guid, so a row can be matched back to its
                    // stored item regardless of its displayed number.
                    lw.Tag = Id;
                    listSizes.Items.Add(lw);
                }
                else
                {
                    ListViewItem lw = null;
                    if (string.IsNullOrEmpty(position3d))
                    {
                        lw = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position, description), position, description });
                    }
                    else
                    {
                        lw = new ListViewItem(new[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position + "-" + position3d, description), position + "-" + position3d, description });
                    }
                    lw.Tag = Id;
                    listSizes.Items.Add(lw);
                }
            }

        }
        /// <summary>
        /// Rebuilds listSizesC3D from GblVal.listsizesbox3d and hides the other two views. Items
        /// are expected in the "HxWxD:position:description" form produced by AddItemsLvBoxMod.
        /// </summary>
        public void LoadItemsBox()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> list = new List<ComponentItem>();
            // AddItemsLvBoxMod reads Count on this field with no null check, so creating the list
            // here lets a later add succeed. The new empty list simply produces an empty view.
            if(GblVal.listsizesbox3d == null)
            {
                GblVal.listsizesbox3d = new List<ComponentItem>();
            }
            list = GblVal.listsizesbox3d;
            int count = list.Count;
            // The sorted copy only sets display order; GblVal.listsizesbox3d keeps its insertion
            // order.
            list = list.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < count; i++)
            {
                string size = list[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = list[i].ItemString.Split(':')[1];

                // The description is always the last part, so "100x50x20:Top:Note" gives "Note".
                // An ItemString with only two parts yields the position a second time as its
                // description.
                description = list[i].ItemString.Split(':').Last();

                Guid Id = list[i].Id;
                bool find = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {
                   
                        if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                        {
                            find = true;
                            break;
                        }
                    

                }
                if (!find)
                {
                    ListViewItem lw = null;

                    // The columns match LoadItems: running number, size with the GetNumberOfItems
                    // suffix computed from the rows already added, position and description.
                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    // The item's Id goes into Tag so the row can be matched back to its
                    // ComponentItem.
                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
                else
                {
                    ListViewItem lw = null;

                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
            }

        }
        /// <summary>
        /// Works like LoadItemsBox but reads GblVal.listsizesbox3df, which AddItemsLvBoxModf fills.
        /// It draws into the same listSizesC3D control, so calling either loader replaces what the
        /// other showed.
        /// </summary>
        public void LoadItemsBoxf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> list = new List<ComponentItem>();
            // The list is created on demand here, as in LoadItemsBox, so the "f" add method has a
            // list to count and append to.
            if (GblVal.listsizesbox3df == null)
            {
                GblVal.listsizesbox3df = new List<ComponentItem>();
            }
            list = GblVal.listsizesbox3df;
            int count = list.Count;
            list = list.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < count; i++)
            {
                string size = list[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = list[i].ItemString.Split(':')[1];

                // The description is taken from the last colon part, whatever the part count.
                description = list[i].ItemString.Split(':').Last();

                Guid Id = list[i].Id;
                bool find = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {

                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        find = true;
                        break;
                    }


                }
                if (!find)
                {
                    ListViewItem lw = null;

                    // The row number and the GetNumberOfItems suffix both depend on the rows
                    // already in listSizesC3D, which was cleared at the start of this call.
                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
                else
                {
                    ListViewItem lw = null;

                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
            }

        }
        /// <summary>
        /// Rebuilds listSizesC3D from GblVal.listsizescyl3d, whose items have the
        /// "HxW:position:description" form. The size column therefore shows a two-part dimension
        /// such as "60x200".
        /// </summary>
        public void LoadItemsCyl()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> list = new List<ComponentItem>();
            // The list is created when null for the same reason as in the box loaders: the
            // cylinder add method counts it without checking.
            if (GblVal.listsizescyl3d == null)
            {
                GblVal.listsizescyl3d = new List<ComponentItem>();
            }
            list = GblVal.listsizescyl3d;
            int count = list.Count;
            list = list.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < count; i++)
            {
                string size = list[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = list[i].ItemString.Split(':')[1];

                // For "60x200:Top:Note" the description is "Note" and the position is "Top".
                description = list[i].ItemString.Split(':').Last();

                Guid Id = list[i].Id;
                bool find = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {

                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        find = true;
                        break;
                    }


                }
                if (!find)
                {
                    ListViewItem lw = null;

                    // Rows are built as in the box loaders, with the item's Id kept in Tag.
                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
                else
                {
                    ListViewItem lw = null;

                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
            }

        }
        /// <summary>
        /// Works like LoadItemsCyl but reads GblVal.listsizescyl3df, which AddItemsLvCylModf fills,
        /// and draws into the shared listSizesC3D control.
        /// </summary>
        public void LoadItemsCylf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> list = new List<ComponentItem>();
            // The list is created when null so the count-based numbering in AddItemsLvCylModf has
            // a list to read.
            if (GblVal.listsizescyl3df == null)
            {
                GblVal.listsizescyl3df = new List<ComponentItem>();
            }
            list = GblVal.listsizescyl3df;
            int count = list.Count;
            // Rows appear in SequenceNumber order, matching the order in which the add method
            // numbered them.
            list = list.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < count; i++)
            {
                string size = list[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = list[i].ItemString.Split(':')[1];

                description = list[i].ItemString.Split(':').Last();

                Guid Id = list[i].Id;
                bool find = false;
                for (int j = 0; j < listSizesC3D.Items.Count; j++)
                {

                    if (listSizesC3D.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[j].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        find = true;
                        break;
                    }


                }
                if (!find)
                {
                    ListViewItem lw = null;

                    // Each row again gets the next running number, the size with its
                    // GetNumberOfItems suffix, the position and the description.
                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
                else
                {
                    ListViewItem lw = null;

                    lw = new ListViewItem(new[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });

                    lw.Tag = Id;
                    listSizesC3D.Items.Add(lw);
                }
            }

        }
    }
}
