namespace Models
{
    /// <summary>
    /// Operator entry with its jurisdiction; its members stand in Root.Record.
    /// </summary>
    public class Operator_auth : Root.Record
    {
    }
}
