// Stand-in for the DSkin library's DuiControlEventArgs: the data of DSkinListBox.ItemSelectedChanged
// (the handlers read the box's SelectedItem).
using System;

namespace DSkin.DirectUI
{
    public class DuiControlEventArgs : EventArgs
    {
    }
}
