// Stand-in for the DSkin library's DSkinGridListRow: one row of a DSkinGridList, a cell per column.
using System.Collections.Generic;

namespace DSkin.Controls
{
    public class DSkinGridListRow
    {
        public List<DSkinGridListCell> Cells { get; } = new List<DSkinGridListCell>();
    }
}
