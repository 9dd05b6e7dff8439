/*
 * Converts loosely typed values (null, DBNull, strings or boxed numbers) into nullable typed
 * values, converts numbers between force, length, temperature, mass, pressure and force-per-length
 * units, and turns the results into strings. Every member is static and the class keeps no state.
 * The To* readers map both null and DBNull.Value to null and parse strings with TryParse, so bad
 * text gives null, while other objects go through Convert and may throw. The scalar decimal?
 * ConvertUnit holds all unit rules; the GeoVector, Vector3D and Point3D overloads apply it to each
 * component, and FormatUnit chains ConvertUnit with Format.
 */
using System;
using System.Windows.Media.Media3D;
using System.Text.RegularExpressions;

namespace BELLANIX.JALBEVAN.Common
{
    //--------------------------------------
    //◆データ値のクラス
    //--------------------------------------
    public class Value
    {
        /// <summary>
        /// Private so the class cannot be instantiated; it is used only through its static members.
        /// </summary>
        private Value()
        {
        }

        //--------------------------------------
        //◆変換
        //--------------------------------------
        //パッケージからオブジェクト形式に変換
        public static object ToObject(object value)
        {
            //null
            if (value == null)
            {
                // null becomes DBNull.Value, the inverse of the To* readers below that turn
                // DBNull.Value back into null; any other value, DBNull included, is returned as
                // is.
                return DBNull.Value;
            }
            //オブジェクト
            else
            {
                return value;
            }
        }

        //パッケージから文字列型に変換
        public static string ToString(object value)
        {
            // DBNull is not special-cased here, so it is converted through its own ToString rather
            // than to null.
            return value == null ? null : value.ToString();
        }

        //パッケージから整数型に変換
        public static Int64? ToInt64(object value)
        {
            //null
            if (value == null) { return null; }

            //DBNull
            if (value == DBNull.Value) { return null; }

            //オブジェクト
            Int64 v = 0;
            // Only an actual string is parsed; TryParse uses the current culture and accepts only
            // whole numbers, so "42" gives 42 while "1.5" or "abc" give null.
            if (value.GetType() == typeof(string))
            {
                // TryParse leaves v at 0 on failure, but null is returned instead so that bad text
                // is not mistaken for zero.
                if (!Int64.TryParse(value.ToString(), out v))
                {
                    return null;
                }
            }
            else
            {
                // Any other object goes through Convert.ToInt64, which rounds floating values to
                // the nearest even integer (2.5 gives 2) and throws when the type cannot be
                // converted or the value is out of range.
                v = Convert.ToInt64(value);
            }
            return v;
        }

        //パッケージから小数点型に変換
        public static double? ToDouble(object value)
        {
            //null
            if (value == null) { return null; }

            //DBNull
            if (value == DBNull.Value) { return null; }

            //オブジェクト
            double v = 0;
            if (value.GetType() == typeof(string))
            {
                if (!Double.TryParse(value.ToString(), out v))
                {
                    return null;
                }
            }
            else
            {
                v = Convert.ToDouble(value);
            }
            return v;
        }

        //パッケージから10進型に変換
        public static decimal? ToDecimal(object value)
        {
            //null
            if (value == null) { return null; }

            //DBNull
            if (value == DBNull.Value) { return null; }

            //オブジェクト
            decimal v = (decimal)0.0;
            // Strings give null when they do not parse; other objects go through
            // Convert.ToDecimal, which throws OverflowException for a double that is NaN or beyond
            // the decimal range.
            if (value.GetType() == typeof(string))
            {
                if (!Decimal.TryParse(value.ToString(), out v))
                {
                    return null;
                }
            }
            else
            {
                v = Convert.ToDecimal(value);
            }
            return v;
        }


        //パッケージから日時型に変換
        public static DateTime? ToDateTime(object value)
        {
            //null
            if (value == null) { return null; }

            //DBNull
            if (value == DBNull.Value) { return null; }

            //オブジェクト
            DateTime v = new DateTime();
            // Strings are parsed with the current culture's date formats; a boxed DateTime passes
            // through Convert unchanged, while numbers make Convert.ToDateTime throw
            // InvalidCastException.
            if (value.GetType() == typeof(string))
            {
                if (!DateTime.TryParse(value.ToString(), out v))
                {
                    return null;
                }
            }
            else
            {
                v = Convert.ToDateTime(value);
            }
            return v;
        }

        //パッケージから列挙型に変換
        public static T? ToEnum<T>(object value) where T : struct
        {
            //null
            if (value == null) { return null; }

            //オブジェクト
            T v;
            // Every input, including non-strings, is turned into text first, so both a member name
            // and a numeric string such as "2" parse; the match is case-sensitive, and a numeric
            // string is accepted even when no member has that value.
            if (!Enum.TryParse(value.ToString(), out v))
            {
                return null;
            }
            return v;
        }

        //パッケージから方向ベクトル型に変換
        public static GeoVector ToGeoVector(object value)
        {
            //null
            if (value == null) { return null; }

            //オブジェクト
            return (GeoVector)value;
        }

        //パッケージから文字列フォーマットした文字列型に変換
        public static string Format(object value, string format)
        {
            //null
            if (value == null) { return null; }

            //オブジェクト
            return string.Format("{0:" + format + "}", value);
        }

        //1 kgf=9.80665 N=0.00980665 kN=2.204622622 lbf
        private const decimal CF_KGF_N = 9.80665m; //N ←kgf
        /// <summary>
        /// This factor is the one from the line above divided by 1000: 9.80665 / 1000 =
        /// 0.00980665.
        /// </summary>
        private const decimal CF_KGF_KN = 0.00980665m; //kN ←kgf
        /// <summary>
        /// Each CF_&lt;from&gt;_&lt;to&gt; constant multiplies a value in the first unit to give
        /// the second; ConvertUnit uses the same force factors for plain forces and for the force
        /// part of force-per-length units.
        /// </summary>
        private const decimal CF_KGF_LBF = 2.204622622m; //lbf ←kgf

        //1 N=0.1019716212978 kgf=0.001 kN=0.2248089431 lbf
        private const decimal CF_N_KGF = 0.1019716212978m; //kgf ←N
        /// <summary>
        /// Reciprocal of CF_KGF_N: 1 / 9.80665 ≈ 0.1019716213.
        /// </summary>
        private const decimal CF_N_KN = 0.001m; //kN ←N
        private const decimal CF_N_LBF = 0.2248089431m; //lbf ←N

        //1 kN=101.9716212978 kgf=1000 N=224.8089431 lbf
        private const decimal CF_KN_KGF = 101.9716212978m; //kgf ←kN
        private const decimal CF_KN_N = 1000.0m; //N ←kN
        /// <summary>
        /// The kN factors are the N factors scaled by 1000, e.g. 0.2248089431 × 1000 = 224.8089431
        /// lbf.
        /// </summary>
        private const decimal CF_KN_LBF = 224.8089431m; //lbf ←kN

        //1 lbf=0.4535923699994 kgf=4.448221615255 N=0.004448221615255 kN
        private const decimal CF_LBF_KGF = 0.4535923699994m; //kgf ←lbf
        private const decimal CF_LBF_N = 4.448221615255m; //N ←lbf
        /// <summary>
        /// CF_LBF_N divided by 1000.
        /// </summary>
        private const decimal CF_LBF_KN = 0.004448221615255m; //kN ←lbf

        //1 in= 25.4mm
        private const decimal CF_IN_MM = 25.4m; //mm ←in
        /// <summary>
        /// 1 / 25.4 rounded to ten places, so in → mm → in is close but not exact: 25.4 ×
        /// 0.0393700787 = 0.99999999898.
        /// </summary>
        private const decimal CF_MM_IN = 0.0393700787m; //in ←mm

        //1kgf/cm^2=0.980665bar,14.2233433071psi
        private const decimal CF_KGFPERCM2_BAR = 0.980665m; //bar ←kgf/cm^2
        private const decimal CF_KGFPERCM2_PSI = 14.2233433071m; //psi ←kgf/cm^2
        /// <summary>
        /// 1 / 0.980665 rounded to nine places.
        /// </summary>
        private const decimal CF_BAR_KGFPERCM2 = 1.019716213m; //kgf/cm^2 ←bar
        private const decimal CF_BAR_PSI = 14.503773773m; //psi ←bar
        private const decimal CF_PSI_KGFPERCM2 = 0.07030695796402m; //kgf/cm^2 ←psi
        private const decimal CF_PSI_BAR = 0.06894757293178m; //bar ←psi

        //1 kg= 2.2046 lb=9.80665 N
        private const decimal CF_KG_LB = 2.2046m; //lb ←kg
        /// <summary>
        /// Same value as CF_KGF_N, so kg → N gives the same number as kgf → N, taking mass as
        /// weight under standard gravity.
        /// </summary>
        private const decimal CF_KG_N = 9.80665m; //N ←kg
        /// <summary>
        /// Rounded to four places, unlike the force factors; 2.2046 × 0.4536 = 1.00000656, so a kg
        /// → lb → kg round trip does not return exactly the start value.
        /// </summary>
        private const decimal CF_LB_KG = 0.4536m; //kg ←lb
        private const decimal CF_LB_N = 4.448221615255m; //N ←lb
        private const decimal CF_N_KG = 0.1019716212978m; //kg ←N
        private const decimal CF_N_LB = 0.2248089431m; //lb ←N

        //--------------------------------------
        //◆変換
        //--------------------------------------
        //数値の単位を変換する
        public static decimal? ConvertUnit(decimal? value, string fromUnit, string toUnit)
        {
            //入力値
            if (!value.HasValue) { return default(decimal?); }

            //kgf
            if (fromUnit == "kgf" && toUnit == "kgf")
            {
                // Unit names are compared exactly and case-sensitively, one branch per (from, to)
                // pair, and the first matching branch wins; identical units return the input
                // unchanged.
                return value;
            }
            else if (fromUnit == "kgf" && toUnit == "N")
            {
                // Example: 10 kgf × 9.80665 = 98.0665 N; decimal multiplication throws
                // OverflowException if the product exceeds the decimal range.
                return value * (decimal?)CF_KGF_N;
            }
            else if (fromUnit == "kgf" && toUnit == "kN")
            {
                return value * (decimal?)CF_KGF_KN;
            }
            else if (fromUnit == "kgf" && toUnit == "lbf")
            {
                return value * (decimal?)CF_KGF_LBF;
            }
            //N
            else if (fromUnit == "N" && toUnit == "kgf")
            {
                // Example: 98.0665 N × 0.1019716212978 ≈ 10 kgf.
                return value * (decimal?)CF_N_KGF;
            }
            else if (fromUnit == "N" && toUnit == "N")
            {
                return value;
            }
            else if (fromUnit == "N" && toUnit == "kN")
            {
                return value * (decimal?)CF_N_KN;
            }
            else if (fromUnit == "N" && toUnit == "lbf")
            {
                return value * (decimal?)CF_N_LBF;
            }
            //kN
            else if (fromUnit == "kN" && toUnit == "kgf")
            {
                return value * (decimal?)CF_KN_KGF;
            }
            else if (fromUnit == "kN" && toUnit == "N")
            {
                return value * (decimal?)CF_KN_N;
            }
            else if (fromUnit == "kN" && toUnit == "kN")
            {
                return value;
            }
            else if (fromUnit == "kN" && toUnit == "lbf")
            {
                return value * (decimal?)CF_KN_LBF;
            }
            //lbf
            else if (fromUnit == "lbf" && toUnit == "kgf")
            {
                return value * (decimal?)CF_LBF_KGF;
            }
            else if (fromUnit == "lbf" && toUnit == "N")
            {
                return value * (decimal?)CF_LBF_N;
            }
            else if (fromUnit == "lbf" && toUnit == "kN")
            {
                return value * (decimal?)CF_LBF_KN;
            }
            else if (fromUnit == "lbf" && toUnit == "lbf")
            {
                return value;
            }
            //mm
            else if (fromUnit == "mm" && toUnit == "mm")
            {
                return value;
            }
            else if (fromUnit == "mm" && toUnit == "in")
            {
                return value * (decimal?)CF_MM_IN;
            }
            //in
            else if (fromUnit == "in" && toUnit == "mm")
            {
                return value * (decimal?)CF_IN_MM;
            }
            else if (fromUnit == "in" && toUnit == "in")
            {
                return value;
            }
            //degree
            else if (fromUnit == "Celsius" && toUnit == "Celsius")
            {
                return value;
            }
            else if (fromUnit == "Celsius" && toUnit == "Fahrenheit")
            {
                // Temperature is affine rather than a plain factor: 100 °C × 1.8 + 32 = 212 °F.
                return value * (decimal?)1.8m + 32;
            }
            else if (fromUnit == "Fahrenheit" && toUnit == "Celsius")
            {
                // Inverse of the Celsius-to-Fahrenheit step: (212 − 32) / 1.8 = 100 °C; −40 maps
                // to −40 in both directions.
                return (value - 32) / (decimal?)1.8;
            }
            else if (fromUnit == "Fahrenheit" && toUnit == "Fahrenheit")
            {
                return value;
            }
            //kg
            else if (fromUnit == "kg" && toUnit == "kg")
            {
                return value;
            }
            else if (fromUnit == "kg" && toUnit == "lb")
            {
                return value * (decimal?)CF_KG_LB;
            }
            else if (fromUnit == "kg" && toUnit == "N")
            {
                // Converts a mass to its weight in newtons: 2 kg × 9.80665 = 19.6133 N.
                return value * (decimal?)CF_KG_N;
            }
            //lb
            else if (fromUnit == "lb" && toUnit == "kg")
            {
                return value * (decimal?)CF_LB_KG;
            }
            else if (fromUnit == "lb" && toUnit == "lb")
            {
                return value;
            }
            else if (fromUnit == "lb" && toUnit == "N")
            {
                return value * (decimal?)CF_LB_N;
            }
            //N
            else if (fromUnit == "N" && toUnit == "kg")
            {
                return value * (decimal?)CF_N_KG;
            }
            else if (fromUnit == "N" && toUnit == "lb")
            {
                return value * (decimal?)CF_N_LB;
            }
            else if (fromUnit == "N" && toUnit == "N")
            {
                return value;
            }
            //kgf/cm^2
            else if (fromUnit == "kgf/cm^2" && toUnit == "kgf/cm^2")
            {
                return value;
            }
            else if (fromUnit == "kgf/cm^2" && toUnit == "bar")
            {
                return value * (decimal?)CF_KGFPERCM2_BAR;
            }
            else if (fromUnit == "kgf/cm^2" && toUnit == "psi")
            {
                return value * (decimal?)CF_KGFPERCM2_PSI;
            }
            //bar
            else if (fromUnit == "bar" && toUnit == "kgf/cm^2")
            {
                return value * (decimal?)CF_BAR_KGFPERCM2;
            }
            else if (fromUnit == "bar" && toUnit == "bar")
            {
                return value;
            }
            else if (fromUnit == "bar" && toUnit == "psi")
            {
                // Example: 2 bar × 14.503773773 ≈ 29.0075 psi.
                return value * (decimal?)CF_BAR_PSI;
            }
            //psi
            else if (fromUnit == "psi" && toUnit == "kgf/cm^2")
            {
                return value * (decimal?)CF_PSI_KGFPERCM2;
            }
            else if (fromUnit == "psi" && toUnit == "bar")
            {
                return value * (decimal?)CF_PSI_BAR;
            }
            else if (fromUnit == "psi" && toUnit == "psi")
            {
                return value;
            }
            //力/長さの単位も同じ変換にする
            else if (Regex.IsMatch(fromUnit, @"^(kgf|N|kN|lbf)/(mm|in)$") && Regex.IsMatch(toUnit, @"^(kgf|N|kN|lbf)/(mm|in)$"))
            {
                //それぞれ分割
                string[] s1 = fromUnit.Split('/');
                // Both units matched force/length, so each split yields exactly two parts, [0] the
                // force unit and [1] the length unit, and the regexes ensure one branch below
                // matches each part.
                string[] s2 = toUnit.Split('/');

                //変換元の数値
                decimal v = value.Value;

                //スケール数値の変換
                if (s1[0] == "kgf" && s2[0] == "kgf")
                {
                    // The force part is scaled by multiplying with the same factors as the plain
                    // force branches; same-unit pairs multiply by 1.
                    v = v * 1.0m;
                }
                else if (s1[0] == "kgf" && s2[0] == "N")
                {
                    v = v * CF_KGF_N;
                }
                else if (s1[0] == "kgf" && s2[0] == "kN")
                {
                    v = v * CF_KGF_KN;
                }
                else if (s1[0] == "kgf" && s2[0] == "lbf")
                {
                    v = v * CF_KGF_LBF;
                }
                else if (s1[0] == "N" && s2[0] == "kgf")
                {
                    v = v * CF_N_KGF;
                }
                else if (s1[0] == "N" && s2[0] == "N")
                {
                    v = v * 1.0m;
                }
                else if (s1[0] == "N" && s2[0] == "kN")
                {
                    v = v * CF_N_KN;
                }
                else if (s1[0] == "N" && s2[0] == "lbf")
                {
                    v = v * CF_N_LBF;
                }
                else if (s1[0] == "kN" && s2[0] == "kgf")
                {
                    v = v * CF_KN_KGF;
                }
                else if (s1[0] == "kN" && s2[0] == "N")
                {
                    v = v * CF_KN_N;
                }
                else if (s1[0] == "kN" && s2[0] == "kN")
                {
                    v = v * 1.0m;
                }
                else if (s1[0] == "kN" && s2[0] == "lbf")
                {
                    v = v * CF_KN_LBF;
                }
                else if (s1[0] == "lbf" && s2[0] == "kgf")
                {
                    v = v * CF_LBF_KGF;
                }
                else if (s1[0] == "lbf" && s2[0] == "N")
                {
                    v = v * CF_LBF_N;
                }
                else if (s1[0] == "lbf" && s2[0] == "kN")
                {
                    v = v * CF_LBF_KN;
                }
                else if (s1[0] == "lbf" && s2[0] == "lbf")
                {
                    v = v * 1.0m;
                }

                //長さ数値の設定
                if (s1[1] == "mm" && s2[1] == "mm")
                {
                    // The length sits in the denominator, so its factor divides instead of
                    // multiplying.
                    v = v / 1.0m;
                }
                else if (s1[1] == "mm" && s2[1] == "in")
                {
                    // Example: 10 N/mm becomes 10 / 0.0393700787 ≈ 254 N/in, because one inch
                    // spans 25.4 mm.
                    v = v / CF_MM_IN;
                }
                else if (s1[1] == "in" && s2[1] == "mm")
                {
                    // Example: 254 N/in becomes 254 / 25.4 = 10 N/mm.
                    v = v / CF_IN_MM;
                }
                else if (s1[1] == "in" && s2[1] == "in")
                {
                    v = v / 1.0m;
                }
                // Both steps together: 1 kN/mm to lbf/in is 1 × 224.8089431 / 0.0393700787 ≈
                // 5710.15 lbf/in.
                return v;
            }
            //NG
            else
            {
                // Any other pair ends here, such as kg to kgf, mm to N/mm or a name in different
                // case; it is reached only for a non-null value, and a null unit name makes
                // Regex.IsMatch throw ArgumentNullException first.
                throw new Exception(string.Format("Unsupported unit specified. (From={0}, To={1})", fromUnit, toUnit));
            }
        }

        //数値の単位を変換する
        public static GeoVector ConvertUnit(GeoVector value, string fromUnit, string toUnit)
        {
            //入力値がnullの場合、nullを返却
            if (value == null) { return null; }

            //E成分
            var e = ConvertUnit(value.E, fromUnit, toUnit);

            //N成分
            var n = ConvertUnit(value.N, fromUnit, toUnit);

            //U成分
            var u = ConvertUnit(value.U, fromUnit, toUnit);

            //W成分
            var w = ConvertUnit(value.W, fromUnit, toUnit);

            //S成分
            var s = ConvertUnit(value.S, fromUnit, toUnit);

            //D成分
            var d = ConvertUnit(value.D, fromUnit, toUnit);

            //返却用方向ベクトルの生成
            return new GeoVector
            {
                E = e,
                N = n,
                U = u,
                W = w,
                S = s,
                D = d
            };
        }

        //3次元ベクトルの数値の単位を変換する
        public static Vector3D? ConvertUnit(Vector3D? value, string fromUnit, string toUnit)
        {

            //入力値
            if (!value.HasValue) { return default(Vector3D?); }

            //返却用方向ベクトルの生成
            return new Vector3D
            {
                X = (double)ConvertUnit((decimal)value.Value.X, fromUnit, toUnit),
                Y = (double)ConvertUnit((decimal)value.Value.Y, fromUnit, toUnit),
                Z = (double)ConvertUnit((decimal)value.Value.Z, fromUnit, toUnit)
            };
        }

        //3次元ポイントの数値の単位を変換する
        public static Point3D? ConvertUnit(Point3D? value, string fromUnit, string toUnit)
        {

            //入力値
            if (!value.HasValue) { return default(Point3D?); }

            //返却用ポイントの生成
            return new Point3D
            {
                X = (double)ConvertUnit((decimal)value.Value.X, fromUnit, toUnit),
                Y = (double)ConvertUnit((decimal)value.Value.Y, fromUnit, toUnit),
                Z = (double)ConvertUnit((decimal)value.Value.Z, fromUnit, toUnit)
            };
        }

        //数値のフォーマットを作成する
        public static string NumberFormat(long decimalPlaces)
        {
            // Builds a custom numeric format string for Format or FormatUnit, which wrap it as
            // {0:...}: 2 gives "0.00", which shows 3.14159 as "3.14".
            string f = "0";
            // Zero or a negative count leaves "0", so the value is shown rounded to a whole
            // number.
            if (decimalPlaces > 0)
            {
                // new string('0', n) repeats the zero n times; the long count is cast to int for
                // that constructor.
                f += "." + new string('0', (int)decimalPlaces);
            }
            return f;
        }

        //数値の単位を変換してフォーマットした文字列を作成する
        public static string FormatUnit(decimal? value, string fromUnit, string toUnit, string format)
        {
            //単位変換したあとの数値
            var v = Value.ConvertUnit(value, fromUnit, toUnit);

            //入力値がnullの場合、空文字を返却
            if (!v.HasValue) { return ""; }

            //データ値を単位変換した文字列を返却
            return Value.Format(v, format);
        }

        //数値の単位を変換してフォーマットした文字列を作成する
        public static string FormatUnit(Vector3D? value, string fromUnit, string toUnit, string format)
        {
            //単位変換したあとの数値
            var v = Value.ConvertUnit(value, fromUnit, toUnit);

            //入力値がnullの場合、空文字を返却
            if (!v.HasValue) { return ""; }

            //データ値を単位変換した文字列を返却
            return string.Format("({0}, {1}, {2})", Value.Format(v.Value.X, format), Value.Format(v.Value.Y, format), Value.Format(v.Value.Z, format));
        }


    }
}
