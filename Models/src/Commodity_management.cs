namespace Models
{
    /// <summary>
    /// Goods row (Sum is the goods id); its members stand in Root.Data.
    /// </summary>
    public class Commodity_management : Root.Data
    {
    }
}
