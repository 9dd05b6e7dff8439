/*
 * Collects what one item selection produces: four lists plus nullable result values grouped by
 * kind, with no computation of its own. Scalar results are nullable, so a value the selection
 * never sets stays null rather than zero.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// The outcome of one item selection: the chosen sizes and loads, the BOM, the drawing
    /// dimensions, and the messages (for the user) and logs (each step).
    /// </summary>
    public class ItemSelectionResult
    {
        /// <summary>
        /// The lists are get-only and built with the object, so they are never null and never
        /// replaced. Callers append through the Add methods or on the lists directly.
        /// </summary>
        public List<BOMItem> BOMItems { get; } = new List<BOMItem>();
        public List<DimElement> DimElements { get; } = new List<DimElement>();
        public List<string> Messages { get; } = new List<string>();
        public List<string> Logs { get; } = new List<string>();

        public decimal? DesignLoad { get; set; }
        public decimal? HotLoad { get; set; }
        public decimal? ColdLoad { get; set; }
        public decimal? HotSettingPos { get; set; }
        public decimal? ColdSettingPos { get; set; }
        public string LoadRange { get; set; }
        public string RodSize { get; set; }

        public string VSSeries { get; set; }
        public long? VSSizeNo { get; set; }
        public decimal? VSSpringRate { get; set; }
        public decimal? VSVariability { get; set; }
        public decimal? VSMovement { get; set; }

        public decimal? CSTT { get; set; }
        public long? CSSizeNo { get; set; }
        public decimal? CSTableLoad { get; set; }
        public decimal? CSHotPoint { get; set; }
        public decimal? CSColdPoint { get; set; }
        public decimal? CSActualTravel { get; set; }

        public string SNSizeNo { get; set; }
        public decimal? RatedLoad { get; set; }
        public decimal? RatedStroke { get; set; }
        public decimal? DesignStroke { get; set; }
        /// <summary>
        /// Unlike the other results, these two use the Media3D double-based types, not decimal or
        /// GeoVector.
        /// </summary>
        public Vector3D? SNThmlMvt3D { get; set; }
        public Point3D? SNColdPoint3D { get; set; }

        public string STSizeNo { get; set; }

        public decimal? DimCC { get; set; }
        /// <summary>
        /// These start as new instances, like the parameter's vectors, but their setters let a
        /// caller replace them or set them to null.
        /// </summary>
        public GeoVector OffsetDist { get; set; } = new GeoVector();
        public GeoVector OffsetAngle { get; set; } = new GeoVector();

        /// <summary>
        /// The Add methods append without checks, so duplicates and nulls are kept in the order
        /// they arrive.
        /// </summary>
        public void AddBOMItem(BOMItem bomItem)
        {
            BOMItems.Add(bomItem);
        }

        public void AddMessage(string message)
        {
            Messages.Add(message);
        }

        public void AddLog(string log)
        {
            Logs.Add(log);
        }
    }
}
