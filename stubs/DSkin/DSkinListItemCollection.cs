// Stand-in for the DSkin library's list-box item collection: the rows of a DSkinListBox, shown in
// this order; every change repaints the box.
using System.Collections.Generic;

namespace DSkin.Controls
{
    public class DSkinListItemCollection
    {
        private readonly List<DSkinListItemTemplate> items = new List<DSkinListItemTemplate>();
        private readonly DSkinListBox owner;

        internal DSkinListItemCollection(DSkinListBox owner)
        {
            this.owner = owner;
        }

        public int Count => items.Count;

        public DSkinListItemTemplate this[int index] => items[index];

        public void Add(DSkinListItemTemplate item)
        {
            item.ListBox = owner;
            items.Add(item);
            owner.Invalidate();
        }

        public void Remove(DSkinListItemTemplate item)
        {
            if (items.Remove(item))
                Detach(item);
            owner.Invalidate();
        }

        public void Clear()
        {
            items.ForEach(Detach);
            items.Clear();
            owner.Invalidate();
        }

        private void Detach(DSkinListItemTemplate item)
        {
            item.ListBox = null;
            if (owner.SelectedItem == item)
                owner.SelectedItem = null;
        }
    }
}
