// Stand-in for the DSkin library's DSkinListBox: draws its items one under another (item BackColor,
// then each visible element at its Location). A mouse press goes first to the topmost visible
// element under the pointer (its MouseDown, if it is Enabled), then selects the item (unless the
// press removed it) and raises ItemSelectedChanged, then raises the box's own MouseDown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinListBox : Control, ISupportInitialize
    {
        public DSkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new DSkinListItemCollection(this);
        }

        public DSkinListItemCollection Items { get; }
        public DSkinListItemTemplate SelectedItem { get; internal set; }

        // Kept as set: items are always selected on the press, several at a time, and never scrolled.
        public SelectionModes SelectionMode { get; set; }
        public bool MouseUpSelect { get; set; }
        public int ScrollBarWidth { get; set; }
        public double Value { get; set; }

        public event EventHandler<DuiControlEventArgs> ItemSelectedChanged;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                DSkinListItemTemplate item = Items[i];
                var state = e.Graphics.Save();
                e.Graphics.TranslateTransform(0, top);
                using (var brush = new SolidBrush(item.BackColor))
                    e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, item.Size));
                foreach (DuiBaseControl control in item.Controls.Where(c => c.Visible))
                    control.Paint(e.Graphics);
                e.Graphics.Restore(state);
                top += item.Size.Height;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int top = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                DSkinListItemTemplate item = Items[i];
                if (e.Y >= top && e.Y < top + item.Size.Height)
                {
                    Press(item, new Point(e.X, e.Y - top), e);
                    break;
                }
                top += item.Size.Height;
            }
            base.OnMouseDown(e);
        }

        private void Press(DSkinListItemTemplate item, Point p, MouseEventArgs e)
        {
            DuiBaseControl hit = item.Controls.LastOrDefault(c => c.Visible && c.Bounds.Contains(p));
            if (hit != null && hit.Enabled)
                hit.OnMouseDown(new DuiMouseEventArgs(e.Button, e.Clicks, p.X - hit.Location.X, p.Y - hit.Location.Y, e.Delta));
            if (item.ListBox != this)
                return;
            bool changed = !item.IsSelected || SelectedItem != item;
            item.IsSelected = true;
            SelectedItem = item;
            if (changed)
                ItemSelectedChanged?.Invoke(this, new DuiControlEventArgs());
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit() => Invalidate();
    }
}
