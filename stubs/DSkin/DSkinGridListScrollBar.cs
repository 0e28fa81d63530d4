// Stand-in for the DSkin library's scroll bars of a DSkinGridList: every setting is kept as set
// (the stand-in grid does not scroll; its rows are paged).
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinGridListScrollBar
    {
        public string Name { get; set; }
        public bool AutoSize { get; set; }
        public bool BitmapCache { get; set; }
        public bool DesignModeCanMove { get; set; }
        public bool DesignModeCanResize { get; set; }
        public DockStyle Dock { get; set; }
        public bool Fillet { get; set; }
        public Font Font { get; set; }
        public int LargeChange { get; set; }
        public int SmallChange { get; set; }
        public Point Location { get; set; }
        public Padding Margin { get; set; }
        public int Maximum { get; set; }
        public Orientation Orientation { get; set; }
        public int ScrollBarLenght { get; set; }
        public Padding ScrollBarPartitionWidth { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; }
    }
}
