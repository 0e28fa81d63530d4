// Stand-in for the CSkin library's SkinButton: a Button; the skin colours, state images, draw type
// and round style are kept as set.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
        // Kept as set.
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public bool Create { get; set; }
        public DrawStyle DrawType { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public RoundStyle RoundStyle { get; set; }
    }
}
