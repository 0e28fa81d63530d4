// Stand-in for the CSkin library's SkinGroupBox: a GroupBox filled with RectBackColor (repainted
// when it changes) and outlined in BorderColor; the title colours and round styles are kept as set.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinGroupBox : GroupBox
    {
        private Color rectBackColor = Color.White;

        public Color RectBackColor
        {
            get { return rectBackColor; }
            set
            {
                rectBackColor = value;
                Invalidate(true);
            }
        }

        public Color BorderColor { get; set; } = Color.Silver;

        // Kept as set.
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }

        // The fill is part of the background, so transparent children show it too.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            using (var brush = new SolidBrush(RectBackColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
