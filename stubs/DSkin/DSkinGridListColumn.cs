// Stand-in for the DSkin library's DSkinGridListColumn: Name is the header text, DataPropertyName
// the property of the source objects shown in the column.
namespace DSkin.Controls
{
    public class DSkinGridListColumn
    {
        public string Name { get; set; }
        public string DataPropertyName { get; set; }
        public int Width { get; set; } = 100;
    }
}
