/*
 * Sets up a palette control for one category of component, chosen by a caption, and merges size
 * strings into shared per-category lists held on GblVal. The caption constructor chooses which
 * control groups are visible and creates any of that category's GblVal lists that are still null.
 * The Add methods later read and append to those same lists, so the lists must be non-null before
 * any Add call. Each Add method splits colon-separated entries, strips trailing decimal zeros from
 * the dimension text, builds a normalized ItemString, gives each new ComponentItem a 1-based
 * SequenceNumber and appends it, then calls its matching Load method once. The plain Add methods
 * skip entries whose ItemString already exists, compared case-insensitively, while the Mod
 * variants append every entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.EditorInput;
using System.Linq;
using iutility;
namespace DalbeLor
{
    public partial class TypeViewerForm: UserControl
    { 
        public Label[] labls = new Label[]{};
          private static int brh;
        private int LastCol;
        private string LastSort;
        private GroupBox LadderGroupBox;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemAddManual;
        private ToolStripMenuItem toolStripMenuItemAddFromDrawing;
        private ToolStripMenuItem toolStripMenuItemDelete;
        private ToolStripMenuItem executeToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemModify;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private NoDoubleClickAutoCheckListview listSizesC3D;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private NoDoubleClickAutoCheckListview listSizes;
        private ColumnHeader SerialNo;
        private ColumnHeader Sizes;
        private ColumnHeader Justification;
        private ColumnHeader UserText;
        private GroupBox detaljer2Dr3D;
        private RadioButton radioButton3Ddetaljer;
        private RadioButton radioButton2Ddetaljer;
        private GroupBox group3DComp;
        public ComboBox listComponents;
        private PictureBox picture3DCyl;
        private PictureBox picture3DBox;
        private GroupBox ladderModeGroup;
        private RadioButton radioButton3D;
        private RadioButton radioButton2D;
        private PictureBox pictureBox3D;
        private PictureBox pictureBox2D;
        private GroupBox groupBoxPipe;
        private PictureBox pictureBoxPipe;
        private Panel detaljer3Dpanel;
        private NoDoubleClickAutoCheckListview listView1;
        private ImageList imageList1;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader9;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem väljAllaToolStripMenuItem;
        private ToolStripMenuItem väljBortAllaToolStripMenuItem;
        private ToolStripMenuItem väljInverteratToolStripMenuItem;
        private NoDoubleClickAutoCheckListview listSizesC3DR;
        


        System.ComponentModel.IContainer components = null;
        public TypeViewerForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the caption exactly as passed, letter case included. The constructor's branches
        /// compare a lowercased copy instead, so "Stege" and "stege" choose the same layout but are
        /// stored differently here.
        /// </summary>
        public string PaletteType
        {
            get;set;
        }
        /// <summary>
        /// The caption chooses one of four layouts, matched case-insensitively through ToLower, so
        /// it must not be null. Any other caption hides every optional group. For the four known
        /// captions, any GblVal list that the matching Add methods use is created only if it is
        /// still null. A list that already holds items keeps them, so a second control of the same
        /// kind works on the same entries.
        /// </summary>
        public TypeViewerForm(string caption)
        { 
            // Runs before the visibility settings below, which dereference control fields such as
            // LadderGroupBox and radioButton2D; those fields have no initializer in this class.
            InitializeComponent();
            PaletteType = caption;

            // Unknown caption, for example "Kabel": all five groups and panels are hidden. Only
            // this branch touches group3DComp, detaljer2Dr3D and detaljer3Dpanel. The four known
            // captions leave those three as InitializeComponent set them.
            if (caption.ToLower() != "stege" && caption.ToLower() != "ränna" && caption.ToLower() != "el detaljer" && caption.ToLower() != "rör")
            {
                LadderGroupBox.Visible = false;
                group3DComp.Visible = false;
                this.detaljer2Dr3D.Visible = false;
                this.detaljer3Dpanel.Visible = false;
                this.groupBoxPipe.Visible = false;
            }
            else if (caption.ToLower()=="ränna")
            {
                // Both ränna lists are created here because AddItemsLv chooses between them by
                // draw mode and dereferences whichever one an entry needs.
                if (GblVal.listsizesranna2d == null)
                {
                    GblVal.listsizesranna2d = new List<ComponentItem>();
                }

                if (GblVal.listsizesranna3d == null)
                {
                    GblVal.listsizesranna3d = new List<ComponentItem>();
                }
                this.groupBoxPipe.Visible = false;
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = true;
                // Checking radioButton2D makes 2D the starting mode. The ränna and stege branches
                // differ only in the lists they create and in these button labels.
                this.radioButton2D.Checked = true;
                this.radioButton2D.Text = "Ränna - 2D";
                this.radioButton3D.Text = "Ränna - 3D";
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = true;
            }
            else if (caption.ToLower() == "stege")
            {
                if (GblVal.listsizes2d == null)
                {
                    GblVal.listsizes2d = new List<ComponentItem>();
                }

                if (GblVal.listsizes3d == null)
                {
                    GblVal.listsizes3d = new List<ComponentItem>();
                }

                this.groupBoxPipe.Visible = false;
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = true;
                this.radioButton2D.Checked = true;
                this.radioButton2D.Text = "Stege - 2D";
                this.radioButton3D.Text = "Stege - 3D";
                LadderGroupBox.Visible = true;
                ladderModeGroup.Visible = true;
            }
            else if (caption.ToLower() == "el detaljer")
            {
                // Four separate lists are kept: box and cylinder, each with a plain and an "f"
                // variant. AddItemsLvBox, AddItemsLvBoxf, AddItemsLvCyl and AddItemsLvCylf each
                // use one of them.
                if (GblVal.listsizesbox3d == null)
                {
                    GblVal.listsizesbox3d = new List<ComponentItem>();
                }
                if (GblVal.listsizesbox3df == null)
                {
                    GblVal.listsizesbox3df = new List<ComponentItem>();
                }
                if (GblVal.listsizescyl3d == null)
                {
                    GblVal.listsizescyl3d = new List<ComponentItem>();
                }
                if (GblVal.listsizescyl3df == null)
                {
                    GblVal.listsizescyl3df = new List<ComponentItem>();
                }
               
                this.groupBoxPipe.Visible = false;
                LadderGroupBox.Visible = true;
                // The 2D/3D mode group is hidden here and for rör because the Add methods for
                // those categories read no draw mode, while LadderGroupBox itself stays visible.
                ladderModeGroup.Visible = false;
            }
            else if (caption.ToLower() == "rör")
            {

                if (GblVal.listsizespipe3d == null)
                {
                    GblVal.listsizespipe3d = new List<ComponentItem>();
                }
               
                // rör is the only caption that shows groupBoxPipe.
                this.groupBoxPipe.Visible = true;
               
                LadderGroupBox.Visible = true;
               ladderModeGroup.Visible = false;
            }
        }
        
        public void SetObjectText(string text)
        {
        }
        #region BOX
        /// <summary>
        /// Expects entries shaped like "AxBxC:position:description". The first colon field must
        /// split on 'x' into at least three parts, and there must be at least one colon, or
        /// indexing throws IndexOutOfRangeException. Position is colon field [1] and the
        /// description is the last field, so extra middle fields are dropped. With only one colon,
        /// as in "AxBxC:T", position and description both become "T". Requires
        /// GblVal.listsizesbox3d to be non-null.
        /// </summary>
        public void AddItemsLvBox(List<string> lstsizes)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                // First check compares the raw entry with stored ItemStrings, ignoring case, so an
                // entry already in normalized form, such as "120x80x60:A:B" against a stored
                // "120X80X60:a:b", is skipped without parsing.
                ComponentItem alreadyExist = GblVal.listsizesbox3d.Where(v =>
                v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                if (alreadyExist == null)
                {
                    #region BOX3D
                    // Only text containing '.' is trimmed, because TrimEnd('0') on "100" would
                    // give "1". For example "250.50" becomes "250.5", and "80.0" becomes "80." and
                    // then "80". Text without a '.' is kept exactly, surrounding spaces included.
                    string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                    string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                    string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                    string dim3 = sizes[2].Contains(".") ? sizes[2].Trim().TrimEnd('0').TrimEnd('.') : sizes[2];
                    // The normalized key: for example "300.50x200.0x80:A:T" becomes
                    // "300.5x200x80:A:T". The same string is stored as ItemString and used for the
                    // duplicate checks.
                    string assemble = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                    var item = new ComponentItem
                    {
                        Dimension = dim1 + "x" + dim2 + "x" + dim3,
                        Position = lstsizes[i].Split(':')[1],
                        Beskrivning = lstsizes[i].Split(':').Last(),
                        ItemString = assemble,
                    };
                    // Second check, on the normalized key, catches entries that differ only in
                    // trailing zeros, such as "80.0x40x20:A:B" when "80x40x20:A:B" is stored. Each
                    // new item is added before the next pass, so a repeat inside the same batch is
                    // skipped too.
                    var existingItem = GblVal.listsizesbox3d.Where(v => v.ItemString.ToLower() ==assemble.ToLower()).FirstOrDefault();
                    if (existingItem == null)
                    {
                        // 1-based position at the moment of adding: an empty list gives 1, and a
                        // list of four items gives 5.
                        item.SequenceNumber = GblVal.listsizesbox3d.Count + 1;
                        GblVal.listsizesbox3d.Add(item);
                    }
                    #endregion
                }
            }
            // Called once after the whole batch has been merged, not once per entry.
            LoadItemsBox();
           
        }
        /// <summary>
        /// Same parsing, normalization and duplicate checks as AddItemsLvBox, but against
        /// GblVal.listsizesbox3df and ending in LoadItemsBoxf. The two lists are independent, so
        /// the same string can be stored in both.
        /// </summary>
        public void AddItemsLvBoxf(List<string> lstsizes)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                ComponentItem alreadyExist = GblVal.listsizesbox3df.Where(v =>
                v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                if (alreadyExist == null)
                {
                    #region BOX3D
                    string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                    string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                    string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                    string dim3 = sizes[2].Contains(".") ? sizes[2].Trim().TrimEnd('0').TrimEnd('.') : sizes[2];
                    string assemble = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                    var item = new ComponentItem
                    {
                        Dimension = dim1 + "x" + dim2 + "x" + dim3,
                        Position = lstsizes[i].Split(':')[1],
                        Beskrivning = lstsizes[i].Split(':').Last(),
                        ItemString = assemble,
                    };
                    var existingItem = GblVal.listsizesbox3df.Where(v => v.ItemString.ToLower() ==assemble.ToLower()).FirstOrDefault();
                    if (existingItem == null)
                    {
                        item.SequenceNumber = GblVal.listsizesbox3df.Count + 1;
                        GblVal.listsizesbox3df.Add(item);
                    }
                    #endregion
                }
            }
            LoadItemsBoxf();
        }
        #endregion
        #region Cylinderlvitem
    
        /// <summary>
        /// Expects "DxH:position:description": the first colon field needs at least two 'x' parts.
        /// A third size part is ignored and does not appear in Dimension or ItemString. For example
        /// "100.0x250:A:T" is stored as "100x250:A:T". Position and description follow the same
        /// colon rules as the box methods.
        /// </summary>
        public void AddItemsLvCyl(List<string> lstsizes)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                ComponentItem alreadyExist = GblVal.listsizescyl3d.Where(v =>
                v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                if (alreadyExist == null)
                {
                    #region CYL3D
                    string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                    string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                    string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                    string assemble = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                    var item = new ComponentItem
                    {
                        Dimension = dim1 + "x" + dim2,
                        Position = lstsizes[i].Split(':')[1],
                        Beskrivning = lstsizes[i].Split(':').Last(),
                        ItemString = assemble,
                    };
                    var existingItem = GblVal.listsizescyl3d.Where(v => v.ItemString.ToLower() == assemble.ToLower()).FirstOrDefault();
                    if (existingItem == null)
                    {
                        item.SequenceNumber = GblVal.listsizescyl3d.Count + 1;
                        GblVal.listsizescyl3d.Add(item);
                    }
                    #endregion
                }
            }
            LoadItemsCyl();
        }
        /// <summary>
        /// Same steps as AddItemsLvCyl on the separate GblVal.listsizescyl3df list, ending in
        /// LoadItemsCylf.
        /// </summary>
        public void AddItemsLvCylf(List<string> lstsizes)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                ComponentItem alreadyExist = GblVal.listsizescyl3df.Where(v =>
                v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                if (alreadyExist == null)
                {
                    #region CYL3D
                    string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                    string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                    string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                    string assemble = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':').Last();
                    var item = new ComponentItem
                    {
                        Dimension = dim1 + "x" + dim2,
                        Position = lstsizes[i].Split(':')[1],
                        Beskrivning = lstsizes[i].Split(':').Last(),
                        ItemString = assemble,
                    };
                    var existingItem = GblVal.listsizescyl3df.Where(v => v.ItemString.ToLower() == assemble.ToLower()).FirstOrDefault();
                    if (existingItem == null)
                    {
                        item.SequenceNumber = GblVal.listsizescyl3df.Count + 1;
                        GblVal.listsizescyl3df.Add(item);
                    }
                    #endregion
                }
            }
            LoadItemsCylf();
        }
#endregion // Cylinder lvitem
        #region Pipe
        /// <summary>
        /// Expects "size:description", with a single dimension taken from the text before the first
        /// colon and no Position set. For example "110.00:T" becomes "110:T". With no colon at all,
        /// First and Last are both the whole string, so "50" is stored as "50:50".
        /// </summary>
        public void AddItemsLvPipe(List<string> lstsizes)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                ComponentItem alreadyExist = GblVal.listsizespipe3d.Where(v =>
                v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                if (alreadyExist == null)
                {
                    #region PIPE3D
                    string size = lstsizes[i].Split(':').First();
                
                    string dim1 = size.Contains(".") ? size.Trim().TrimEnd('0').TrimEnd('.') : size;
                  
                    string assemble = dim1 + ":" + lstsizes[i].Split(':').Last();
                    var item = new ComponentItem
                    {
                        Dimension = dim1,
                        Beskrivning = lstsizes[i].Split(':').Last(),
                        ItemString = assemble,
                    };
                    // Catches entries that match only after normalization, such as "110.0:T"
                    // against a stored "110:T".
                    var existingItem = GblVal.listsizespipe3d.Where(v => v.ItemString.ToLower() == assemble.ToLower()).FirstOrDefault();
                    if (existingItem == null)
                    {
                        item.SequenceNumber = GblVal.listsizespipe3d.Count + 1;
                        GblVal.listsizespipe3d.Add(item);
                    }
                    #endregion
                }
            }
            LoadItemsPipe();
        }
        
        #endregion // Pipe

        #region Stege och ränna

        /// <summary>
        /// type chooses the list pair, ignoring case: "stege" uses listsizes2d and listsizes3d, and
        /// "ränna" uses listsizesranna2d and listsizesranna3d. Any other type leaves both null, and
        /// the first Where throws NullReferenceException. The chosen lists must also exist, and the
        /// constructor creates them only for its own caption. Colon field [2] is the draw mode:
        /// "2d", in any case, goes to the 2D list, and every other value, such as "3D", goes to the
        /// 3D list.
        /// </summary>
        public void AddItemsLv(List<string> lstsizes,string type)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                // Read before any list is chosen, so an entry with fewer than three colon fields
                // throws here.
                string drawMode = lstsizes[i].Split(':')[2];

                List<ComponentItem> li2D = null;
                List<ComponentItem> li3D = null;
                if (type.ToLower()=="stege")
                {
                    li2D = GblVal.listsizes2d;
                }
                else if(type.ToLower()=="ränna")
                {
                    li2D = GblVal.listsizesranna2d;
                }
               
                if (type.ToLower()=="stege")
                {
                    li3D = GblVal.listsizes3d;
                }
                else if(type.ToLower()=="ränna")
                {
                    li3D = GblVal.listsizesranna3d;
                }
                if (drawMode.ToLower() == "2d")
                {
                    ComponentItem alreadyExist = li2D.Where(v =>
                    v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                    if (alreadyExist == null)
                    {
                        #region 2D
                        // 2D entries are "WxH:alignment:drawmode:description", with fixed field
                        // [3] as the description, so any text after a fourth colon is dropped. For
                        // example "600.0x100:C:2D:T" becomes "600x100:C:2D:T".
                        string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                        string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                        string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                        string assemble = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3];
                        var item = new ComponentItem
                        {
                            Dimension = dim1 + "x" + dim2,
                            Alignment = lstsizes[i].Split(':')[1],
                            DrawMode = lstsizes[i].Split(':')[2],
                            Beskrivning = lstsizes[i].Split(':')[3],
                            ItemString = assemble,
                        };
                        // Duplicate check on the normalized key, ignoring case. An item added
                        // earlier in the same batch also counts.
                        var existingItem = li2D.Where(v => v.ItemString.ToLower() == assemble.ToLower()).FirstOrDefault();
                        if (existingItem == null)
                        {
                            item.SequenceNumber = li2D.Count + 1;
                            li2D.Add(item);
                        }
                        #endregion
                    }
                }
                else
                {
                    ComponentItem alreadyExist = li3D.Where(v =>
                v.ItemString.ToLower() == lstsizes[i].ToLower()).FirstOrDefault();
                    if (alreadyExist == null)
                    {
                        #region 3D
                        // 3D entries need five colon fields,
                        // "WxHxD:alignment:drawmode:position:description", and three size parts,
                        // or indexing throws. For example "400x60.50x3000.0:V:3D:P:T" becomes
                        // "400x60.5x3000:V:3D:P:T".
                        string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                        string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                        string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                        string dim3 = sizes[2].Contains(".") ? sizes[2].Trim().TrimEnd('0').TrimEnd('.') : sizes[2];
                        string assemble = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3] + ":" + lstsizes[i].Split(':')[4];
                        var item = new ComponentItem
                        {
                            Dimension = dim1 + "x" + dim2 + "x" + dim3,
                            Alignment = lstsizes[i].Split(':')[1],
                            DrawMode = lstsizes[i].Split(':')[2],
                            Position = lstsizes[i].Split(':')[3],
                            Beskrivning = lstsizes[i].Split(':')[4],
                            ItemString = assemble,
                        };
                        var existingItem = li3D.Where(v => v.ItemString.ToLower() == assemble.ToLower()).FirstOrDefault();
                        if (existingItem == null)
                        {
                            // Numbered within the 3D list only, so the 2D and 3D lists each count
                            // from 1.
                            item.SequenceNumber = li3D.Count + 1;
                            li3D.Add(item);
                        }

                        #endregion
                    }
                }

                if (drawMode.ToLower() == "2d")

                {
                    if (type.ToLower()=="stege")
                    {
                        GblVal.listsizes2d = li2D;
                    }
                    else if(type.ToLower()=="ränna")
                    {
                        GblVal.listsizesranna2d = li2D;
                    }
                    
                }
                else
                {
                    if (type.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = li3D;
                    }
                    else if (type.ToLower()=="ränna")
                    {
                        GblVal.listsizesranna3d = li3D;
                    }
                }

               
            }

            // Called once for the whole batch, whichever type and draw modes its entries used.
            LoadItems();
          
        }
        

        /// <summary>
        /// Same parsing, list choice and preconditions as AddItemsLv, but without either duplicate
        /// check. Every entry is appended even when an identical ItemString is already stored, so
        /// calling twice with the same input stores each entry twice, under new sequence numbers.
        /// Ends in LoadItemsMod rather than LoadItems.
        /// </summary>
        public void AddItemsLvMod(List<string> lstsizes, string type)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                string drawMode = lstsizes[i].Split(':')[2];

                List<ComponentItem> li2D = null;
                List<ComponentItem> li3D = null;
                if (type.ToLower() == "stege")
                {
                    li2D = GblVal.listsizes2d;
                }
                else if (type.ToLower() == "ränna")
                {
                    li2D = GblVal.listsizesranna2d;
                }

                if (type.ToLower() == "stege")
                {
                    li3D = GblVal.listsizes3d;
                }
                else if (type.ToLower() == "ränna")
                {
                    li3D = GblVal.listsizesranna3d;
                }
                if (drawMode.ToLower() == "2d")
                {
                    {
                        #region 2D
                        string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                        string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                        string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                        string assemble = dim1 + "x" + dim2 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3];
                        var item = new ComponentItem
                        {
                            Dimension = dim1 + "x" + dim2,
                            Alignment = lstsizes[i].Split(':')[1],
                            DrawMode = lstsizes[i].Split(':')[2],
                            Beskrivning = lstsizes[i].Split(':')[3],
                            ItemString = assemble,
                        };
                        // Count + 1 after every earlier append, so a batch of three entries added
                        // to a list of two items gets numbers 3, 4 and 5.
                        item.SequenceNumber = li2D.Count + 1;
                        li2D.Add(item);
                        #endregion
                    }
                }
                else
                {
                    {
                        #region 3D
                        string[] sizes = lstsizes[i].Split(':')[0].Split('x');
                        string dim1 = sizes[0].Contains(".") ? sizes[0].Trim().TrimEnd('0').TrimEnd('.') : sizes[0];
                        string dim2 = sizes[1].Contains(".") ? sizes[1].Trim().TrimEnd('0').TrimEnd('.') : sizes[1];
                        string dim3 = sizes[2].Contains(".") ? sizes[2].Trim().TrimEnd('0').TrimEnd('.') : sizes[2];
                        string assemble = dim1 + "x" + dim2 + "x" + dim3 + ":" + lstsizes[i].Split(':')[1] + ":" + lstsizes[i].Split(':')[2] + ":" + lstsizes[i].Split(':')[3] + ":" + lstsizes[i].Split(':')[4];
                        // Dimension holds all three sizes, as in the add path.
                        var item = new ComponentItem
                        {
                            Dimension = dim1 + "x" + dim2 + "x" + dim3,
                            Alignment = lstsizes[i].Split(':')[1],
                            DrawMode = lstsizes[i].Split(':')[2],
                            Position = lstsizes[i].Split(':')[3],
                            Beskrivning = lstsizes[i].Split(':')[4],
                            ItemString = assemble,
                        };
                        // Numbered independently of the 2D list, in the same way as the add path.
                        item.SequenceNumber = li3D.Count + 1;
                        li3D.Add(item);

                        #endregion
                    }
                }

                if (drawMode.ToLower() == "2d")

                {
                    if (type.ToLower() == "stege")
                    {
                        GblVal.listsizes2d = li2D;
                    }
                    else if (type.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna2d = li2D;
                    }

                }
                else
                {
                    if (type.ToLower() == "stege")
                    {
                        GblVal.listsizes3d = li3D;
                    }
                    else if (type.ToLower() == "ränna")
                    {
                        GblVal.listsizesranna3d = li3D;
                    }
                }


            }

            // Called once, after all entries have been appended.
            LoadItemsMod();

        }


        #endregion // Stege och ränna

        #region MOD Pipe
        /// <summary>
        /// Parses entries exactly like AddItemsLvPipe but skips both duplicate checks, so every
        /// entry is appended to GblVal.listsizespipe3d. That list must be non-null, which the
        /// constructor ensures for the "rör" caption. Ends in LoadItemsPipeMod.
        /// </summary>
        public void AddItemsLvPipeMod(List<string> lstsizes)
        {
            int lengthitem = lstsizes.Count;

            for (int i = 0; i < lengthitem; i++)
            {
                {
                    #region PIPE3D
                    string size = lstsizes[i].Split(':').First();
                    
                    string dim1 = size.Contains(".") ? size.Trim().TrimEnd('0').TrimEnd('.') : size;
                  
                    string assemble = dim1 + ":" + lstsizes[i].Split(':').Last();
                    var item = new ComponentItem
                    {
                        Dimension = dim1,
                        Beskrivning = lstsizes[i].Split(':').Last(),
                        ItemString = assemble,
                    };
                        // Count + 1 is read after each append, so numbers keep rising through the
                        // batch: a list of five items given two entries gets 6 and 7.
                        item.SequenceNumber = GblVal.listsizespipe3d.Count + 1;
                        GblVal.listsizespipe3d.Add(item);
                  
                    #endregion
                }
            }
            // Called once after the batch, with every appended item already in the list.
            LoadItemsPipeMod();
        }

        #endregion MOD Pipe
    }
}
