// Stand-in for the DSkin library's pager buttons of a DSkinGridList: drawn by the grid in its pager
// strip (Location is relative to that strip) with BaseColor, ButtonBorderColor and Text; the
// hover, press and image settings are kept as set.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinGridListPageButton
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Point Location { get; set; }
        public Size Size { get; set; } = new Size(44, 24);
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public TextRenderingHint TextRenderMode { get; set; } = TextRenderingHint.SystemDefault;
        public Color BaseColor { get; set; } = Color.FromArgb(239, 239, 239);
        public Color ButtonBorderColor { get; set; } = Color.FromArgb(219, 219, 219);

        // Kept as set.
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Cursor Cursor { get; set; }
        public bool AdaptImage { get; set; }
        public int EffectValue { get; set; }
        public int Radius { get; set; }

        internal Rectangle Bounds(int stripTop) => new Rectangle(Location.X, stripTop + Location.Y, Size.Width, Size.Height);

        internal void Paint(Graphics g, int stripTop)
        {
            Rectangle r = Bounds(stripTop);
            using (var brush = new SolidBrush(BaseColor))
                g.FillRectangle(brush, r);
            using (var pen = new Pen(ButtonBorderColor))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextPainter.Draw(g, Text, Font, Color.Black, r, TextAlign, TextRenderMode);
        }
    }
}
