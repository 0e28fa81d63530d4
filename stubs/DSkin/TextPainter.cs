// Helper of the DSkin stand-in (not a library type): draws text aligned in a rectangle.
using System.Drawing;
using System.Drawing.Text;

namespace DSkin
{
    internal static class TextPainter
    {
        internal static void Draw(Graphics g, string text, Font font, Color color, RectangleF bounds, ContentAlignment align, TextRenderingHint hint)
        {
            int a = (int)align;
            g.TextRenderingHint = hint;
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                format.Alignment = (a & 0x222) != 0 ? StringAlignment.Center : (a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = a < 0x10 ? StringAlignment.Near : a < 0x100 ? StringAlignment.Center : StringAlignment.Far;
                g.DrawString(text, font, brush, bounds, format);
            }
        }
    }
}
