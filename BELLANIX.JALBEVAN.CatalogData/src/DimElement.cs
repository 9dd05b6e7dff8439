namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// One evaluated drawing dimension of a selection result.
    /// </summary>
    public class DimElement
    {
        public string DimName { get; set; }

        public double? Value { get; set; }
    }
}
