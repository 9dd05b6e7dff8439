/*
 * A plain bag of settable inputs for one item selection; it does no checking or unit conversion of
 * its own, so every value arrives exactly as the caller set it.
 */
using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// The design inputs of one item selection.
    /// </summary>
    public class ItemSelectionParameter
    {
        public string PipeSizeCode { get; set; }
        public string PipeSize { get; set; }
        /// <summary>
        /// The numeric inputs are nullable, so a value that was never set stays null and can be
        /// told apart from zero.
        /// </summary>
        public decimal? PipeOD { get; set; }
        public MaterialType? PipeMatlType { get; set; }
        public decimal? InsulThk { get; set; }
        public decimal? DgnTemp { get; set; }
        public decimal? HydroLoad { get; set; }
        /// <summary>
        /// LoadType is not nullable, so an unset parameter carries the enum's default member rather
        /// than null.
        /// </summary>
        public LoadType LoadType { get; set; }
        /// <summary>
        /// The four vectors start as new instances, so a reader can use them without a null check
        /// unless a caller assigns null.
        /// </summary>
        public GeoVector DgnLoad { get; set; } = new GeoVector();
        public GeoVector ThmlMvt { get; set; } = new GeoVector();
        public GeoVector MaxMvt { get; set; } = new GeoVector();
        public GeoVector Offset { get; set; } = new GeoVector();
        public string InstTypeCode { get; set; }
        public decimal? VSVarReq { get; set; }
        public decimal? DimA { get; set; }
        public decimal? DimB { get; set; }
        public decimal? EL1 { get; set; }
        public decimal? EL2 { get; set; }
        public string ElbowRadius { get; set; }
        public string DummyPipeSizeCode { get; set; }
        public string DummyPipeSize { get; set; }
        public decimal? DummyPipeOD { get; set; }
        public string VSSeries { get; set; }
        public long? VSSizeNo { get; set; }
        public decimal? CSTT { get; set; }
        public long? CSSizeNo { get; set; }
        public decimal? DimCC { get; set; }
    }
}
