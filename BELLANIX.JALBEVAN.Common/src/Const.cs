/*
 * Holds shared constants: numeric format strings for reports and exports, plus a font file name
 * and text sizes for drawings.
 */
namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// Constants
    /// </summary>
    public class Const
    {
        #region *** Reports & Exports ***

        /// <summary>
        /// These are standard .NET numeric format strings: "0" rounds to a whole number and "0.00"
        /// keeps two decimals, so 3.14159 formats as "3" and "3.14".
        /// </summary>
        public const string Format_mm = "0";
        public const string Format_in = "0.00";

        #endregion

        #region *** Drawings ***

        public const string FontFileName = "DefaultFont.ttf";

        public const double DefaultTextSize = 8;

        public const double TitleBlockTextSize = 15;
        public const double DrawingInfoTextSize = 12;
        public const double RevHistTextSize = 7;

        public const double DimTextSize = 10;
        public const double DimNameSize = 5;

        #endregion
    }
}
