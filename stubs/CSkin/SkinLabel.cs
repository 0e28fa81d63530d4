// Stand-in for the CSkin library's SkinLabel: a Label; BorderColor is kept as set.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }
}
