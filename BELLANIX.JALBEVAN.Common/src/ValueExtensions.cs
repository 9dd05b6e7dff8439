/*
 * Exposes the Value helpers as extension methods, so they can be called on the value itself. Every
 * method is one forwarding call with the same arguments, so all behaviour, including on null,
 * comes from Value.
 */
using System.Windows.Media.Media3D;

namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// The Value helpers in extension form, for the callers that write x.ConvertUnit(...) and the
    /// like. Each one hands on to Value.
    /// </summary>
    public static class ValueExtensions
    {
        public static decimal? ConvertUnit(this decimal? value, string fromUnit, string toUnit)
        {
            return Value.ConvertUnit(value, fromUnit, toUnit);
        }

        /// <summary>
        /// This takes a plain decimal but is declared to return decimal?, so callers still handle a
        /// nullable result.
        /// </summary>
        public static decimal? ConvertUnit(this decimal value, string fromUnit, string toUnit)
        {
            return Value.ConvertUnit(value, fromUnit, toUnit);
        }

        public static GeoVector ConvertUnit(this GeoVector value, string fromUnit, string toUnit)
        {
            return Value.ConvertUnit(value, fromUnit, toUnit);
        }

        public static Vector3D? ConvertUnit(this Vector3D? value, string fromUnit, string toUnit)
        {
            return Value.ConvertUnit(value, fromUnit, toUnit);
        }

        public static Point3D? ConvertUnit(this Point3D? value, string fromUnit, string toUnit)
        {
            return Value.ConvertUnit(value, fromUnit, toUnit);
        }

        /// <summary>
        /// Extends long, so the receiver is the count of decimal places, as in
        /// places.NumberFormat().
        /// </summary>
        public static string NumberFormat(this long decimalPlaces)
        {
            return Value.NumberFormat(decimalPlaces);
        }

        public static double? ToDouble(this decimal? value)
        {
            return Value.ToDouble(value);
        }

        /// <summary>
        /// Extends object, so it is offered on every expression wherever this namespace is
        /// imported.
        /// </summary>
        public static decimal? ToDecimal(this object value)
        {
            return Value.ToDecimal(value);
        }

        /// <summary>
        /// The struct constraint lets T? mean Nullable&lt;T&gt;. It does not restrict T to enums at
        /// compile time.
        /// </summary>
        public static T? ToEnum<T>(this object value) where T : struct
        {
            return Value.ToEnum<T>(value);
        }

        public static string Format(this decimal? value, string format)
        {
            return Value.Format(value, format);
        }
    }
}
