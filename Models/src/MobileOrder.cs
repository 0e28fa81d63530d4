namespace Models
{
    /// <summary>
    /// Reply to a QR order (Status, Msg, OrderID, ImgUrl); its members stand in Root.
    /// </summary>
    public class MobileOrder : Root
    {
    }
}
