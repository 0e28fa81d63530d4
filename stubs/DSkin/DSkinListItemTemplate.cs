// Stand-in for the DSkin library's DSkinListItemTemplate: one row of a DSkinListBox, holding Dui
// elements at their Locations; Dispose() takes it out of its list box.
using System;
using System.Drawing;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinListItemTemplate : IDisposable
    {
        private Color backColor = Color.Transparent;
        private bool isSelected;

        public DSkinListItemTemplate()
        {
            Controls = new DuiControlCollection(this);
        }

        public DuiControlCollection Controls { get; }
        public Size Size { get; set; } = new Size(100, 30);

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Invalidate();
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected == value)
                    return;
                isSelected = value;
                IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        public event EventHandler IsSelectedChanged;

        internal DSkinListBox ListBox { get; set; }

        internal void Invalidate() => ListBox?.Invalidate();

        public void Dispose() => ListBox?.Items.Remove(this);
    }
}
