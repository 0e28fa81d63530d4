// Stand-in for the CSkin library's SkinListView: a ListView; the skin colours are kept as set.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinListView : ListView
    {
        public Color BorderColor { get; set; }
        public Color HeadColor { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }
    }
}
