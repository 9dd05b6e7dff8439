using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// Ultra Grid helper
    /// </summary>
    public class GridHelper
    {
        /// <summary>
        /// Set grid column properties
        /// </summary>
        /// <param name="band">Band</param>
        /// <param name="colName">Column name</param>
        /// <param name="visiblePosition">Visible position</param>
        /// <param name="width">Width</param>
        /// <param name="caption">Caption</param>
        /// <param name="hidden">Hide or not</param>
        /// <param name="activation">Cell activation</param>
        /// <param name="format">String format</param>
        /// <param name="hAlign">Cell text horizontal align</param>
        static public void SetColumnProperties(
            UltraGridBand band, string colName, int visiblePosition, int width, string caption = "",
            bool hidden = false, Activation activation = Activation.Disabled,
            string format = "", HAlign hAlign = HAlign.Default)
        {
            // The column must already exist in the band; the indexer fails on an unknown name.
            UltraGridColumn col = band.Columns[colName];
            col.Header.VisiblePosition = visiblePosition;
            col.Width = width;
            // An empty caption keeps the caption the column already has.
            if (!string.IsNullOrEmpty(caption))
                col.Header.Caption = caption;
            col.Hidden = hidden;
            // Cells default to Disabled, so callers must pass another activation for editable
            // columns.
            col.CellActivation = activation;
            // An empty format keeps the column's current format, while alignment is always
            // overwritten, with Default when not given.
            if (!string.IsNullOrEmpty(format))
                col.Format = format;
            col.CellAppearance.TextHAlign = hAlign;
        }
    }
}
