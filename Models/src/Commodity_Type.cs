namespace Models
{
    /// <summary>
    /// Goods category row, read for Type; its members stand in Root.Data.
    /// </summary>
    public class Commodity_Type : Root.Data
    {
    }
}
