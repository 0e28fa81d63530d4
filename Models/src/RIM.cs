namespace Models
{
    /// <summary>
    /// Room row, read for roomstatus; its members stand in Root.Datas.
    /// </summary>
    public class RIM : Root.Datas
    {
    }
}
