// Stand-in for the DSkin library's DuiMouseEventArgs: mouse data of a press on a Dui element, with
// the location relative to that element.
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta)
        {
        }
    }
}
