// Stand-in for the DSkin library's DSkinGridListMouseEventArgs: the data of DSkinGridList.ItemClick,
// carrying the click's MouseEventArgs.
using System;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinGridListMouseEventArgs : EventArgs
    {
        public DSkinGridListMouseEventArgs(MouseEventArgs mouseEventArgs)
        {
            MouseEventArgs = mouseEventArgs;
        }

        public MouseEventArgs MouseEventArgs { get; }
    }
}
