namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// Coordinate Point of the Engineering Object
    /// </summary>
    public class NullableCoordPoint____XXXX
    {
        /// <summary>
        /// X : Decimal
        /// </summary>
        public decimal? X { get; set; }

        /// <summary>
        /// Y : Decimal
        /// </summary>
        public decimal? Y { get; set; }

        /// <summary>
        /// Z : Decimal
        /// </summary>
        public decimal? Z { get; set; }
    }

    /// <summary>
    /// Geo Vector
    /// </summary>
    public class GeoVector
    {
        /// <summary>
        /// E : Decimal
        /// </summary>
        public decimal? E { get; set; }

        /// <summary>
        /// N : Decimal
        /// </summary>
        public decimal? N { get; set; }

        /// <summary>
        /// U : Decimal
        /// </summary>
        public decimal? U { get; set; }

        /// <summary>
        /// W : Decimal
        /// </summary>
        public decimal? W { get; set; }

        /// <summary>
        /// S : Decimal
        /// </summary>
        public decimal? S { get; set; }

        /// <summary>
        /// D : Decimal
        /// </summary>
        public decimal? D { get; set; }
    }
}
