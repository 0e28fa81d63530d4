// Stand-in for the DSkin library's DSkinGridListCell: the text one cell shows.
namespace DSkin.Controls
{
    public class DSkinGridListCell
    {
        public string Text { get; internal set; }
    }
}
