/*
 * Fills the control's three size ListViews from shared GblVal component lists, and sets which
 * groups, pictures and columns show for the current PaletteType. Each loader shows its one
 * ListView, hides the other two, clears it, sorts a copy of its source list by SequenceNumber and
 * splits each ItemString on ':' into columns. Every row gets a running number in column 0, the
 * size plus a count suffix from GetNumberOfItems in column 1, and the source ComponentItem's Id as
 * its Tag. GetNumberOfItems scans the rows already in the view, so rows are added one at a time,
 * each after its suffix is worked out. TypeViewerForm_Load and the two radio-button handlers
 * choose what to load from PaletteType, the 2D/3D choice and listComponents.SelectedIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using iutility;
namespace DalbeLor
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Fills listSizesC3DR from GblVal.listsizespipe3d as three-column rows: number, size with
        /// count suffix, and the last ':' field as user text. A null source list is replaced by a
        /// new empty list stored back in GblVal. An ItemString without ':' gives the whole string
        /// as both size and user text, so "50" becomes row ["1", "50", "50"] in an empty view.
        /// </summary>
        public void LoadItemsPipe()
        {
            listSizesC3DR.Visible = true;
            listSizes.Visible = false;
            listSizesC3D.Visible = false;
            listSizesC3DR.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();
            if (GblVal.listsizespipe3d == null) { GblVal.listsizespipe3d = new List<ComponentItem>(); }
            components = GblVal.listsizespipe3d;
            // num is read before sorting, but OrderBy(...).ToList() keeps every element, so it
            // still equals the sorted copy's count.
            int num = components.Count;
            // ToList makes a new list, so the list stored in GblVal keeps its own order. OrderBy
            // is stable, so items with equal SequenceNumber stay in stored order.
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                string size = components[i].ItemString.Split(':')[0];
                string usertext = string.Empty;
                usertext = components[i].ItemString.Split(':').Last();
                Guid objid = components[i].Id;
                bool result = false;
                for (int j = 0; j < listSizesC3DR.Items.Count; j++)
                {
                    if (listSizesC3DR.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3DR.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower())
                    {
                        result = true;
                        break;
                    }
                }
                if (!result)
                {
                    ListViewItem lw = null;
                    // Column 0 numbers rows from 1 in the order they are added. GetNumberOfItems
                    // runs before Add, so it counts only earlier rows. With an empty justification
                    // and three-column rows, it compares column 2 with usertext.
                    lw = new ListViewItem(new string[] { (listSizesC3DR.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3DR, size, string.Empty, usertext), usertext });
                    lw.Tag = objid;
                    listSizesC3DR.Items.Add(lw);
                }
                else
                {
                    ListViewItem lw = null;
                    lw = new ListViewItem(new string[] { (listSizesC3DR.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3DR, size, string.Empty, usertext), usertext });
                    lw.Tag = objid;
                    listSizesC3DR.Items.Add(lw);
                }
            }
        }
        /// <summary>
        /// Fills the four-column listSizes from one of four GblVal lists, chosen by radioButton2D
        /// and by PaletteType "stege" or "ränna", compared lower-cased. Any other PaletteType
        /// leaves components as the new empty list, so the view ends up cleared and empty. The
        /// chosen list is read with no null check, so it must already exist.
        /// </summary>
        public void LoadItemsMod()
        {
            listSizesC3D.Visible = false;
            listSizesC3DR.Visible = false;
            listSizes.Visible = true;
            listSizes.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();
            if (radioButton2D.Checked)
            {
                if (PaletteType.ToLower() == "stege")
                {
                    components = GblVal.listsizes2d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    components = GblVal.listsizesranna2d;
                }
            }
            else
            {
                if (PaletteType.ToLower() == "stege")
                {
                    components = GblVal.listsizes3d;
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    components = GblVal.listsizesranna3d;
                }
            }
            int num = components.Count;
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                // Index [2] is read for every entry, so each ItemString needs at least three ':'
                // fields, and 3D entries need four. For example, "A:B:3D:C:D" gives size "A",
                // position "B", position3d "C" and description "D", so the row reads [n, "A" +
                // suffix, "B-C", "D"].
                string size = components[i].ItemString.Split(':')[0];
                string position = components[i].ItemString.Split(':')[1];
                // drawMode is tested with ToUpper().Contains("3D"), so "3d" and any text
                // containing it also count as 3D.
                string drawMode = components[i].ItemString.Split(':')[2];
                string position3d = string.Empty;
                string description = string.Empty;

                // Field 2 marks 3D entries. Those carry an extra field 3, which is joined to field
                // 1 as "position-position3d" in column 2. The optional last field goes in column 3
                // only when the total field count is 5 for 3D entries or 4 for 2D entries.
                if (drawMode.ToUpper().Contains("3D"))
                {
                    drawMode = components[i].ItemString.Split(':')[2];
                    position3d = components[i].ItemString.Split(':')[3];
                    // "A:B:3D:C" has four fields, so its description stays empty and column 3 is
                    // blank.
                    if (components[i].ItemString.Split(':').Length == 5)
                    {
                        description = components[i].ItemString.Split(':').Last();
                    }
                }
                else
                {
                    if (components[i].ItemString.Split(':').Length == 4)
                    {
                        description = components[i].ItemString.Split(':').Last();
                    }
                }
                Guid objid = components[i].Id;
                bool result = false;
                for (int j = 0; j < listSizes.Items.Count; j++)
                {
                    if (drawMode.ToUpper().Contains("3D"))
                    {
                        // For 3D entries, the comparison uses the joined "position-position3d"
                        // form, matching how the row's column 2 is built below.
                        if (listSizes.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizes.Items[j].SubItems[2].Text.ToLower() == position.ToLower() + "-" + position3d.ToLower() && listSizes.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                        {
                            result = true;
                            break;
                        }
                    }
                    else
                    {
                        if (listSizes.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizes.Items[j].SubItems[2].Text.ToLower() == position.ToLower() && listSizes.Items[j].SubItems[3].Text.ToLower() == description.ToLower())
                        {
                            result = true;
                            break;
                        }
                    }
                }
                ListViewItem lw = null;
                if (result)
                {
                    // position3d is filled only for 3D entries. An empty value means column 2
                    // holds position alone.
                    if (string.IsNullOrEmpty(position3d))
                    {
                        lw = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position, description), position, description });
                    }
                    else
                    {
                        lw = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position + "-" + position3d, description), position + "-" + position3d, description });

                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(position3d))
                    {
                        // If position is empty, GetNumberOfItems takes its empty-justification
                        // path. Because these rows have four subitems, it then matches on size and
                        // column 3 only.
                        lw = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position, description), position, description });
                    }
                    else
                    {
                        lw = new ListViewItem(new string[] { (listSizes.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizes, size, position + "-" + position3d, description), position + "-" + position3d, description });

                    }
                }
                lw.Tag = objid;
                listSizes.Items.Add(lw);
            }
        }
        /// <summary>
        /// Counts rows already in lv whose GetSubItemFirst value equals itemstring, ignoring case.
        /// Returns "" for zero and " (n)" otherwise, so two earlier matches give " (2)". With a
        /// non-empty justification, column 2 must equal justification and column 3 must equal
        /// usertext, so rows need at least four subitems. With an empty justification, four-subitem
        /// rows match usertext against column 3 and all other rows against column 2, which fits the
        /// three-column pipe view.
        /// </summary>
        private string GetNumberOfItems(ListView lv, string itemstring, string justification, string usertext)
        {
            int num = 0;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                if (!string.IsNullOrEmpty(justification))
                {
                    if (lv.Items[i].GetSubItemFirst().ToLower() == itemstring.ToLower() && lv.Items[i].SubItems[2].Text.ToLower() == justification.ToLower() && lv.Items[i].SubItems[3].Text.ToLower() == usertext.ToLower())
                    {
                        num++;
                    }
                }
                else
                {
                    // Here the row's subitem count decides which column holds usertext, so
                    // listSizes, listSizesC3D and listSizesC3DR rows can all be counted.
                    if (lv.Items[i].SubItems.Count == 4)
                    {
                        if (lv.Items[i].GetSubItemFirst().ToLower() == itemstring.ToLower() && lv.Items[i].SubItems[3].Text.ToLower() == usertext.ToLower())
                        {
                            num++;
                        }
                    }
                    else
                    {
                        if (lv.Items[i].GetSubItemFirst().ToLower() == itemstring.ToLower() && lv.Items[i].SubItems[2].Text.ToLower() == usertext.ToLower())
                        {
                            num++;
                        }
                    }
                }
            }
            // Zero matches gives no suffix, so the first row of a kind shows its size alone.
            return num == 0 ? string.Empty : " (" + num.ToString() + ")";
        }
        /// <summary>
        /// Box sizes for listSizesC3D. The first field is the name, the second is column 2, and the
        /// last is the description in column 3. ItemString needs at least two fields here, or the
        /// index [1] throws.
        /// </summary>
        public void LoadItemsBoxMod()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();
            if (GblVal.listsizesbox3d == null) { GblVal.listsizesbox3d = new List<ComponentItem>(); }
            components = GblVal.listsizesbox3d;
            // As in the pipe loader, the count taken before sorting matches the sorted copy, and
            // GblVal.listsizesbox3d keeps its stored order.
            int num = components.Count;
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                string size = components[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = components[i].ItemString.Split(':')[1];
                // With exactly two fields, Last() is field 1, so "40:X" puts "X" in both column 2
                // and column 3.
                description = components[i].ItemString.Split(':').Last();
                Guid objid = components[i].Id;
                bool result = false;
                for (int k = 0; k < listSizesC3D.Items.Count; k++)
                {
                    if (listSizesC3D.Items[k].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[k].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[k].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        result = true;
                        break;
                    }
                }
                ListViewItem lw = null;
                // Row layout is [number, size + suffix, position, description]. The suffix counts
                // earlier rows with the same size, position and description, or size and
                // description alone when position is empty.
                lw = new ListViewItem(new string[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });
                lw.Tag = objid;
                listSizesC3D.Items.Add(lw);
            }
        }
        /// <summary>
        /// Builds the same four-column listSizesC3D rows as LoadItemsBoxMod, but from
        /// GblVal.listsizesbox3df. ItemString needs at least two ':' fields, and a null list is
        /// replaced by an empty one stored back in GblVal.
        /// </summary>
        public void LoadItemsBoxModf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();

            if (GblVal.listsizesbox3df == null) { GblVal.listsizesbox3df = new List<ComponentItem>(); }
            components = GblVal.listsizesbox3df;

            int num = components.Count;
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                string size = components[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = components[i].ItemString.Split(':')[1];
                description = components[i].ItemString.Split(':').Last();
                Guid objid = components[i].Id;
                bool result = false;
                for (int k = 0; k < listSizesC3D.Items.Count; k++)
                {
                    if (listSizesC3D.Items[k].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[k].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[k].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        result = true;
                        break;
                    }
                }
                ListViewItem lw = null;
                lw = new ListViewItem(new string[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });
                lw.Tag = objid;
                listSizesC3D.Items.Add(lw);
            }
        }
        /// <summary>
        /// Builds listSizesC3D rows from GblVal.listsizescyl3d the same way as the box loaders:
        /// field 0 as size, field 1 in column 2 and the last field in column 3. An ItemString
        /// without ':' throws at index [1].
        /// </summary>
        public void LoadItemsCylMod()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();
            if (GblVal.listsizescyl3d == null) { GblVal.listsizescyl3d = new List<ComponentItem>(); }
            components = GblVal.listsizescyl3d;
            int num = components.Count;
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                string size = components[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = components[i].ItemString.Split(':')[1];
                description = components[i].ItemString.Split(':').Last();

                Guid objid = components[i].Id;
                bool result = false;
                for (int k = 0; k < listSizesC3D.Items.Count; k++)
                {
                    if (listSizesC3D.Items[k].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[k].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[k].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        result = true;
                        break;
                    }
                }
                ListViewItem lw = null;
                lw = new ListViewItem(new string[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });
                lw.Tag = objid;
                listSizesC3D.Items.Add(lw);
            }
        }
        /// <summary>
        /// Same row building as LoadItemsCylMod, but from GblVal.listsizescyl3df, which is created
        /// empty and stored back if it is null.
        /// </summary>
        public void LoadItemsCylModf()
        {
            listSizesC3D.Visible = true;
            listSizes.Visible = false;
            listSizesC3DR.Visible = false;
            listSizesC3D.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();
            if (GblVal.listsizescyl3df == null) { GblVal.listsizescyl3df = new List<ComponentItem>(); }
            components = GblVal.listsizescyl3df;
            int num = components.Count;
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                string size = components[i].ItemString.Split(':')[0];
                string description = string.Empty;
                string position = components[i].ItemString.Split(':')[1];
                description = components[i].ItemString.Split(':').Last();
                Guid objid = components[i].Id;
                bool result = false;
                for (int k = 0; k < listSizesC3D.Items.Count; k++)
                {
                    if (listSizesC3D.Items[k].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3D.Items[k].SubItems[2].Text.ToLower() == position.ToLower() && listSizesC3D.Items[k].SubItems[3].Text.ToLower() == description.ToLower())
                    {
                        result = true;
                        break;
                    }
                }
                ListViewItem lw = null;
                lw = new ListViewItem(new string[] { (listSizesC3D.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3D, size, position, description), position, description });
                lw.Tag = objid;
                listSizesC3D.Items.Add(lw);
            }
        }
        /// <summary>
        /// Produces the same three-column listSizesC3DR rows as LoadItemsPipe from the same
        /// GblVal.listsizespipe3d list, with GetNumberOfItems supplying any count suffix.
        /// </summary>
        public void LoadItemsPipeMod()
        {
            listSizesC3DR.Visible = true;
            listSizes.Visible = false;
            listSizesC3D.Visible = false;
            listSizesC3DR.Items.Clear();
            List<ComponentItem> components = new List<ComponentItem>();
            if (GblVal.listsizespipe3d == null) { GblVal.listsizespipe3d = new List<ComponentItem>(); }
            components = GblVal.listsizespipe3d;
            int num = components.Count;
            components = components.OrderBy(v => v.SequenceNumber).ToList();
            for (int i = 0; i < num; i++)
            {
                string size = components[i].ItemString.Split(':')[0];
                string usertext = string.Empty;
                usertext = components[i].ItemString.Split(':').Last();
                Guid objid = components[i].Id;
                bool result = false;
                for (int j = 0; j < listSizesC3DR.Items.Count; j++)
                {
                    if (listSizesC3DR.Items[j].GetSubItemFirst().ToLower() == size.ToLower() && listSizesC3DR.Items[j].SubItems[2].Text.ToLower() == usertext.ToLower())
                    {
                        result = true;
                        break;
                    }
                }
                ListViewItem lw = null;
                lw = new ListViewItem(new string[] { (listSizesC3DR.Items.Count + 1).ToString(), size + GetNumberOfItems(listSizesC3DR, size, string.Empty, usertext), usertext });
                lw.Tag = objid;
                listSizesC3DR.Items.Add(lw);
            }
        }

        private void ListSizes_ItemActivate(object sender, EventArgs e)
        {

        }

        private void butns_Click(object sender, EventArgs e)
        {

        }


        private void closeButton_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being unchecked, so
        /// the Checked test lets only the newly selected button act. It shows the 2D picture and
        /// passes the ItemStrings of the 2D list for the current PaletteType to AddItemsLv, then
        /// calls LoadItems. An empty list skips AddItemsLv, but LoadItems still runs.
        /// </summary>
        private void radioButton2D_CheckedChanged(object sender, EventArgs e)
        {
            
            if (radioButton2D.Checked)
            {
                this.pictureBox2D.Visible = true;
                this.pictureBox3D.Visible = false;
                if (PaletteType.ToLower() == "stege")
                {
                    // Count is read directly, so GblVal.listsizes2d and GblVal.listsizesranna2d
                    // must be non-null when this handler runs.
                    if (GblVal.listsizes2d.Count != 0)
                    { AddItemsLv(GblVal.listsizes2d.Select(v => v.ItemString).ToList()); }
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    if (GblVal.listsizesranna2d.Count != 0)
                    { AddItemsLv(GblVal.listsizesranna2d.Select(v => v.ItemString).ToList()); }
                }

                LoadItems();
                
            }
            
                
        }

        /// <summary>
        /// Does the same as the 2D handler, but with the 3D picture and the GblVal 3D lists, which
        /// likewise must be non-null.
        /// </summary>
        private void radioButton3D_CheckedChanged(object sender, EventArgs e)
        {
            
            if (radioButton3D.Checked)
            {
                this.pictureBox3D.Visible = true;
                this.pictureBox2D.Visible = false;
                if (PaletteType.ToLower() == "stege")
                {
                    if (GblVal.listsizes3d.Count != 0)
                    { AddItemsLv(GblVal.listsizes3d.Select(v => v.ItemString).ToList()); }
                }
                else if (PaletteType.ToLower() == "ränna")
                {
                    if (GblVal.listsizesranna3d.Count != 0)
                    { AddItemsLv(GblVal.listsizesranna3d.Select(v => v.ItemString).ToList()); }
                }

                LoadItems();

            }
        }

        /// <summary>
        /// Only forwards to the public overload, so the same setup can also run outside the Load
        /// event.
        /// </summary>
        private void TypeViewerForm_Load(object sender, EventArgs e)
        {
           TypeViewerForm_Load();
        }
        /// <summary>
        /// Sets panels and list contents from PaletteType, compared lower-cased, so PaletteType
        /// must be non-null. "stege" and "ränna" load items only when radioButton2D is checked;
        /// with 3D checked, this branch only sets visibility. "rör" fills the pipe view, and any
        /// other value changes only the group positions at the end.
        /// </summary>
        public void TypeViewerForm_Load()
        {

            if (PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna")
            {
                if (radioButton2D.Checked)
                {
                    this.pictureBox2D.Visible = true;
                    this.pictureBox3D.Visible = false;
                    if (PaletteType.ToLower() == "stege")
                    {
                        if (GblVal.listsizes2d.Count != 0)
                        { AddItemsLv(GblVal.listsizes2d.Select(v => v.ItemString).ToList()); }
                    }
                    else if (PaletteType.ToLower() == "ränna")
                    {
                        if (GblVal.listsizesranna2d.Count != 0)
                        { AddItemsLv(GblVal.listsizesranna2d.Select(v => v.ItemString).ToList()); }
                    }

                    LoadItems();

                }
                // These visibility settings run for "stege" and "ränna" whichever radio button is
                // checked.
                ladderModeGroup.Visible = true;
                LadderGroupBox.Visible=true;
                group3DComp.Visible=false;
                detaljer2Dr3D.Visible=false;
                detaljer3Dpanel.Visible=false;
                picture3DBox.Visible=false;
                picture3DCyl.Visible=false;
                groupBoxPipe.Visible = false;
                pictureBoxPipe.Visible = false;
                listSizesC3D.Columns[1].Text = "Dimension"; 


            }
            else if (PaletteType.ToLower() == "el detaljer")
            {
                
                group3DComp.Visible = true;
                detaljer2Dr3D.Visible=false;
                detaljer3Dpanel.Visible = false;
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = false;
                groupBoxPipe.Visible = false;
                pictureBoxPipe.Visible = false;

                // Indexes 0 and 2 share the box picture, the "AxBxC" heading and a 70-pixel column
                // 2, and differ only in which loader runs. Indexes 1 and 3 share the cylinder
                // setup the same way. Any other SelectedIndex, including -1 with nothing selected,
                // loads nothing.
                if (listComponents.SelectedIndex == 2)
                {
                    
                    picture3DBox.Visible = true;
                    listSizesC3D.Columns[2].Width=70;
                    listSizesC3D.Columns[1].Text = "Dimension AxBxC";

                    LoadItemsBox();
                }
                else if (listComponents.SelectedIndex == 3)
                {
                    
                    picture3DCyl.Visible = true;
                    listSizesC3D.Columns[1].Text = "Dimension DxH";
                    LoadItemsCyl();
                }
                else if (listComponents.SelectedIndex == 0)
                {

                    picture3DBox.Visible = true;
                    listSizesC3D.Columns[2].Width = 70;
                    listSizesC3D.Columns[1].Text = "Dimension AxBxC";

                    LoadItemsBoxf();
                }
                else if (listComponents.SelectedIndex == 1)
                {

                    picture3DCyl.Visible = true;
                    listSizesC3D.Columns[1].Text = "Dimension DxH";
                    LoadItemsCylf();
                }
            }
            else if (PaletteType.ToLower() == "rör")
            {
                // Shows only the pipe group and picture alongside LadderGroupBox, then fills
                // listSizesC3DR.
                group3DComp.Visible = false;
                detaljer2Dr3D.Visible = false;
                detaljer3Dpanel.Visible = false;
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = false;
                groupBoxPipe.Visible =true;
                pictureBoxPipe.Visible = true;
                listSizesC3DR.Columns[1].Text = "Dimension";
                LoadItemsPipe();
            }
            else
            {

            }
            // Centres each group horizontally over a list view and keeps its Y: X = list X + (list
            // width − group width) / 2, using integer division. For example, list X 10, list width
            // 300 and group width 201 give 10 + 99 / 2 = 59. A group wider than its list gets a
            // negative offset and starts left of the list. These lines run for every PaletteType,
            // including values that no branch matched.
            ladderModeGroup.Location = new System.Drawing.Point((listSizesC3D.Location.X+ (listSizesC3D.Width - ladderModeGroup.Width) / 2), ladderModeGroup.Location.Y);
            // group3DComp and groupBoxPipe are centred on listSizesC3DR, while ladderModeGroup
            // above is centred on listSizesC3D.
            group3DComp.Location = new System.Drawing.Point((listSizesC3DR.Location.X + (listSizesC3DR.Width - group3DComp.Width) / 2), group3DComp.Location.Y);
            groupBoxPipe.Location = new System.Drawing.Point((listSizesC3DR.Location.X + (listSizesC3DR.Width - groupBoxPipe.Width) / 2), groupBoxPipe.Location.Y);
        }
    }
}
