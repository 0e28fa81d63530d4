// Stand-in for the DSkin library's SelectionModes, with the one value the project uses.
namespace DSkin.Controls
{
    /// <summary>Multiple: selecting an item leaves the others selected.</summary>
    public enum SelectionModes { Multiple }
}
