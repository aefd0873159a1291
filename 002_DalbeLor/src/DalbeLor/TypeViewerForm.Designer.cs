using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;


using System.Media;


namespace DalbeLor
{
    public partial class TypeViewerForm : UserControl
    {
        /// <summary>
        /// Designer-generated layout; three size lists and several groups overlap at one spot, so
        /// visibility decides which shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Damper", "ED-VVS-102.bmp");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("ED600-C16", "ED600-C16.bmp");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("KNX-M00T", "ED-KNX-M00T.bmp");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("ED620-015", "ED620-015.bmp");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("ED641-010", "ED641-0100.bmp");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeViewerForm));
            this.LadderGroupBox = new System.Windows.Forms.GroupBox();
            this.detaljer3Dpanel = new System.Windows.Forms.Panel();
            this.listView1 = new NoDoubleClickAutoCheckListview();
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.group3DComp = new System.Windows.Forms.GroupBox();
            this.listComponents = new System.Windows.Forms.ComboBox();
            this.picture3DBox = new System.Windows.Forms.PictureBox();
            this.picture3DCyl = new System.Windows.Forms.PictureBox();
            this.ladderModeGroup = new System.Windows.Forms.GroupBox();
            this.radioButton3D = new System.Windows.Forms.RadioButton();
            this.radioButton2D = new System.Windows.Forms.RadioButton();
            this.pictureBox3D = new System.Windows.Forms.PictureBox();
            this.pictureBox2D = new System.Windows.Forms.PictureBox();
            this.groupBoxPipe = new System.Windows.Forms.GroupBox();
            this.pictureBoxPipe = new System.Windows.Forms.PictureBox();
            this.detaljer2Dr3D = new System.Windows.Forms.GroupBox();
            this.radioButton3Ddetaljer = new System.Windows.Forms.RadioButton();
            this.radioButton2Ddetaljer = new System.Windows.Forms.RadioButton();
            this.listSizes = new NoDoubleClickAutoCheckListview();
            this.SerialNo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Sizes = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Justification = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.UserText = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.executeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddFromDrawing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.väljAllaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.väljBortAllaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.väljInverteratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listSizesC3DR = new NoDoubleClickAutoCheckListview();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.listSizesC3D = new NoDoubleClickAutoCheckListview();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.LadderGroupBox.SuspendLayout();
            this.detaljer3Dpanel.SuspendLayout();
            this.group3DComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DCyl)).BeginInit();
            this.ladderModeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2D)).BeginInit();
            this.groupBoxPipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPipe)).BeginInit();
            this.detaljer2Dr3D.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LadderGroupBox
            // 
            this.LadderGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LadderGroupBox.Controls.Add(this.detaljer3Dpanel);
            this.LadderGroupBox.Controls.Add(this.group3DComp);
            this.LadderGroupBox.Controls.Add(this.ladderModeGroup);
            this.LadderGroupBox.Controls.Add(this.groupBoxPipe);
            this.LadderGroupBox.Controls.Add(this.detaljer2Dr3D);
            this.LadderGroupBox.Controls.Add(this.listSizes);
            this.LadderGroupBox.Controls.Add(this.listSizesC3DR);
            this.LadderGroupBox.Controls.Add(this.listSizesC3D);
            this.LadderGroupBox.Location = new System.Drawing.Point(9, 6);
            this.LadderGroupBox.Name = "LadderGroupBox";
            this.LadderGroupBox.Size = new System.Drawing.Size(302, 396);
            this.LadderGroupBox.TabIndex = 0;
            this.LadderGroupBox.TabStop = false;
            // 
            // detaljer3Dpanel
            // 
            this.detaljer3Dpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detaljer3Dpanel.Controls.Add(this.listView1);
            this.detaljer3Dpanel.Location = new System.Drawing.Point(6, 223);
            this.detaljer3Dpanel.Name = "detaljer3Dpanel";
            this.detaljer3Dpanel.Size = new System.Drawing.Size(290, 167);
            this.detaljer3Dpanel.TabIndex = 15;
            // 
            // listView1
            // 
            this.listView1.AllowReorder = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.LineColor = System.Drawing.Color.Red;
            this.listView1.Location = new System.Drawing.Point(9, 7);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(271, 157);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 79;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Attribut0g.bmp");
            this.imageList1.Images.SetKeyName(1, "BD00.bmp");
            this.imageList1.Images.SetKeyName(2, "bitmap96.bmp");
            this.imageList1.Images.SetKeyName(3, "bitmap97.bmp");
            this.imageList1.Images.SetKeyName(4, "box3d1.bmp");
            this.imageList1.Images.SetKeyName(5, "CDSF-a0.bmp");
            this.imageList1.Images.SetKeyName(6, "CDSF-a1f.bmp");
            this.imageList1.Images.SetKeyName(7, "CDSF-a1ff.bmp");
            this.imageList1.Images.SetKeyName(8, "CDSF-a1l.bmp");
            this.imageList1.Images.SetKeyName(9, "CDSF-a1s.bmp");
            this.imageList1.Images.SetKeyName(10, "CDSF-a2f.bmp");
            this.imageList1.Images.SetKeyName(11, "CDSF-a2ffl.bmp");
            this.imageList1.Images.SetKeyName(12, "CDSF-a2l.bmp");
            this.imageList1.Images.SetKeyName(13, "CDSF-a2s.bmp");
            this.imageList1.Images.SetKeyName(14, "CDSF-a3f.bmp");
            this.imageList1.Images.SetKeyName(15, "CDSF-a3ff.bmp");
            this.imageList1.Images.SetKeyName(16, "CDSF-a3l.bmp");
            this.imageList1.Images.SetKeyName(17, "CDSF-a3s.bmp");
            this.imageList1.Images.SetKeyName(18, "CDSF-a4l.bmp");
            this.imageList1.Images.SetKeyName(19, "CDSF-a4s.bmp");
            this.imageList1.Images.SetKeyName(20, "CDSF-DrawFrame.bmp");
            this.imageList1.Images.SetKeyName(21, "CDSF-Revblock.bmp");
            this.imageList1.Images.SetKeyName(22, "CDSF-Revmoln.bmp");
            this.imageList1.Images.SetKeyName(23, "CDSF-Revpil.bmp");
            this.imageList1.Images.SetKeyName(24, "CDSF-RHA3.bmp");
            this.imageList1.Images.SetKeyName(25, "CDSF-RHA4.bmp");
            this.imageList1.Images.SetKeyName(26, "CDSF-RHAtyp1.bmp");
            this.imageList1.Images.SetKeyName(27, "CDSF-RHAtyp2.bmp");
            this.imageList1.Images.SetKeyName(28, "CDSF-RHAtyp3.bmp");
            this.imageList1.Images.SetKeyName(29, "CDSF-rithl.bmp");
            this.imageList1.Images.SetKeyName(30, "cyl3d1.bmp");
            this.imageList1.Images.SetKeyName(31, "DrawStart.bmp");
            this.imageList1.Images.SetKeyName(32, "E60ortho.bmp");
            this.imageList1.Images.SetKeyName(33, "ED600.bmp");
            this.imageList1.Images.SetKeyName(34, "ED600-014.bmp");
            this.imageList1.Images.SetKeyName(35, "ED600-034.bmp");
            this.imageList1.Images.SetKeyName(36, "ED600-034E.bmp");
            this.imageList1.Images.SetKeyName(37, "ED600-035.bmp");
            this.imageList1.Images.SetKeyName(38, "ED600-035E.bmp");
            this.imageList1.Images.SetKeyName(39, "ED600-040.bmp");
            this.imageList1.Images.SetKeyName(40, "ED600-040n.bmp");
            this.imageList1.Images.SetKeyName(41, "ED600-041.bmp");
            this.imageList1.Images.SetKeyName(42, "ED600-041n.bmp");
            this.imageList1.Images.SetKeyName(43, "ED600-042.bmp");
            this.imageList1.Images.SetKeyName(44, "ED600-043.bmp");
            this.imageList1.Images.SetKeyName(45, "ED600-045.bmp");
            this.imageList1.Images.SetKeyName(46, "ED600-046.bmp");
            this.imageList1.Images.SetKeyName(47, "ED600-047.bmp");
            this.imageList1.Images.SetKeyName(48, "ED600-048.bmp");
            this.imageList1.Images.SetKeyName(49, "ED600-049.bmp");
            this.imageList1.Images.SetKeyName(50, "ED600-050.bmp");
            this.imageList1.Images.SetKeyName(51, "ED600-051.bmp");
            this.imageList1.Images.SetKeyName(52, "ED600-052.bmp");
            this.imageList1.Images.SetKeyName(53, "ED600-053.bmp");
            this.imageList1.Images.SetKeyName(54, "ED600-054.bmp");
            this.imageList1.Images.SetKeyName(55, "ED600-055.bmp");
            this.imageList1.Images.SetKeyName(56, "ED600-056.bmp");
            this.imageList1.Images.SetKeyName(57, "ED600-057.bmp");
            this.imageList1.Images.SetKeyName(58, "ED600-C01.bmp");
            this.imageList1.Images.SetKeyName(59, "ED600-C01t.bmp");
            this.imageList1.Images.SetKeyName(60, "ED600-C02.bmp");
            this.imageList1.Images.SetKeyName(61, "ED600-C03.bmp");
            this.imageList1.Images.SetKeyName(62, "ED600-C04.bmp");
            this.imageList1.Images.SetKeyName(63, "ED600-C06.bmp");
            this.imageList1.Images.SetKeyName(64, "ED600-C07.bmp");
            this.imageList1.Images.SetKeyName(65, "ED600-C08.bmp");
            this.imageList1.Images.SetKeyName(66, "ED600-C09.bmp");
            this.imageList1.Images.SetKeyName(67, "ED600-C10.bmp");
            this.imageList1.Images.SetKeyName(68, "ED600-C11.bmp");
            this.imageList1.Images.SetKeyName(69, "ED600-C12.bmp");
            this.imageList1.Images.SetKeyName(70, "ED600-C13.bmp");
            this.imageList1.Images.SetKeyName(71, "ED600-C14.bmp");
            this.imageList1.Images.SetKeyName(72, "ED600-C15.bmp");
            this.imageList1.Images.SetKeyName(73, "ED600-C16.bmp");
            this.imageList1.Images.SetKeyName(74, "ED600-C17.bmp");
            this.imageList1.Images.SetKeyName(75, "ED600-C18.bmp");
            this.imageList1.Images.SetKeyName(76, "ED600-C19.bmp");
            this.imageList1.Images.SetKeyName(77, "ED600-C20.bmp");
            this.imageList1.Images.SetKeyName(78, "ED600-C21.bmp");
            this.imageList1.Images.SetKeyName(79, "ED600-C22.bmp");
            this.imageList1.Images.SetKeyName(80, "ED600-C23.bmp");
            this.imageList1.Images.SetKeyName(81, "ED600-C24.bmp");
            this.imageList1.Images.SetKeyName(82, "ED600-C25.bmp");
            this.imageList1.Images.SetKeyName(83, "ED600-C26.bmp");
            this.imageList1.Images.SetKeyName(84, "ED600-C27.bmp");
            this.imageList1.Images.SetKeyName(85, "ED600-C28.bmp");
            this.imageList1.Images.SetKeyName(86, "ED600-C061.bmp");
            this.imageList1.Images.SetKeyName(87, "ED600-C062.bmp");
            this.imageList1.Images.SetKeyName(88, "ED600-C063.bmp");
            this.imageList1.Images.SetKeyName(89, "ED600-C273.bmp");
            this.imageList1.Images.SetKeyName(90, "ED600-C274.bmp");
            this.imageList1.Images.SetKeyName(91, "ED600T.bmp");
            this.imageList1.Images.SetKeyName(92, "ED610.bmp");
            this.imageList1.Images.SetKeyName(93, "ED610-001.bmp");
            this.imageList1.Images.SetKeyName(94, "ED610-001C.bmp");
            this.imageList1.Images.SetKeyName(95, "ED610-001H.bmp");
            this.imageList1.Images.SetKeyName(96, "ED610-001LT.bmp");
            this.imageList1.Images.SetKeyName(97, "ED610-001M.bmp");
            this.imageList1.Images.SetKeyName(98, "ED610-001U.bmp");
            this.imageList1.Images.SetKeyName(99, "ED610-001V.bmp");
            this.imageList1.Images.SetKeyName(100, "ED610-001W.bmp");
            this.imageList1.Images.SetKeyName(101, "ED610-002.bmp");
            this.imageList1.Images.SetKeyName(102, "ED610-003.bmp");
            this.imageList1.Images.SetKeyName(103, "ED610-004.bmp");
            this.imageList1.Images.SetKeyName(104, "ED610-004LT.bmp");
            this.imageList1.Images.SetKeyName(105, "ED610-004M.bmp");
            this.imageList1.Images.SetKeyName(106, "ED610-005.bmp");
            this.imageList1.Images.SetKeyName(107, "ED610-006.bmp");
            this.imageList1.Images.SetKeyName(108, "ED610-007.bmp");
            this.imageList1.Images.SetKeyName(109, "ED610-008.bmp");
            this.imageList1.Images.SetKeyName(110, "ED610-012.bmp");
            this.imageList1.Images.SetKeyName(111, "ED610-013.bmp");
            this.imageList1.Images.SetKeyName(112, "ED610-014.bmp");
            this.imageList1.Images.SetKeyName(113, "ED610-015.bmp");
            this.imageList1.Images.SetKeyName(114, "ED610-016.bmp");
            this.imageList1.Images.SetKeyName(115, "ED610-017.bmp");
            this.imageList1.Images.SetKeyName(116, "ED610-018.bmp");
            this.imageList1.Images.SetKeyName(117, "ED610-019.bmp");
            this.imageList1.Images.SetKeyName(118, "ED610-020.bmp");
            this.imageList1.Images.SetKeyName(119, "ED610-0161.bmp");
            this.imageList1.Images.SetKeyName(120, "ED620.bmp");
            this.imageList1.Images.SetKeyName(121, "ED620-001.bmp");
            this.imageList1.Images.SetKeyName(122, "ED620-002.bmp");
            this.imageList1.Images.SetKeyName(123, "ED620-003.bmp");
            this.imageList1.Images.SetKeyName(124, "ED620-004.bmp");
            this.imageList1.Images.SetKeyName(125, "ED620-005.bmp");
            this.imageList1.Images.SetKeyName(126, "ED620-006.bmp");
            this.imageList1.Images.SetKeyName(127, "ED620-007.bmp");
            this.imageList1.Images.SetKeyName(128, "ED620-008.bmp");
            this.imageList1.Images.SetKeyName(129, "ED620-009.bmp");
            this.imageList1.Images.SetKeyName(130, "ED620-010.bmp");
            this.imageList1.Images.SetKeyName(131, "ED620-011.bmp");
            this.imageList1.Images.SetKeyName(132, "ED620-012.bmp");
            this.imageList1.Images.SetKeyName(133, "ED620-013.bmp");
            this.imageList1.Images.SetKeyName(134, "ED620-014.bmp");
            this.imageList1.Images.SetKeyName(135, "ED620-015.bmp");
            this.imageList1.Images.SetKeyName(136, "ED620-016.bmp");
            this.imageList1.Images.SetKeyName(137, "ED620-017.bmp");
            this.imageList1.Images.SetKeyName(138, "ED620-018.bmp");
            this.imageList1.Images.SetKeyName(139, "ED620-020.bmp");
            this.imageList1.Images.SetKeyName(140, "ED620-021.bmp");
            this.imageList1.Images.SetKeyName(141, "ED620-022.bmp");
            this.imageList1.Images.SetKeyName(142, "ED620-023.bmp");
            this.imageList1.Images.SetKeyName(143, "ED620-024.bmp");
            this.imageList1.Images.SetKeyName(144, "ED620-025.bmp");
            this.imageList1.Images.SetKeyName(145, "ED620-026.bmp");
            this.imageList1.Images.SetKeyName(146, "ED620-027.bmp");
            this.imageList1.Images.SetKeyName(147, "ED620-028.bmp");
            this.imageList1.Images.SetKeyName(148, "ED620-029.bmp");
            this.imageList1.Images.SetKeyName(149, "ED620-030.bmp");
            this.imageList1.Images.SetKeyName(150, "ED620-031.bmp");
            this.imageList1.Images.SetKeyName(151, "ED620-032.bmp");
            this.imageList1.Images.SetKeyName(152, "ED620-033.bmp");
            this.imageList1.Images.SetKeyName(153, "ED620-034.bmp");
            this.imageList1.Images.SetKeyName(154, "ED620-034E.bmp");
            this.imageList1.Images.SetKeyName(155, "ED620-035.bmp");
            this.imageList1.Images.SetKeyName(156, "ED620-035E.bmp");
            this.imageList1.Images.SetKeyName(157, "ED620-036.bmp");
            this.imageList1.Images.SetKeyName(158, "ED620-036E.bmp");
            this.imageList1.Images.SetKeyName(159, "ED620-044.bmp");
            this.imageList1.Images.SetKeyName(160, "ED620-044E.bmp");
            this.imageList1.Images.SetKeyName(161, "ED620-060.bmp");
            this.imageList1.Images.SetKeyName(162, "ED620-061.bmp");
            this.imageList1.Images.SetKeyName(163, "ED620-062.bmp");
            this.imageList1.Images.SetKeyName(164, "ED620-063.bmp");
            this.imageList1.Images.SetKeyName(165, "ED620-064.bmp");
            this.imageList1.Images.SetKeyName(166, "ED620-065.bmp");
            this.imageList1.Images.SetKeyName(167, "ED620-066.bmp");
            this.imageList1.Images.SetKeyName(168, "ED620-067.bmp");
            this.imageList1.Images.SetKeyName(169, "ED620-068.bmp");
            this.imageList1.Images.SetKeyName(170, "ED620-069.bmp");
            this.imageList1.Images.SetKeyName(171, "ED620-070.bmp");
            this.imageList1.Images.SetKeyName(172, "ED620-071.bmp");
            this.imageList1.Images.SetKeyName(173, "ED620-072.bmp");
            this.imageList1.Images.SetKeyName(174, "ED620-073.bmp");
            this.imageList1.Images.SetKeyName(175, "ED620-0411.bmp");
            this.imageList1.Images.SetKeyName(176, "ED620-0412.bmp");
            this.imageList1.Images.SetKeyName(177, "ED620-S1.bmp");
            this.imageList1.Images.SetKeyName(178, "ED620-S2.bmp");
            this.imageList1.Images.SetKeyName(179, "ED620-S3.bmp");
            this.imageList1.Images.SetKeyName(180, "ED620-S4.bmp");
            this.imageList1.Images.SetKeyName(181, "ED620-S5.bmp");
            this.imageList1.Images.SetKeyName(182, "ED620-S6.bmp");
            this.imageList1.Images.SetKeyName(183, "ED620-S7.bmp");
            this.imageList1.Images.SetKeyName(184, "ED620-S8.bmp");
            this.imageList1.Images.SetKeyName(185, "ED620-S9.bmp");
            this.imageList1.Images.SetKeyName(186, "ED620-S10.bmp");
            this.imageList1.Images.SetKeyName(187, "ED631.bmp");
            this.imageList1.Images.SetKeyName(188, "ED631-004.bmp");
            this.imageList1.Images.SetKeyName(189, "ED631-014.bmp");
            this.imageList1.Images.SetKeyName(190, "ED631-034.bmp");
            this.imageList1.Images.SetKeyName(191, "ED631-034E.bmp");
            this.imageList1.Images.SetKeyName(192, "ED631-035.bmp");
            this.imageList1.Images.SetKeyName(193, "ED631-035E.bmp");
            this.imageList1.Images.SetKeyName(194, "ED631-036.bmp");
            this.imageList1.Images.SetKeyName(195, "ED631-036E.bmp");
            this.imageList1.Images.SetKeyName(196, "ED631-044.bmp");
            this.imageList1.Images.SetKeyName(197, "ED631-044E.bmp");
            this.imageList1.Images.SetKeyName(198, "ED631-070.bmp");
            this.imageList1.Images.SetKeyName(199, "ED631-071.bmp");
            this.imageList1.Images.SetKeyName(200, "ED631-072.bmp");
            this.imageList1.Images.SetKeyName(201, "ED631-073.bmp");
            this.imageList1.Images.SetKeyName(202, "ED631-074.bmp");
            this.imageList1.Images.SetKeyName(203, "ED631-075.bmp");
            this.imageList1.Images.SetKeyName(204, "ED631-076.bmp");
            this.imageList1.Images.SetKeyName(205, "ED631-077.bmp");
            this.imageList1.Images.SetKeyName(206, "ED631-078.bmp");
            this.imageList1.Images.SetKeyName(207, "ED631-079.bmp");
            this.imageList1.Images.SetKeyName(208, "ED631-080.bmp");
            this.imageList1.Images.SetKeyName(209, "ED631-081.bmp");
            this.imageList1.Images.SetKeyName(210, "ED631-082.bmp");
            this.imageList1.Images.SetKeyName(211, "ED631-083.bmp");
            this.imageList1.Images.SetKeyName(212, "ED631-084.bmp");
            this.imageList1.Images.SetKeyName(213, "ED631-085.bmp");
            this.imageList1.Images.SetKeyName(214, "ED631-086.bmp");
            this.imageList1.Images.SetKeyName(215, "ED631-087.bmp");
            this.imageList1.Images.SetKeyName(216, "ED631-088.bmp");
            this.imageList1.Images.SetKeyName(217, "ED631-100.bmp");
            this.imageList1.Images.SetKeyName(218, "ED631-101.bmp");
            this.imageList1.Images.SetKeyName(219, "ED631-102.bmp");
            this.imageList1.Images.SetKeyName(220, "ED631-103.bmp");
            this.imageList1.Images.SetKeyName(221, "ED631-104.bmp");
            this.imageList1.Images.SetKeyName(222, "ED631-105.bmp");
            this.imageList1.Images.SetKeyName(223, "ED631-106.bmp");
            this.imageList1.Images.SetKeyName(224, "ED631-107.bmp");
            this.imageList1.Images.SetKeyName(225, "ED631-111.bmp");
            this.imageList1.Images.SetKeyName(226, "ED631-112.bmp");
            this.imageList1.Images.SetKeyName(227, "ED631-113.bmp");
            this.imageList1.Images.SetKeyName(228, "ED631-114.bmp");
            this.imageList1.Images.SetKeyName(229, "ED631-115.bmp");
            this.imageList1.Images.SetKeyName(230, "ED631-116.bmp");
            this.imageList1.Images.SetKeyName(231, "ED631-117.bmp");
            this.imageList1.Images.SetKeyName(232, "ED631-118.bmp");
            this.imageList1.Images.SetKeyName(233, "ED631-119.bmp");
            this.imageList1.Images.SetKeyName(234, "ED631-120.bmp");
            this.imageList1.Images.SetKeyName(235, "ED631-121.bmp");
            this.imageList1.Images.SetKeyName(236, "ED631-122.bmp");
            this.imageList1.Images.SetKeyName(237, "ED631-123.bmp");
            this.imageList1.Images.SetKeyName(238, "ED631-124.bmp");
            this.imageList1.Images.SetKeyName(239, "ED631-125.bmp");
            this.imageList1.Images.SetKeyName(240, "ED631-126.bmp");
            this.imageList1.Images.SetKeyName(241, "ED631-130.bmp");
            this.imageList1.Images.SetKeyName(242, "ED631-131.bmp");
            this.imageList1.Images.SetKeyName(243, "ED631-132.bmp");
            this.imageList1.Images.SetKeyName(244, "ED631-133.bmp");
            this.imageList1.Images.SetKeyName(245, "ED631-S1.bmp");
            this.imageList1.Images.SetKeyName(246, "ED631-S2.bmp");
            this.imageList1.Images.SetKeyName(247, "ED631-S3.bmp");
            this.imageList1.Images.SetKeyName(248, "ED631-S4.bmp");
            this.imageList1.Images.SetKeyName(249, "ED631-S5.bmp");
            this.imageList1.Images.SetKeyName(250, "ED631-S6.bmp");
            this.imageList1.Images.SetKeyName(251, "ED631-S7.bmp");
            this.imageList1.Images.SetKeyName(252, "ED631-S8.bmp");
            this.imageList1.Images.SetKeyName(253, "ED631-S9.bmp");
            this.imageList1.Images.SetKeyName(254, "ED631-S10.bmp");
            this.imageList1.Images.SetKeyName(255, "ED632.bmp");
            this.imageList1.Images.SetKeyName(256, "ED632-014.bmp");
            this.imageList1.Images.SetKeyName(257, "ED632-034.bmp");
            this.imageList1.Images.SetKeyName(258, "ED632-034E.bmp");
            this.imageList1.Images.SetKeyName(259, "ED632-035.bmp");
            this.imageList1.Images.SetKeyName(260, "ED632-035E.bmp");
            this.imageList1.Images.SetKeyName(261, "ED632-036.bmp");
            this.imageList1.Images.SetKeyName(262, "ED632-036E.bmp");
            this.imageList1.Images.SetKeyName(263, "ED632-044.bmp");
            this.imageList1.Images.SetKeyName(264, "ED632-044E.bmp");
            this.imageList1.Images.SetKeyName(265, "ED632-070.bmp");
            this.imageList1.Images.SetKeyName(266, "ED632-071.bmp");
            this.imageList1.Images.SetKeyName(267, "ED632-072.bmp");
            this.imageList1.Images.SetKeyName(268, "ED632-073.bmp");
            this.imageList1.Images.SetKeyName(269, "ED632-074.bmp");
            this.imageList1.Images.SetKeyName(270, "ED632-075.bmp");
            this.imageList1.Images.SetKeyName(271, "ED632-076.bmp");
            this.imageList1.Images.SetKeyName(272, "ED632-077.bmp");
            this.imageList1.Images.SetKeyName(273, "ED632-078.bmp");
            this.imageList1.Images.SetKeyName(274, "ED632-079.bmp");
            this.imageList1.Images.SetKeyName(275, "ED632-080.bmp");
            this.imageList1.Images.SetKeyName(276, "ED632-S1.bmp");
            this.imageList1.Images.SetKeyName(277, "ED632-S2.bmp");
            this.imageList1.Images.SetKeyName(278, "ED632-S3.bmp");
            this.imageList1.Images.SetKeyName(279, "ED632-S4.bmp");
            this.imageList1.Images.SetKeyName(280, "ED632-S5.bmp");
            this.imageList1.Images.SetKeyName(281, "ED632-S6.bmp");
            this.imageList1.Images.SetKeyName(282, "ED632-S7.bmp");
            this.imageList1.Images.SetKeyName(283, "ED632-S8.bmp");
            this.imageList1.Images.SetKeyName(284, "ED632-S9.bmp");
            this.imageList1.Images.SetKeyName(285, "ED632-S10.bmp");
            this.imageList1.Images.SetKeyName(286, "ED633.bmp");
            this.imageList1.Images.SetKeyName(287, "ED633-014.bmp");
            this.imageList1.Images.SetKeyName(288, "ED633-034.bmp");
            this.imageList1.Images.SetKeyName(289, "ED633-034E.bmp");
            this.imageList1.Images.SetKeyName(290, "ED633-035.bmp");
            this.imageList1.Images.SetKeyName(291, "ED633-035E.bmp");
            this.imageList1.Images.SetKeyName(292, "ED633-036.bmp");
            this.imageList1.Images.SetKeyName(293, "ED633-036E.bmp");
            this.imageList1.Images.SetKeyName(294, "ED633-044.bmp");
            this.imageList1.Images.SetKeyName(295, "ED633-044E.bmp");
            this.imageList1.Images.SetKeyName(296, "ED633-071.bmp");
            this.imageList1.Images.SetKeyName(297, "ED633-072.bmp");
            this.imageList1.Images.SetKeyName(298, "ED633-073.bmp");
            this.imageList1.Images.SetKeyName(299, "ED633-074.bmp");
            this.imageList1.Images.SetKeyName(300, "ED633-075.bmp");
            this.imageList1.Images.SetKeyName(301, "ED633-076.bmp");
            this.imageList1.Images.SetKeyName(302, "ED633-077.bmp");
            this.imageList1.Images.SetKeyName(303, "ED633-078.bmp");
            this.imageList1.Images.SetKeyName(304, "ED633-079.bmp");
            this.imageList1.Images.SetKeyName(305, "ED633-080.bmp");
            this.imageList1.Images.SetKeyName(306, "ED633-081.bmp");
            this.imageList1.Images.SetKeyName(307, "ED633-082.bmp");
            this.imageList1.Images.SetKeyName(308, "ED633-083.bmp");
            this.imageList1.Images.SetKeyName(309, "ED633-084.bmp");
            this.imageList1.Images.SetKeyName(310, "ED633-S1.bmp");
            this.imageList1.Images.SetKeyName(311, "ED633-S2.bmp");
            this.imageList1.Images.SetKeyName(312, "ED633-S3.bmp");
            this.imageList1.Images.SetKeyName(313, "ED633-S4.bmp");
            this.imageList1.Images.SetKeyName(314, "ED633-S5.bmp");
            this.imageList1.Images.SetKeyName(315, "ED633-S6.bmp");
            this.imageList1.Images.SetKeyName(316, "ED633-S7.bmp");
            this.imageList1.Images.SetKeyName(317, "ED633-S8.bmp");
            this.imageList1.Images.SetKeyName(318, "ED633-S9.bmp");
            this.imageList1.Images.SetKeyName(319, "ED633-S10.bmp");
            this.imageList1.Images.SetKeyName(320, "ED634.bmp");
            this.imageList1.Images.SetKeyName(321, "ED634-006.bmp");
            this.imageList1.Images.SetKeyName(322, "ED634-014.bmp");
            this.imageList1.Images.SetKeyName(323, "ED634-034.bmp");
            this.imageList1.Images.SetKeyName(324, "ED634-034E.bmp");
            this.imageList1.Images.SetKeyName(325, "ED634-035.bmp");
            this.imageList1.Images.SetKeyName(326, "ED634-035E.bmp");
            this.imageList1.Images.SetKeyName(327, "ED634-036.bmp");
            this.imageList1.Images.SetKeyName(328, "ED634-036E.bmp");
            this.imageList1.Images.SetKeyName(329, "ED634-044.bmp");
            this.imageList1.Images.SetKeyName(330, "ED634-044E.bmp");
            this.imageList1.Images.SetKeyName(331, "ED634-070.bmp");
            this.imageList1.Images.SetKeyName(332, "ED634-071.bmp");
            this.imageList1.Images.SetKeyName(333, "ED634-072.bmp");
            this.imageList1.Images.SetKeyName(334, "ED634-081.bmp");
            this.imageList1.Images.SetKeyName(335, "ED634-082.bmp");
            this.imageList1.Images.SetKeyName(336, "ED634-083.bmp");
            this.imageList1.Images.SetKeyName(337, "ED634-084.bmp");
            this.imageList1.Images.SetKeyName(338, "ED634-085.bmp");
            this.imageList1.Images.SetKeyName(339, "ED634-086.bmp");
            this.imageList1.Images.SetKeyName(340, "ED634-S1.bmp");
            this.imageList1.Images.SetKeyName(341, "ED634-S2.bmp");
            this.imageList1.Images.SetKeyName(342, "ED634-S3.bmp");
            this.imageList1.Images.SetKeyName(343, "ED634-S4.bmp");
            this.imageList1.Images.SetKeyName(344, "ED634-S5.bmp");
            this.imageList1.Images.SetKeyName(345, "ED634-S6.bmp");
            this.imageList1.Images.SetKeyName(346, "ED634-S7.bmp");
            this.imageList1.Images.SetKeyName(347, "ED634-S8.bmp");
            this.imageList1.Images.SetKeyName(348, "ED634-S9.bmp");
            this.imageList1.Images.SetKeyName(349, "ED634-S10.bmp");
            this.imageList1.Images.SetKeyName(350, "ED641.bmp");
            this.imageList1.Images.SetKeyName(351, "ED641-014.bmp");
            this.imageList1.Images.SetKeyName(352, "ED641-034.bmp");
            this.imageList1.Images.SetKeyName(353, "ED641-034E.bmp");
            this.imageList1.Images.SetKeyName(354, "ED641-035.bmp");
            this.imageList1.Images.SetKeyName(355, "ED641-035E.bmp");
            this.imageList1.Images.SetKeyName(356, "ED641-036.bmp");
            this.imageList1.Images.SetKeyName(357, "ED641-036E.bmp");
            this.imageList1.Images.SetKeyName(358, "ED641-044.bmp");
            this.imageList1.Images.SetKeyName(359, "ED641-044E.bmp");
            this.imageList1.Images.SetKeyName(360, "ED641-070.bmp");
            this.imageList1.Images.SetKeyName(361, "ED641-071.bmp");
            this.imageList1.Images.SetKeyName(362, "ED641-072.bmp");
            this.imageList1.Images.SetKeyName(363, "ED641-073.bmp");
            this.imageList1.Images.SetKeyName(364, "ED641-074.bmp");
            this.imageList1.Images.SetKeyName(365, "ED641-075.bmp");
            this.imageList1.Images.SetKeyName(366, "ED641-076.bmp");
            this.imageList1.Images.SetKeyName(367, "ED641-077.bmp");
            this.imageList1.Images.SetKeyName(368, "ED641-078.bmp");
            this.imageList1.Images.SetKeyName(369, "ED641-079.bmp");
            this.imageList1.Images.SetKeyName(370, "ED641-080.bmp");
            this.imageList1.Images.SetKeyName(371, "ED641-081.bmp");
            this.imageList1.Images.SetKeyName(372, "ED641-082.bmp");
            this.imageList1.Images.SetKeyName(373, "ED641-083.bmp");
            this.imageList1.Images.SetKeyName(374, "ED641-084.bmp");
            this.imageList1.Images.SetKeyName(375, "ED641-085.bmp");
            this.imageList1.Images.SetKeyName(376, "ED641-086.bmp");
            this.imageList1.Images.SetKeyName(377, "ED641-087.bmp");
            this.imageList1.Images.SetKeyName(378, "ED641-088.bmp");
            this.imageList1.Images.SetKeyName(379, "ED641-089.bmp");
            this.imageList1.Images.SetKeyName(380, "ED641-090.bmp");
            this.imageList1.Images.SetKeyName(381, "ED641-091.bmp");
            this.imageList1.Images.SetKeyName(382, "ED641-092.bmp");
            this.imageList1.Images.SetKeyName(383, "ED641-093.bmp");
            this.imageList1.Images.SetKeyName(384, "ED641-094.bmp");
            this.imageList1.Images.SetKeyName(385, "ED641-095.bmp");
            this.imageList1.Images.SetKeyName(386, "ED641-096.bmp");
            this.imageList1.Images.SetKeyName(387, "ED641-097.bmp");
            this.imageList1.Images.SetKeyName(388, "ED641-098.bmp");
            this.imageList1.Images.SetKeyName(389, "ED641-099.bmp");
            this.imageList1.Images.SetKeyName(390, "ED641-0100.bmp");
            this.imageList1.Images.SetKeyName(391, "ED641-101.bmp");
            this.imageList1.Images.SetKeyName(392, "ED641-102.bmp");
            this.imageList1.Images.SetKeyName(393, "ED641-103.bmp");
            this.imageList1.Images.SetKeyName(394, "ED641-104.bmp");
            this.imageList1.Images.SetKeyName(395, "ED641-105.bmp");
            this.imageList1.Images.SetKeyName(396, "ED641-106.bmp");
            this.imageList1.Images.SetKeyName(397, "ED641-107.bmp");
            this.imageList1.Images.SetKeyName(398, "ED641-108.bmp");
            this.imageList1.Images.SetKeyName(399, "ED641-109.bmp");
            this.imageList1.Images.SetKeyName(400, "ED641-110.bmp");
            this.imageList1.Images.SetKeyName(401, "ED641-111.bmp");
            this.imageList1.Images.SetKeyName(402, "ED641-112.bmp");
            this.imageList1.Images.SetKeyName(403, "ED641-113.bmp");
            this.imageList1.Images.SetKeyName(404, "ED641-114.bmp");
            this.imageList1.Images.SetKeyName(405, "ED641-1051.bmp");
            this.imageList1.Images.SetKeyName(406, "ED641-S1.bmp");
            this.imageList1.Images.SetKeyName(407, "ED641-S2.bmp");
            this.imageList1.Images.SetKeyName(408, "ED641-S3.bmp");
            this.imageList1.Images.SetKeyName(409, "ED641-S4.bmp");
            this.imageList1.Images.SetKeyName(410, "ED641-S5.bmp");
            this.imageList1.Images.SetKeyName(411, "ED641-S6.bmp");
            this.imageList1.Images.SetKeyName(412, "ED641-S7.bmp");
            this.imageList1.Images.SetKeyName(413, "ED641-S8.bmp");
            this.imageList1.Images.SetKeyName(414, "ED641-S9.bmp");
            this.imageList1.Images.SetKeyName(415, "ED641-S10.bmp");
            this.imageList1.Images.SetKeyName(416, "ED643.bmp");
            this.imageList1.Images.SetKeyName(417, "ED643-014.bmp");
            this.imageList1.Images.SetKeyName(418, "ED643-034.bmp");
            this.imageList1.Images.SetKeyName(419, "ED643-034E.bmp");
            this.imageList1.Images.SetKeyName(420, "ED643-035.bmp");
            this.imageList1.Images.SetKeyName(421, "ED643-035E.bmp");
            this.imageList1.Images.SetKeyName(422, "ED643-036.bmp");
            this.imageList1.Images.SetKeyName(423, "ED643-036E.bmp");
            this.imageList1.Images.SetKeyName(424, "ED643-044.bmp");
            this.imageList1.Images.SetKeyName(425, "ED643-044E.bmp");
            this.imageList1.Images.SetKeyName(426, "ED643-070.bmp");
            this.imageList1.Images.SetKeyName(427, "ED643-071.bmp");
            this.imageList1.Images.SetKeyName(428, "ED643-072.bmp");
            this.imageList1.Images.SetKeyName(429, "ED643-073.bmp");
            this.imageList1.Images.SetKeyName(430, "ED643-074.bmp");
            this.imageList1.Images.SetKeyName(431, "ED643-075.bmp");
            this.imageList1.Images.SetKeyName(432, "ED643-076.bmp");
            this.imageList1.Images.SetKeyName(433, "ED643-077.bmp");
            this.imageList1.Images.SetKeyName(434, "ED643-078.bmp");
            this.imageList1.Images.SetKeyName(435, "ED643-079.bmp");
            this.imageList1.Images.SetKeyName(436, "ED643-080.bmp");
            this.imageList1.Images.SetKeyName(437, "ED643-081.bmp");
            this.imageList1.Images.SetKeyName(438, "ED643-082.bmp");
            this.imageList1.Images.SetKeyName(439, "ED643-083.bmp");
            this.imageList1.Images.SetKeyName(440, "ED643-084.bmp");
            this.imageList1.Images.SetKeyName(441, "ED643-085.bmp");
            this.imageList1.Images.SetKeyName(442, "ED643-086.bmp");
            this.imageList1.Images.SetKeyName(443, "ED643-087.bmp");
            this.imageList1.Images.SetKeyName(444, "ED643-088.bmp");
            this.imageList1.Images.SetKeyName(445, "ED643-089.bmp");
            this.imageList1.Images.SetKeyName(446, "ED643-090.bmp");
            this.imageList1.Images.SetKeyName(447, "ED643-091.bmp");
            this.imageList1.Images.SetKeyName(448, "ED643-092.bmp");
            this.imageList1.Images.SetKeyName(449, "ED643-S1.bmp");
            this.imageList1.Images.SetKeyName(450, "ED643-S2.bmp");
            this.imageList1.Images.SetKeyName(451, "ED643-S3.bmp");
            this.imageList1.Images.SetKeyName(452, "ED643-S4.bmp");
            this.imageList1.Images.SetKeyName(453, "ED643-S5.bmp");
            this.imageList1.Images.SetKeyName(454, "ED643-S6.bmp");
            this.imageList1.Images.SetKeyName(455, "ED643-S7.bmp");
            this.imageList1.Images.SetKeyName(456, "ED643-S8.bmp");
            this.imageList1.Images.SetKeyName(457, "ED643-S9.bmp");
            this.imageList1.Images.SetKeyName(458, "ED643-S10.bmp");
            this.imageList1.Images.SetKeyName(459, "ED644.bmp");
            this.imageList1.Images.SetKeyName(460, "ED644-014.bmp");
            this.imageList1.Images.SetKeyName(461, "ED644-034.bmp");
            this.imageList1.Images.SetKeyName(462, "ED644-034E.bmp");
            this.imageList1.Images.SetKeyName(463, "ED644-035.bmp");
            this.imageList1.Images.SetKeyName(464, "ED644-035E.bmp");
            this.imageList1.Images.SetKeyName(465, "ED644-036.bmp");
            this.imageList1.Images.SetKeyName(466, "ED644-036E.bmp");
            this.imageList1.Images.SetKeyName(467, "ED644-044.bmp");
            this.imageList1.Images.SetKeyName(468, "ED644-044E.bmp");
            this.imageList1.Images.SetKeyName(469, "ED644-070.bmp");
            this.imageList1.Images.SetKeyName(470, "ED644-071.bmp");
            this.imageList1.Images.SetKeyName(471, "ED644-072.bmp");
            this.imageList1.Images.SetKeyName(472, "ED644-073.bmp");
            this.imageList1.Images.SetKeyName(473, "ED644-074.bmp");
            this.imageList1.Images.SetKeyName(474, "ED644-075.bmp");
            this.imageList1.Images.SetKeyName(475, "ED644-076.bmp");
            this.imageList1.Images.SetKeyName(476, "ED644-077.bmp");
            this.imageList1.Images.SetKeyName(477, "ED644-078.bmp");
            this.imageList1.Images.SetKeyName(478, "ED644-079.bmp");
            this.imageList1.Images.SetKeyName(479, "ED644-080.bmp");
            this.imageList1.Images.SetKeyName(480, "ED644-081.bmp");
            this.imageList1.Images.SetKeyName(481, "ED644-082.bmp");
            this.imageList1.Images.SetKeyName(482, "ED644-083.bmp");
            this.imageList1.Images.SetKeyName(483, "ED644-084.bmp");
            this.imageList1.Images.SetKeyName(484, "ED644-085.bmp");
            this.imageList1.Images.SetKeyName(485, "ED644-086.bmp");
            this.imageList1.Images.SetKeyName(486, "ED644-087.bmp");
            this.imageList1.Images.SetKeyName(487, "ED644-088.bmp");
            this.imageList1.Images.SetKeyName(488, "ED644-089.bmp");
            this.imageList1.Images.SetKeyName(489, "ED644-090.bmp");
            this.imageList1.Images.SetKeyName(490, "ED644-091.bmp");
            this.imageList1.Images.SetKeyName(491, "ED644-092.bmp");
            this.imageList1.Images.SetKeyName(492, "ED644-S1.bmp");
            this.imageList1.Images.SetKeyName(493, "ED644-S2.bmp");
            this.imageList1.Images.SetKeyName(494, "ED644-S3.bmp");
            this.imageList1.Images.SetKeyName(495, "ED644-S4.bmp");
            this.imageList1.Images.SetKeyName(496, "ED644-S5.bmp");
            this.imageList1.Images.SetKeyName(497, "ED644-S6.bmp");
            this.imageList1.Images.SetKeyName(498, "ED644-S7.bmp");
            this.imageList1.Images.SetKeyName(499, "ED644-S8.bmp");
            this.imageList1.Images.SetKeyName(500, "ED644-S9.bmp");
            this.imageList1.Images.SetKeyName(501, "ED644-S10.bmp");
            this.imageList1.Images.SetKeyName(502, "ED646.bmp");
            this.imageList1.Images.SetKeyName(503, "ED646-014.bmp");
            this.imageList1.Images.SetKeyName(504, "ED646-034.bmp");
            this.imageList1.Images.SetKeyName(505, "ED646-034E.bmp");
            this.imageList1.Images.SetKeyName(506, "ED646-035.bmp");
            this.imageList1.Images.SetKeyName(507, "ED646-035E.bmp");
            this.imageList1.Images.SetKeyName(508, "ED646-036.bmp");
            this.imageList1.Images.SetKeyName(509, "ED646-036E.bmp");
            this.imageList1.Images.SetKeyName(510, "ED646-044.bmp");
            this.imageList1.Images.SetKeyName(511, "ED646-044E.bmp");
            this.imageList1.Images.SetKeyName(512, "ED646-070.bmp");
            this.imageList1.Images.SetKeyName(513, "ED646-071.bmp");
            this.imageList1.Images.SetKeyName(514, "ED646-072.bmp");
            this.imageList1.Images.SetKeyName(515, "ED646-073.bmp");
            this.imageList1.Images.SetKeyName(516, "ED646-074.bmp");
            this.imageList1.Images.SetKeyName(517, "ED646-075.bmp");
            this.imageList1.Images.SetKeyName(518, "ED646-076.bmp");
            this.imageList1.Images.SetKeyName(519, "ED646-077.bmp");
            this.imageList1.Images.SetKeyName(520, "ED646-078.bmp");
            this.imageList1.Images.SetKeyName(521, "ED646-079.bmp");
            this.imageList1.Images.SetKeyName(522, "ED646-080.bmp");
            this.imageList1.Images.SetKeyName(523, "ED646-081.bmp");
            this.imageList1.Images.SetKeyName(524, "ED646-082.bmp");
            this.imageList1.Images.SetKeyName(525, "ED646-083.bmp");
            this.imageList1.Images.SetKeyName(526, "ED646-084.bmp");
            this.imageList1.Images.SetKeyName(527, "ED646-085.bmp");
            this.imageList1.Images.SetKeyName(528, "ED646-086.bmp");
            this.imageList1.Images.SetKeyName(529, "ED646-087.bmp");
            this.imageList1.Images.SetKeyName(530, "ED646-088.bmp");
            this.imageList1.Images.SetKeyName(531, "ED646-089.bmp");
            this.imageList1.Images.SetKeyName(532, "ED646-090.bmp");
            this.imageList1.Images.SetKeyName(533, "ED646-091.bmp");
            this.imageList1.Images.SetKeyName(534, "ED646-092.bmp");
            this.imageList1.Images.SetKeyName(535, "ED646-093.bmp");
            this.imageList1.Images.SetKeyName(536, "ED646-094.bmp");
            this.imageList1.Images.SetKeyName(537, "ED646-095.bmp");
            this.imageList1.Images.SetKeyName(538, "ED646-096.bmp");
            this.imageList1.Images.SetKeyName(539, "ED646-097.bmp");
            this.imageList1.Images.SetKeyName(540, "ED646-098.bmp");
            this.imageList1.Images.SetKeyName(541, "ED646-099.bmp");
            this.imageList1.Images.SetKeyName(542, "ED646-100.bmp");
            this.imageList1.Images.SetKeyName(543, "ED646-101.bmp");
            this.imageList1.Images.SetKeyName(544, "ED646-S1.bmp");
            this.imageList1.Images.SetKeyName(545, "ED646-S2.bmp");
            this.imageList1.Images.SetKeyName(546, "ED646-S3.bmp");
            this.imageList1.Images.SetKeyName(547, "ED646-S4.bmp");
            this.imageList1.Images.SetKeyName(548, "ED646-S5.bmp");
            this.imageList1.Images.SetKeyName(549, "ED646-S6.bmp");
            this.imageList1.Images.SetKeyName(550, "ED646-S7.bmp");
            this.imageList1.Images.SetKeyName(551, "ED646-S8.bmp");
            this.imageList1.Images.SetKeyName(552, "ED646-S9.bmp");
            this.imageList1.Images.SetKeyName(553, "ED646-S10.bmp");
            this.imageList1.Images.SetKeyName(554, "ED681-014.bmp");
            this.imageList1.Images.SetKeyName(555, "ED681-034.bmp");
            this.imageList1.Images.SetKeyName(556, "ED681-034E.bmp");
            this.imageList1.Images.SetKeyName(557, "ED681-035.bmp");
            this.imageList1.Images.SetKeyName(558, "ED681-035E.bmp");
            this.imageList1.Images.SetKeyName(559, "ED681-036.bmp");
            this.imageList1.Images.SetKeyName(560, "ED681-036E.bmp");
            this.imageList1.Images.SetKeyName(561, "ED681-044.bmp");
            this.imageList1.Images.SetKeyName(562, "ED681-044E.bmp");
            this.imageList1.Images.SetKeyName(563, "ED681-050.bmp");
            this.imageList1.Images.SetKeyName(564, "ED681-051.bmp");
            this.imageList1.Images.SetKeyName(565, "ED681-052.bmp");
            this.imageList1.Images.SetKeyName(566, "ED681-053.bmp");
            this.imageList1.Images.SetKeyName(567, "ED681-054.bmp");
            this.imageList1.Images.SetKeyName(568, "ED681-055.bmp");
            this.imageList1.Images.SetKeyName(569, "ED681-056.bmp");
            this.imageList1.Images.SetKeyName(570, "ED681-057.bmp");
            this.imageList1.Images.SetKeyName(571, "ED681-058.bmp");
            this.imageList1.Images.SetKeyName(572, "ED681-059.bmp");
            this.imageList1.Images.SetKeyName(573, "ED681-060.bmp");
            this.imageList1.Images.SetKeyName(574, "ED681-061.bmp");
            this.imageList1.Images.SetKeyName(575, "ED681-062.bmp");
            this.imageList1.Images.SetKeyName(576, "ED681-063.bmp");
            this.imageList1.Images.SetKeyName(577, "ED681-064.bmp");
            this.imageList1.Images.SetKeyName(578, "ED681-065.bmp");
            this.imageList1.Images.SetKeyName(579, "ED681-066.bmp");
            this.imageList1.Images.SetKeyName(580, "ED681-067.bmp");
            this.imageList1.Images.SetKeyName(581, "ED681-068.bmp");
            this.imageList1.Images.SetKeyName(582, "ED681-069.bmp");
            this.imageList1.Images.SetKeyName(583, "ED681-071.bmp");
            this.imageList1.Images.SetKeyName(584, "ED681-072.bmp");
            this.imageList1.Images.SetKeyName(585, "ED681-073.bmp");
            this.imageList1.Images.SetKeyName(586, "ED681-074.bmp");
            this.imageList1.Images.SetKeyName(587, "ED681-075.bmp");
            this.imageList1.Images.SetKeyName(588, "ED681-076.bmp");
            this.imageList1.Images.SetKeyName(589, "ED681-077.bmp");
            this.imageList1.Images.SetKeyName(590, "ED681-078.bmp");
            this.imageList1.Images.SetKeyName(591, "ED681-079.bmp");
            this.imageList1.Images.SetKeyName(592, "ED681-080.bmp");
            this.imageList1.Images.SetKeyName(593, "ED681-081.bmp");
            this.imageList1.Images.SetKeyName(594, "ED681-082.bmp");
            this.imageList1.Images.SetKeyName(595, "ED681-083.bmp");
            this.imageList1.Images.SetKeyName(596, "ED681-084.bmp");
            this.imageList1.Images.SetKeyName(597, "ED681-085.bmp");
            this.imageList1.Images.SetKeyName(598, "ED681-086.bmp");
            this.imageList1.Images.SetKeyName(599, "ED681-087.bmp");
            this.imageList1.Images.SetKeyName(600, "ED681-088.bmp");
            this.imageList1.Images.SetKeyName(601, "ED681-089.bmp");
            this.imageList1.Images.SetKeyName(602, "ED681-090.bmp");
            this.imageList1.Images.SetKeyName(603, "ED681-091.bmp");
            this.imageList1.Images.SetKeyName(604, "ED681-101.bmp");
            this.imageList1.Images.SetKeyName(605, "ED681-102.bmp");
            this.imageList1.Images.SetKeyName(606, "ED681-103.bmp");
            this.imageList1.Images.SetKeyName(607, "ED681-104.bmp");
            this.imageList1.Images.SetKeyName(608, "ED681-105.bmp");
            this.imageList1.Images.SetKeyName(609, "ED681-106.bmp");
            this.imageList1.Images.SetKeyName(610, "ED681-107.bmp");
            this.imageList1.Images.SetKeyName(611, "ED681-108.bmp");
            this.imageList1.Images.SetKeyName(612, "ED681-109.bmp");
            this.imageList1.Images.SetKeyName(613, "ED681-110.bmp");
            this.imageList1.Images.SetKeyName(614, "ED681-111.bmp");
            this.imageList1.Images.SetKeyName(615, "ED681-112.bmp");
            this.imageList1.Images.SetKeyName(616, "ED681-113.bmp");
            this.imageList1.Images.SetKeyName(617, "ED681-114.bmp");
            this.imageList1.Images.SetKeyName(618, "ED681-115.bmp");
            this.imageList1.Images.SetKeyName(619, "ED681-116.bmp");
            this.imageList1.Images.SetKeyName(620, "ED681KNX.bmp");
            this.imageList1.Images.SetKeyName(621, "ED681KNXMOD.bmp");
            this.imageList1.Images.SetKeyName(622, "ED681KNXSCH.bmp");
            this.imageList1.Images.SetKeyName(623, "ED681-S1.bmp");
            this.imageList1.Images.SetKeyName(624, "ED681-S2.bmp");
            this.imageList1.Images.SetKeyName(625, "ED681-S3.bmp");
            this.imageList1.Images.SetKeyName(626, "ED681-S4.bmp");
            this.imageList1.Images.SetKeyName(627, "ED681-S5.bmp");
            this.imageList1.Images.SetKeyName(628, "ED681-S6.bmp");
            this.imageList1.Images.SetKeyName(629, "ED681-S7.bmp");
            this.imageList1.Images.SetKeyName(630, "ED681-S8.bmp");
            this.imageList1.Images.SetKeyName(631, "ED681-S9.bmp");
            this.imageList1.Images.SetKeyName(632, "ED681-S10.bmp");
            this.imageList1.Images.SetKeyName(633, "ED682-014.bmp");
            this.imageList1.Images.SetKeyName(634, "ED682-034.bmp");
            this.imageList1.Images.SetKeyName(635, "ED682-034E.bmp");
            this.imageList1.Images.SetKeyName(636, "ED682-035.bmp");
            this.imageList1.Images.SetKeyName(637, "ED682-035E.bmp");
            this.imageList1.Images.SetKeyName(638, "ED682-036.bmp");
            this.imageList1.Images.SetKeyName(639, "ED682-036E.bmp");
            this.imageList1.Images.SetKeyName(640, "ED682-044.bmp");
            this.imageList1.Images.SetKeyName(641, "ED682-044E.bmp");
            this.imageList1.Images.SetKeyName(642, "ED682-101.bmp");
            this.imageList1.Images.SetKeyName(643, "ED682-102.bmp");
            this.imageList1.Images.SetKeyName(644, "ED682-103.bmp");
            this.imageList1.Images.SetKeyName(645, "ED682-104.bmp");
            this.imageList1.Images.SetKeyName(646, "ED682-105.bmp");
            this.imageList1.Images.SetKeyName(647, "ED682-106.bmp");
            this.imageList1.Images.SetKeyName(648, "ED682-107.bmp");
            this.imageList1.Images.SetKeyName(649, "ED682-108.bmp");
            this.imageList1.Images.SetKeyName(650, "ED682-110.bmp");
            this.imageList1.Images.SetKeyName(651, "ED682-111.bmp");
            this.imageList1.Images.SetKeyName(652, "ED682-112.bmp");
            this.imageList1.Images.SetKeyName(653, "ED682-113.bmp");
            this.imageList1.Images.SetKeyName(654, "ED682-114.bmp");
            this.imageList1.Images.SetKeyName(655, "ED682-115.bmp");
            this.imageList1.Images.SetKeyName(656, "ED682-116.bmp");
            this.imageList1.Images.SetKeyName(657, "ED682-117.bmp");
            this.imageList1.Images.SetKeyName(658, "ED682-118.bmp");
            this.imageList1.Images.SetKeyName(659, "ED682-119.bmp");
            this.imageList1.Images.SetKeyName(660, "ED682-120.bmp");
            this.imageList1.Images.SetKeyName(661, "ED682-121.bmp");
            this.imageList1.Images.SetKeyName(662, "ED682-122.bmp");
            this.imageList1.Images.SetKeyName(663, "ED682-123.bmp");
            this.imageList1.Images.SetKeyName(664, "ED682-124.bmp");
            this.imageList1.Images.SetKeyName(665, "ED682-201.bmp");
            this.imageList1.Images.SetKeyName(666, "ED682-202.bmp");
            this.imageList1.Images.SetKeyName(667, "ED682-203.bmp");
            this.imageList1.Images.SetKeyName(668, "ED682-204.bmp");
            this.imageList1.Images.SetKeyName(669, "ED682-205.bmp");
            this.imageList1.Images.SetKeyName(670, "ED682-206.bmp");
            this.imageList1.Images.SetKeyName(671, "ED682-207.bmp");
            this.imageList1.Images.SetKeyName(672, "ED682-208.bmp");
            this.imageList1.Images.SetKeyName(673, "ED682-210.bmp");
            this.imageList1.Images.SetKeyName(674, "ED682-211.bmp");
            this.imageList1.Images.SetKeyName(675, "ED682-212.bmp");
            this.imageList1.Images.SetKeyName(676, "ED682-213.bmp");
            this.imageList1.Images.SetKeyName(677, "ED682-214.bmp");
            this.imageList1.Images.SetKeyName(678, "ED682-215.bmp");
            this.imageList1.Images.SetKeyName(679, "ED682-216.bmp");
            this.imageList1.Images.SetKeyName(680, "ED682-217.bmp");
            this.imageList1.Images.SetKeyName(681, "ED682-218.bmp");
            this.imageList1.Images.SetKeyName(682, "ED682-219.bmp");
            this.imageList1.Images.SetKeyName(683, "ED682-220.bmp");
            this.imageList1.Images.SetKeyName(684, "ED682-221.bmp");
            this.imageList1.Images.SetKeyName(685, "ED682-222.bmp");
            this.imageList1.Images.SetKeyName(686, "ED682-223.bmp");
            this.imageList1.Images.SetKeyName(687, "ED682-224.bmp");
            this.imageList1.Images.SetKeyName(688, "ED682IHC.bmp");
            this.imageList1.Images.SetKeyName(689, "ED682IHCC.bmp");
            this.imageList1.Images.SetKeyName(690, "ED682-S1.bmp");
            this.imageList1.Images.SetKeyName(691, "ED682-S2.bmp");
            this.imageList1.Images.SetKeyName(692, "ED682-S3.bmp");
            this.imageList1.Images.SetKeyName(693, "ED682-S4.bmp");
            this.imageList1.Images.SetKeyName(694, "ED682-S5.bmp");
            this.imageList1.Images.SetKeyName(695, "ED682-S6.bmp");
            this.imageList1.Images.SetKeyName(696, "ED682-S7.bmp");
            this.imageList1.Images.SetKeyName(697, "ED682-S8.bmp");
            this.imageList1.Images.SetKeyName(698, "ED682-S9.bmp");
            this.imageList1.Images.SetKeyName(699, "ED682-S10.bmp");
            this.imageList1.Images.SetKeyName(700, "ED690.bmp");
            this.imageList1.Images.SetKeyName(701, "ED690-014.bmp");
            this.imageList1.Images.SetKeyName(702, "ED690-034.bmp");
            this.imageList1.Images.SetKeyName(703, "ED690-034E.bmp");
            this.imageList1.Images.SetKeyName(704, "ED690-035.bmp");
            this.imageList1.Images.SetKeyName(705, "ED690-035E.bmp");
            this.imageList1.Images.SetKeyName(706, "ED690-036.bmp");
            this.imageList1.Images.SetKeyName(707, "ED690-036E.bmp");
            this.imageList1.Images.SetKeyName(708, "ED690-044.bmp");
            this.imageList1.Images.SetKeyName(709, "ED690-S1.bmp");
            this.imageList1.Images.SetKeyName(710, "ED690-S2.bmp");
            this.imageList1.Images.SetKeyName(711, "ED690-S3.bmp");
            this.imageList1.Images.SetKeyName(712, "ED690-S4.bmp");
            this.imageList1.Images.SetKeyName(713, "ED690-S5.bmp");
            this.imageList1.Images.SetKeyName(714, "ED690-S6.bmp");
            this.imageList1.Images.SetKeyName(715, "ED690-S7.bmp");
            this.imageList1.Images.SetKeyName(716, "ED690-S8.bmp");
            this.imageList1.Images.SetKeyName(717, "ED690-S9.bmp");
            this.imageList1.Images.SetKeyName(718, "ED690-S10.bmp");
            this.imageList1.Images.SetKeyName(719, "ED-KNX-0001.bmp");
            this.imageList1.Images.SetKeyName(720, "ED-KNX-1sys.bmp");
            this.imageList1.Images.SetKeyName(721, "ED-KNX-0002.bmp");
            this.imageList1.Images.SetKeyName(722, "ED-KNX-2Sens.bmp");
            this.imageList1.Images.SetKeyName(723, "ED-KNX-3Akt.bmp");
            this.imageList1.Images.SetKeyName(724, "ED-KNX-4icon.bmp");
            this.imageList1.Images.SetKeyName(725, "ED-KNX-0005.bmp");
            this.imageList1.Images.SetKeyName(726, "ED-KNX-0006.bmp");
            this.imageList1.Images.SetKeyName(727, "ED-KNX-0007.bmp");
            this.imageList1.Images.SetKeyName(728, "ED-KNX-0008.bmp");
            this.imageList1.Images.SetKeyName(729, "ED-KNX-0009.bmp");
            this.imageList1.Images.SetKeyName(730, "ED-KNX-0010.bmp");
            this.imageList1.Images.SetKeyName(731, "ED-KNX-0011.bmp");
            this.imageList1.Images.SetKeyName(732, "ED-KNX-0012.bmp");
            this.imageList1.Images.SetKeyName(733, "ED-KNX-0013.bmp");
            this.imageList1.Images.SetKeyName(734, "ED-KNX-0014.bmp");
            this.imageList1.Images.SetKeyName(735, "ED-KNX-0015.bmp");
            this.imageList1.Images.SetKeyName(736, "ED-KNX-0016.bmp");
            this.imageList1.Images.SetKeyName(737, "ED-KNX-0017.bmp");
            this.imageList1.Images.SetKeyName(738, "ED-KNX-0018.bmp");
            this.imageList1.Images.SetKeyName(739, "ED-KNX-0019.bmp");
            this.imageList1.Images.SetKeyName(740, "ED-KNX-0020.bmp");
            this.imageList1.Images.SetKeyName(741, "ED-KNX-0021.bmp");
            this.imageList1.Images.SetKeyName(742, "ED-KNX-0022.bmp");
            this.imageList1.Images.SetKeyName(743, "ED-KNX-0023.bmp");
            this.imageList1.Images.SetKeyName(744, "ED-KNX-0024.bmp");
            this.imageList1.Images.SetKeyName(745, "ED-KNX-0025.bmp");
            this.imageList1.Images.SetKeyName(746, "ED-KNX-0026.bmp");
            this.imageList1.Images.SetKeyName(747, "ED-KNX-0027.bmp");
            this.imageList1.Images.SetKeyName(748, "ED-KNX-0028.bmp");
            this.imageList1.Images.SetKeyName(749, "ED-KNX-0029.bmp");
            this.imageList1.Images.SetKeyName(750, "ED-KNX-0030.bmp");
            this.imageList1.Images.SetKeyName(751, "ED-KNX-0031.bmp");
            this.imageList1.Images.SetKeyName(752, "ED-KNX-0032.bmp");
            this.imageList1.Images.SetKeyName(753, "ED-KNX-0033.bmp");
            this.imageList1.Images.SetKeyName(754, "ED-KNX-0034.bmp");
            this.imageList1.Images.SetKeyName(755, "ED-KNX-0035.bmp");
            this.imageList1.Images.SetKeyName(756, "ED-KNX-0036.bmp");
            this.imageList1.Images.SetKeyName(757, "ED-KNX-0037.bmp");
            this.imageList1.Images.SetKeyName(758, "ED-KNX-0038.bmp");
            this.imageList1.Images.SetKeyName(759, "ED-KNX-0039.bmp");
            this.imageList1.Images.SetKeyName(760, "ED-KNX-0040.bmp");
            this.imageList1.Images.SetKeyName(761, "ED-KNX-0041.bmp");
            this.imageList1.Images.SetKeyName(762, "ED-KNX-0047.bmp");
            this.imageList1.Images.SetKeyName(763, "ED-KNX-0048.bmp");
            this.imageList1.Images.SetKeyName(764, "ED-KNX-0049.bmp");
            this.imageList1.Images.SetKeyName(765, "ED-KNX-0050.bmp");
            this.imageList1.Images.SetKeyName(766, "ED-KNX-0052.bmp");
            this.imageList1.Images.SetKeyName(767, "ED-KNX-0058.bmp");
            this.imageList1.Images.SetKeyName(768, "ED-KNX-0059.bmp");
            this.imageList1.Images.SetKeyName(769, "ED-KNX-0067.bmp");
            this.imageList1.Images.SetKeyName(770, "ED-KNX-0068.bmp");
            this.imageList1.Images.SetKeyName(771, "ED-KNX-0069.bmp");
            this.imageList1.Images.SetKeyName(772, "ED-KNX-0070.bmp");
            this.imageList1.Images.SetKeyName(773, "ED-KNX-0072.bmp");
            this.imageList1.Images.SetKeyName(774, "ED-KNX-0075.bmp");
            this.imageList1.Images.SetKeyName(775, "ED-KNX-0077.bmp");
            this.imageList1.Images.SetKeyName(776, "ED-KNX-00691.bmp");
            this.imageList1.Images.SetKeyName(777, "ED-KNX-00692.bmp");
            this.imageList1.Images.SetKeyName(778, "ED-KNX-00693.bmp");
            this.imageList1.Images.SetKeyName(779, "ED-KNX-00694.bmp");
            this.imageList1.Images.SetKeyName(780, "ED-KNX-float.bmp");
            this.imageList1.Images.SetKeyName(781, "ED-KNX-M00T.bmp");
            this.imageList1.Images.SetKeyName(782, "ED-KNX-M001.bmp");
            this.imageList1.Images.SetKeyName(783, "ED-KNX-M002.bmp");
            this.imageList1.Images.SetKeyName(784, "ED-KNX-M003.bmp");
            this.imageList1.Images.SetKeyName(785, "ED-KNX-M004.bmp");
            this.imageList1.Images.SetKeyName(786, "ED-KNX-M005.bmp");
            this.imageList1.Images.SetKeyName(787, "ED-KNX-M006.bmp");
            this.imageList1.Images.SetKeyName(788, "ED-KNX-M007.bmp");
            this.imageList1.Images.SetKeyName(789, "ED-KNX-SOR.bmp");
            this.imageList1.Images.SetKeyName(790, "ED-KNX-VVS.bmp");
            this.imageList1.Images.SetKeyName(791, "ED-SOR-001.bmp");
            this.imageList1.Images.SetKeyName(792, "ED-SOR-002.bmp");
            this.imageList1.Images.SetKeyName(793, "ED-SOR-003.bmp");
            this.imageList1.Images.SetKeyName(794, "ED-SOR-004.bmp");
            this.imageList1.Images.SetKeyName(795, "ED-SOR-005.bmp");
            this.imageList1.Images.SetKeyName(796, "ED-SOR-006.bmp");
            this.imageList1.Images.SetKeyName(797, "ED-SOR-007.bmp");
            this.imageList1.Images.SetKeyName(798, "ED-SOR-008.bmp");
            this.imageList1.Images.SetKeyName(799, "ED-SOR-009.bmp");
            this.imageList1.Images.SetKeyName(800, "ED-SOR-010.bmp");
            this.imageList1.Images.SetKeyName(801, "ED-SOR-100.bmp");
            this.imageList1.Images.SetKeyName(802, "ED-SOR-101.bmp");
            this.imageList1.Images.SetKeyName(803, "EDT600-001.bmp");
            this.imageList1.Images.SetKeyName(804, "EDT600-001L.bmp");
            this.imageList1.Images.SetKeyName(805, "EDT600-002.bmp");
            this.imageList1.Images.SetKeyName(806, "EDT600-002L.bmp");
            this.imageList1.Images.SetKeyName(807, "EDT600-003.bmp");
            this.imageList1.Images.SetKeyName(808, "EDT600-003L.bmp");
            this.imageList1.Images.SetKeyName(809, "EDT600-004.bmp");
            this.imageList1.Images.SetKeyName(810, "EDT600-005.bmp");
            this.imageList1.Images.SetKeyName(811, "EDT600-006.bmp");
            this.imageList1.Images.SetKeyName(812, "EDV0.bmp");
            this.imageList1.Images.SetKeyName(813, "EDV45.bmp");
            this.imageList1.Images.SetKeyName(814, "EDV90.bmp");
            this.imageList1.Images.SetKeyName(815, "EDV135.bmp");
            this.imageList1.Images.SetKeyName(816, "EDV180.bmp");
            this.imageList1.Images.SetKeyName(817, "EDV225.bmp");
            this.imageList1.Images.SetKeyName(818, "EDV270.bmp");
            this.imageList1.Images.SetKeyName(819, "EDV315.bmp");
            this.imageList1.Images.SetKeyName(820, "EDVi.bmp");
            this.imageList1.Images.SetKeyName(821, "ED-VVS-001.bmp");
            this.imageList1.Images.SetKeyName(822, "ED-VVS-002.bmp");
            this.imageList1.Images.SetKeyName(823, "ED-VVS-003.bmp");
            this.imageList1.Images.SetKeyName(824, "ED-VVS-004.bmp");
            this.imageList1.Images.SetKeyName(825, "ED-VVS-005.bmp");
            this.imageList1.Images.SetKeyName(826, "ED-VVS-006.bmp");
            this.imageList1.Images.SetKeyName(827, "ED-VVS-007.bmp");
            this.imageList1.Images.SetKeyName(828, "ED-VVS-008.bmp");
            this.imageList1.Images.SetKeyName(829, "ED-VVS-009.bmp");
            this.imageList1.Images.SetKeyName(830, "ED-VVS-101.bmp");
            this.imageList1.Images.SetKeyName(831, "ED-VVS-102.bmp");
            this.imageList1.Images.SetKeyName(832, "ED-VVS-103.bmp");
            this.imageList1.Images.SetKeyName(833, "ED-VVS-104.bmp");
            this.imageList1.Images.SetKeyName(834, "ED-VVS-105.bmp");
            this.imageList1.Images.SetKeyName(835, "ED-VVS-106.bmp");
            this.imageList1.Images.SetKeyName(836, "ED-VVS-107.bmp");
            this.imageList1.Images.SetKeyName(837, "ED-VVS-108.bmp");
            this.imageList1.Images.SetKeyName(838, "pipe3d1.bmp");
            this.imageList1.Images.SetKeyName(839, "TD643-092.bmp");
            this.imageList1.Images.SetKeyName(840, "TDM008.bmp");
            // 
            // group3DComp
            // 
            this.group3DComp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.group3DComp.Controls.Add(this.listComponents);
            this.group3DComp.Controls.Add(this.picture3DBox);
            this.group3DComp.Controls.Add(this.picture3DCyl);
            this.group3DComp.Location = new System.Drawing.Point(63, 40);
            this.group3DComp.Name = "group3DComp";
            this.group3DComp.Size = new System.Drawing.Size(172, 116);
            this.group3DComp.TabIndex = 12;
            this.group3DComp.TabStop = false;
            // 
            // listComponents
            // 
            this.listComponents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listComponents.FormattingEnabled = true;
            this.listComponents.Items.AddRange(new object[] {
            "Rektangulärt hål",
            "Cirkulärt hål",
            "Rektangulär armatur",
            "Rund armatur"});
            this.listComponents.Location = new System.Drawing.Point(13, 10);
            this.listComponents.Name = "listComponents";
            this.listComponents.Size = new System.Drawing.Size(142, 21);
            this.listComponents.TabIndex = 1;
            this.listComponents.SelectedIndexChanged += new System.EventHandler(this.listComponents_SelectedIndexChanged_1);
            // 
            // picture3DBox
            // 
            this.picture3DBox.Image = ((System.Drawing.Image)(resources.GetObject("picture3DBox.Image")));
            this.picture3DBox.Location = new System.Drawing.Point(13, 37);
            this.picture3DBox.Name = "picture3DBox";
            this.picture3DBox.Size = new System.Drawing.Size(142, 77);
            this.picture3DBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture3DBox.TabIndex = 0;
            this.picture3DBox.TabStop = false;
            // 
            // picture3DCyl
            // 
            this.picture3DCyl.Image = ((System.Drawing.Image)(resources.GetObject("picture3DCyl.Image")));
            this.picture3DCyl.Location = new System.Drawing.Point(44, 37);
            this.picture3DCyl.Name = "picture3DCyl";
            this.picture3DCyl.Size = new System.Drawing.Size(85, 77);
            this.picture3DCyl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture3DCyl.TabIndex = 2;
            this.picture3DCyl.TabStop = false;
            // 
            // ladderModeGroup
            // 
            this.ladderModeGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ladderModeGroup.Controls.Add(this.radioButton3D);
            this.ladderModeGroup.Controls.Add(this.radioButton2D);
            this.ladderModeGroup.Controls.Add(this.pictureBox3D);
            this.ladderModeGroup.Controls.Add(this.pictureBox2D);
            this.ladderModeGroup.Location = new System.Drawing.Point(8, 19);
            this.ladderModeGroup.Name = "ladderModeGroup";
            this.ladderModeGroup.Size = new System.Drawing.Size(278, 140);
            this.ladderModeGroup.TabIndex = 5;
            this.ladderModeGroup.TabStop = false;
            // 
            // radioButton3D
            // 
            this.radioButton3D.AutoSize = true;
            this.radioButton3D.Location = new System.Drawing.Point(142, 12);
            this.radioButton3D.Name = "radioButton3D";
            this.radioButton3D.Size = new System.Drawing.Size(81, 17);
            this.radioButton3D.TabIndex = 1;
            this.radioButton3D.Text = "Ladder - 3D";
            this.radioButton3D.UseVisualStyleBackColor = true;
            this.radioButton3D.CheckedChanged += new System.EventHandler(this.radioButton3D_CheckedChanged);
            // 
            // radioButton2D
            // 
            this.radioButton2D.AutoSize = true;
            this.radioButton2D.Checked = true;
            this.radioButton2D.Location = new System.Drawing.Point(55, 12);
            this.radioButton2D.Name = "radioButton2D";
            this.radioButton2D.Size = new System.Drawing.Size(81, 17);
            this.radioButton2D.TabIndex = 0;
            this.radioButton2D.TabStop = true;
            this.radioButton2D.Text = "Ladder - 2D";
            this.radioButton2D.UseVisualStyleBackColor = true;
            this.radioButton2D.CheckedChanged += new System.EventHandler(this.radioButton2D_CheckedChanged);
            // 
            // pictureBox3D
            // 
            this.pictureBox3D.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3D.Image")));
            this.pictureBox3D.Location = new System.Drawing.Point(68, 36);
            this.pictureBox3D.Name = "pictureBox3D";
            this.pictureBox3D.Size = new System.Drawing.Size(143, 100);
            this.pictureBox3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3D.TabIndex = 8;
            this.pictureBox3D.TabStop = false;
            // 
            // pictureBox2D
            // 
            this.pictureBox2D.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2D.Image")));
            this.pictureBox2D.Location = new System.Drawing.Point(68, 36);
            this.pictureBox2D.Name = "pictureBox2D";
            this.pictureBox2D.Size = new System.Drawing.Size(143, 100);
            this.pictureBox2D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2D.TabIndex = 6;
            this.pictureBox2D.TabStop = false;
            this.pictureBox2D.Click += new System.EventHandler(this.pictureBox2D_Click);
            // 
            // groupBoxPipe
            // 
            this.groupBoxPipe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBoxPipe.Controls.Add(this.pictureBoxPipe);
            this.groupBoxPipe.Location = new System.Drawing.Point(15, 15);
            this.groupBoxPipe.Name = "groupBoxPipe";
            this.groupBoxPipe.Size = new System.Drawing.Size(277, 148);
            this.groupBoxPipe.TabIndex = 11;
            this.groupBoxPipe.TabStop = false;
            // 
            // pictureBoxPipe
            // 
            this.pictureBoxPipe.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPipe.Image")));
            this.pictureBoxPipe.Location = new System.Drawing.Point(67, 29);
            this.pictureBoxPipe.Name = "pictureBoxPipe";
            this.pictureBoxPipe.Size = new System.Drawing.Size(143, 100);
            this.pictureBoxPipe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPipe.TabIndex = 2;
            this.pictureBoxPipe.TabStop = false;
            // 
            // detaljer2Dr3D
            // 
            this.detaljer2Dr3D.Controls.Add(this.radioButton3Ddetaljer);
            this.detaljer2Dr3D.Controls.Add(this.radioButton2Ddetaljer);
            this.detaljer2Dr3D.Location = new System.Drawing.Point(81, 7);
            this.detaljer2Dr3D.Name = "detaljer2Dr3D";
            this.detaljer2Dr3D.Size = new System.Drawing.Size(140, 32);
            this.detaljer2Dr3D.TabIndex = 14;
            this.detaljer2Dr3D.TabStop = false;
            this.detaljer2Dr3D.Visible = false;
            this.detaljer2Dr3D.Enter += new System.EventHandler(this.detaljer2Dr3D_Enter);
            // 
            // radioButton3Ddetaljer
            // 
            this.radioButton3Ddetaljer.AutoSize = true;
            this.radioButton3Ddetaljer.Checked = true;
            this.radioButton3Ddetaljer.Location = new System.Drawing.Point(71, 10);
            this.radioButton3Ddetaljer.Name = "radioButton3Ddetaljer";
            this.radioButton3Ddetaljer.Size = new System.Drawing.Size(39, 17);
            this.radioButton3Ddetaljer.TabIndex = 1;
            this.radioButton3Ddetaljer.TabStop = true;
            this.radioButton3Ddetaljer.Text = "3D";
            this.radioButton3Ddetaljer.UseVisualStyleBackColor = true;
            this.radioButton3Ddetaljer.CheckedChanged += new System.EventHandler(this.radioButton3Ddetaljer_CheckedChanged);
            // 
            // radioButton2Ddetaljer
            // 
            this.radioButton2Ddetaljer.AutoSize = true;
            this.radioButton2Ddetaljer.Location = new System.Drawing.Point(30, 10);
            this.radioButton2Ddetaljer.Name = "radioButton2Ddetaljer";
            this.radioButton2Ddetaljer.Size = new System.Drawing.Size(39, 17);
            this.radioButton2Ddetaljer.TabIndex = 0;
            this.radioButton2Ddetaljer.Text = "2D";
            this.radioButton2Ddetaljer.UseVisualStyleBackColor = true;
            this.radioButton2Ddetaljer.CheckedChanged += new System.EventHandler(this.radioButton2Ddetaljer_CheckedChanged);
            // 
            // listSizes
            // 
            this.listSizes.AllowDrop = true;
            this.listSizes.AllowReorder = true;
            this.listSizes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSizes.CheckBoxes = true;
            this.listSizes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SerialNo,
            this.Sizes,
            this.Justification,
            this.UserText});
            this.listSizes.ContextMenuStrip = this.contextMenuStrip1;
            this.listSizes.FullRowSelect = true;
            this.listSizes.GridLines = true;
            this.listSizes.LineColor = System.Drawing.Color.Red;
            this.listSizes.Location = new System.Drawing.Point(8, 169);
            this.listSizes.MultiSelect = false;
            this.listSizes.Name = "listSizes";
            this.listSizes.Size = new System.Drawing.Size(288, 221);
            this.listSizes.TabIndex = 11;
            this.listSizes.UseCompatibleStateImageBehavior = false;
            this.listSizes.View = System.Windows.Forms.View.Details;
            this.listSizes.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listSizes_ColumnClick);
            this.listSizes.SelectedIndexChanged += new System.EventHandler(this.listSizes_SelectedIndexChanged);
            this.listSizes.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSizes_DragDrop);
            this.listSizes.DoubleClick += new System.EventHandler(this.listSizes_DoubleClick);
            this.listSizes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listSizes_MouseUp);
            // 
            // SerialNo
            // 
            this.SerialNo.Text = "SNo";
            this.SerialNo.Width = 40;
            // 
            // Sizes
            // 
            this.Sizes.Text = "Dimension";
            this.Sizes.Width = 70;
            // 
            // Justification
            // 
            this.Justification.Text = "Position";
            this.Justification.Width = 85;
            // 
            // UserText
            // 
            this.UserText.Text = "Beskrivning";
            this.UserText.Width = 70;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.executeToolStripMenuItem,
            this.toolStripMenuItemAddManual,
            this.toolStripMenuItemAddFromDrawing,
            this.toolStripMenuItemModify,
            this.toolStripMenuItemDelete,
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 186);
            // 
            // executeToolStripMenuItem
            // 
            this.executeToolStripMenuItem.Name = "executeToolStripMenuItem";
            this.executeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.executeToolStripMenuItem.Text = "Sätt in detalj";
            this.executeToolStripMenuItem.Click += new System.EventHandler(this.executeToolStripMenuItem_Click);
            // 
            // toolStripMenuItemAddManual
            // 
            this.toolStripMenuItemAddManual.Name = "toolStripMenuItemAddManual";
            this.toolStripMenuItemAddManual.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAddManual.Text = "Lägg till - Manuellt";
            this.toolStripMenuItemAddManual.Click += new System.EventHandler(this.toolStripMenuItemAddManual_Click);
            // 
            // toolStripMenuItemAddFromDrawing
            // 
            this.toolStripMenuItemAddFromDrawing.Name = "toolStripMenuItemAddFromDrawing";
            this.toolStripMenuItemAddFromDrawing.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemAddFromDrawing.Text = "Lägg till från modell";
            this.toolStripMenuItemAddFromDrawing.Click += new System.EventHandler(this.toolStripMenuItemAddFromDrawing_Click);
            // 
            // toolStripMenuItemModify
            // 
            this.toolStripMenuItemModify.Name = "toolStripMenuItemModify";
            this.toolStripMenuItemModify.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemModify.Text = "Modifiera";
            this.toolStripMenuItemModify.Click += new System.EventHandler(this.toolStripMenuItemModify_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Enabled = false;
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemDelete.Text = "Radera";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exportToolStripMenuItem.Text = "Export - detaljlista";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.importToolStripMenuItem.Text = "Import - detaljlista";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.väljAllaToolStripMenuItem,
            this.väljBortAllaToolStripMenuItem,
            this.väljInverteratToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "Välj";
            // 
            // väljAllaToolStripMenuItem
            // 
            this.väljAllaToolStripMenuItem.Name = "väljAllaToolStripMenuItem";
            this.väljAllaToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.väljAllaToolStripMenuItem.Text = "Välj alla";
            this.väljAllaToolStripMenuItem.Click += new System.EventHandler(this.väljAllaToolStripMenuItem_Click);
            // 
            // väljBortAllaToolStripMenuItem
            // 
            this.väljBortAllaToolStripMenuItem.Name = "väljBortAllaToolStripMenuItem";
            this.väljBortAllaToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.väljBortAllaToolStripMenuItem.Text = "Välj bort alla";
            this.väljBortAllaToolStripMenuItem.Click += new System.EventHandler(this.väljBortAllaToolStripMenuItem_Click);
            // 
            // väljInverteratToolStripMenuItem
            // 
            this.väljInverteratToolStripMenuItem.Name = "väljInverteratToolStripMenuItem";
            this.väljInverteratToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.väljInverteratToolStripMenuItem.Text = "Välj Inverterat";
            this.väljInverteratToolStripMenuItem.Click += new System.EventHandler(this.väljInverteratToolStripMenuItem_Click);
            // 
            // listSizesC3DR
            // 
            this.listSizesC3DR.AllowDrop = true;
            this.listSizesC3DR.AllowReorder = true;
            this.listSizesC3DR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSizesC3DR.CheckBoxes = true;
            this.listSizesC3DR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9});
            this.listSizesC3DR.ContextMenuStrip = this.contextMenuStrip1;
            this.listSizesC3DR.FullRowSelect = true;
            this.listSizesC3DR.GridLines = true;
            this.listSizesC3DR.LineColor = System.Drawing.Color.Red;
            this.listSizesC3DR.Location = new System.Drawing.Point(7, 169);
            this.listSizesC3DR.MultiSelect = false;
            this.listSizesC3DR.Name = "listSizesC3DR";
            this.listSizesC3DR.Size = new System.Drawing.Size(288, 221);
            this.listSizesC3DR.TabIndex = 16;
            this.listSizesC3DR.UseCompatibleStateImageBehavior = false;
            this.listSizesC3DR.View = System.Windows.Forms.View.Details;
            this.listSizesC3DR.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listSizesC3DR_ColumnClick);
            this.listSizesC3DR.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSizesC3DR_DragDrop);
            this.listSizesC3DR.DoubleClick += new System.EventHandler(this.listSizesC3DR_DoubleClick);
            this.listSizesC3DR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listSizesC3DR_MouseUp);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "SNo";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Dimension";
            this.columnHeader7.Width = 70;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Beskrivning";
            this.columnHeader9.Width = 70;
            // 
            // listSizesC3D
            // 
            this.listSizesC3D.AllowDrop = true;
            this.listSizesC3D.AllowReorder = true;
            this.listSizesC3D.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSizesC3D.CheckBoxes = true;
            this.listSizesC3D.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listSizesC3D.ContextMenuStrip = this.contextMenuStrip1;
            this.listSizesC3D.FullRowSelect = true;
            this.listSizesC3D.GridLines = true;
            this.listSizesC3D.LineColor = System.Drawing.Color.Red;
            this.listSizesC3D.Location = new System.Drawing.Point(8, 169);
            this.listSizesC3D.MultiSelect = false;
            this.listSizesC3D.Name = "listSizesC3D";
            this.listSizesC3D.Size = new System.Drawing.Size(288, 221);
            this.listSizesC3D.TabIndex = 10;
            this.listSizesC3D.UseCompatibleStateImageBehavior = false;
            this.listSizesC3D.View = System.Windows.Forms.View.Details;
            this.listSizesC3D.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listSizesC3D_ColumnClick);
            this.listSizesC3D.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listSizesC3D_ColumnWidthChanged);
            this.listSizesC3D.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listSizesC3D_ColumnWidthChanging);
            this.listSizesC3D.DragDrop += new System.Windows.Forms.DragEventHandler(this.listSizesC3D_DragDrop);
            this.listSizesC3D.DoubleClick += new System.EventHandler(this.listSizesC3D_DoubleClick);
            this.listSizesC3D.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listSizesC3D_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "SNo";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Dimension";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Position";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Beskrivning";
            this.columnHeader4.Width = 70;
            // 
            // TypeViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.LadderGroupBox);
            this.Name = "TypeViewerForm";
            this.Size = new System.Drawing.Size(326, 405);
            this.Load += new System.EventHandler(this.TypeViewerForm_Load);
            this.Resize += new System.EventHandler(this.TypeViewerForm_Resize);
            this.LadderGroupBox.ResumeLayout(false);
            this.detaljer3Dpanel.ResumeLayout(false);
            this.group3DComp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture3DBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DCyl)).EndInit();
            this.ladderModeGroup.ResumeLayout(false);
            this.ladderModeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2D)).EndInit();
            this.groupBoxPipe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPipe)).EndInit();
            this.detaljer2Dr3D.ResumeLayout(false);
            this.detaljer2Dr3D.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
