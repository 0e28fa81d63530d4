// Stand-in for the DSkin library's border settings: one colour per edge (setting AllColor sets all
// four), drawn as 1 px lines; transparent edges are not drawn.
using System.Drawing;

namespace DSkin
{
    public class Borders
    {
        private Color allColor = Color.Transparent;

        public Color AllColor
        {
            get { return allColor; }
            set { allColor = TopColor = BottomColor = LeftColor = RightColor = value; }
        }

        public Color TopColor { get; set; } = Color.Transparent;
        public Color BottomColor { get; set; } = Color.Transparent;
        public Color LeftColor { get; set; } = Color.Transparent;
        public Color RightColor { get; set; } = Color.Transparent;

        internal void Draw(Graphics g, Rectangle r)
        {
            Line(g, TopColor, r.Left, r.Top, r.Right - 1, r.Top);
            Line(g, BottomColor, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            Line(g, LeftColor, r.Left, r.Top, r.Left, r.Bottom - 1);
            Line(g, RightColor, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
        }

        private static void Line(Graphics g, Color color, int x1, int y1, int x2, int y2)
        {
            if (color.A == 0)
                return;
            using (var pen = new Pen(color))
                g.DrawLine(pen, x1, y1, x2, y2);
        }
    }
}
