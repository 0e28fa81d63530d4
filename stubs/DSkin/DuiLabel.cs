// Stand-in for the DSkin library's DuiLabel: a DuiBaseControl that draws its Text (aligned by
// TextAlign, rendered with TextRenderMode) and its Borders.
using System.Drawing;
using System.Drawing.Text;

namespace DSkin.DirectUI
{
    public class DuiLabel : DuiBaseControl
    {
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;
        public TextRenderingHint TextRenderMode { get; set; } = TextRenderingHint.SystemDefault;
        public Borders Borders { get; } = new Borders();

        internal override void Paint(Graphics g)
        {
            TextPainter.Draw(g, Text, Font, Color.Black, Bounds, TextAlign, TextRenderMode);
            Borders.Draw(g, Bounds);
        }
    }
}
