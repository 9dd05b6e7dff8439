/*
 * Holds one record's values as public get/set properties with no logic or checks. The numeric
 * measures are nullable, so an absent value stays null rather than zero. Several values have a
 * companion status string.
 */
using System;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public class BOMItem
    {
        public string SelCode { get; set; }

        /// <summary>
        /// Not nullable, so an unset part number reads as 0, unlike the decimal fields.
        /// </summary>
        public Int64 PartNo { get; set; }

        public string Desc { get; set; }

        public decimal? Qty { get; set; }

        public string SelCodeStatus { get; set; }

        public string ModelCode { get; set; }

        public string ModelCodeStatus { get; set; }

        public string Size { get; set; }
        public string StanchionType { get; set; }

        public string Size2 { get; set; }

        public string SizeStatus { get; set; }

        public decimal? Dim { get; set; }

        /// <summary>
        /// Dim has two separate status strings, this one and DimPass2Status.
        /// </summary>
        public string DimPass1Status { get; set; }

        public string DimPass2Status { get; set; }

        public decimal? Length { get; set; }

        public string MatlSpec { get; set; }

        public string MatlSpecStatus { get; set; }

        public decimal? UnitWgt { get; set; }

        public string WgtStatus { get; set; }

        public string Remark { get; set; }

        public string Status { get; set; }
    }
}
