// Stand-in for the DSkin library's DuiBaseControl: a light element without a window of its own,
// drawn by the DSkinListItemTemplate that holds it. Changing Text or Visible repaints the list box
// that shows it; the list box gives it MouseDown when pressed while Visible and Enabled.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class DuiBaseControl
    {
        private string text = "";
        private bool visible = true;

        public string Name { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Enabled { get; set; } = true;
        // Kept as set.
        public Cursor Cursor { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Item?.Invalidate();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Item?.Invalidate();
            }
        }

        public event EventHandler<DuiMouseEventArgs> MouseDown;

        internal DSkinListItemTemplate Item { get; set; }
        internal Rectangle Bounds => new Rectangle(Location, Size);

        internal void OnMouseDown(DuiMouseEventArgs e) => MouseDown?.Invoke(this, e);

        internal virtual void Paint(Graphics g)
        {
        }
    }
}
