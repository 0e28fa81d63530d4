// Stand-in for the CSkin library's SkinPanel: a Panel; the state and state images are kept as set.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image NormlBack { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
    }
}
