// Stand-in for the DSkin library's DuiControlCollection: the elements of a list-box item, kept and
// enumerated in the order added.
using System.Collections;
using System.Collections.Generic;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class DuiControlCollection : IEnumerable<DuiBaseControl>
    {
        private readonly List<DuiBaseControl> controls = new List<DuiBaseControl>();
        private readonly DSkinListItemTemplate owner;

        internal DuiControlCollection(DSkinListItemTemplate owner)
        {
            this.owner = owner;
        }

        public DuiBaseControl this[int index] => controls[index];

        public void Add(DuiBaseControl control)
        {
            control.Item = owner;
            controls.Add(control);
            owner.Invalidate();
        }

        public IEnumerator<DuiBaseControl> GetEnumerator() => controls.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
