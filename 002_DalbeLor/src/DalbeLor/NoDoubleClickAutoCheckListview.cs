using System.Drawing;
using System.Windows.Forms;

namespace DalbeLor
{
    /// <summary>
    /// A ListView whose double-click leaves the row's check box as it was, as a double-click on a
    /// palette row inserts the size. With AllowReorder, a row dragged within the list moves to where
    /// it is dropped, shown by an insertion line in LineColor, before the DragDrop event reaches the
    /// form's handlers, which renumber.
    /// </summary>
    public class NoDoubleClickAutoCheckListview : ListView
    {
        bool doubleClicking;
        ListViewItem toggled;
        bool toggledFrom;
        int insertAt = -1;

        public bool AllowReorder { get; set; }
        public Color LineColor { get; set; } = Color.Red;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            doubleClicking = e.Clicks > 1;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            doubleClicking = false;
            // Mono's list view checks the row even when NewValue refuses it; it is set back here.
            if (toggled != null)
            {
                ListViewItem row = toggled;
                toggled = null;
                row.Checked = toggledFrom;
            }
            base.OnMouseUp(e);
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (doubleClicking && toggled == null)
            {
                ice.NewValue = ice.CurrentValue;
                toggled = Items[ice.Index];
                toggledFrom = ice.CurrentValue == CheckState.Checked;
            }
            base.OnItemCheck(ice);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (AllowReorder && e.Item is ListViewItem item)
                DoDragDrop(item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (!AllowReorder || DraggedRow(drgevent) == null)
                return;
            drgevent.Effect = DragDropEffects.Move;
            int index = InsertionIndex(drgevent);
            if (index == insertAt)
                return;
            insertAt = index;
            Refresh();
            int y = Items.Count == 0 ? 0 : index < Items.Count ? Items[index].Bounds.Top : Items[Items.Count - 1].Bounds.Bottom;
            using (Graphics g = CreateGraphics())
            using (var pen = new Pen(LineColor, 2))
            {
                g.DrawLine(pen, 0, y, ClientSize.Width, y);
            }
        }

        protected override void OnDragLeave(System.EventArgs e)
        {
            base.OnDragLeave(e);
            insertAt = -1;
            Invalidate();
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            ListViewItem row = AllowReorder ? DraggedRow(drgevent) : null;
            if (row != null)
            {
                int index = InsertionIndex(drgevent);
                // Taking the row out moves the rows below it up by one.
                if (index > row.Index)
                    index--;
                Items.Remove(row);
                Items.Insert(index, row);
                insertAt = -1;
                Invalidate();
            }
            base.OnDragDrop(drgevent);
        }

        ListViewItem DraggedRow(DragEventArgs e)
        {
            var row = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
            return row != null && row.ListView == this ? row : null;
        }

        /// <summary>The row index the drop point goes before: below a row's middle is after it.</summary>
        int InsertionIndex(DragEventArgs e)
        {
            Point point = PointToClient(new Point(e.X, e.Y));
            ListViewItem target = GetItemAt(point.X, point.Y);
            if (target == null)
                return Items.Count;
            return point.Y > target.Bounds.Top + target.Bounds.Height / 2 ? target.Index + 1 : target.Index;
        }
    }
}
