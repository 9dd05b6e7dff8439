/*
 * Covers the static Value helpers. ConvertUnit is tested across force, length, mass, pressure,
 * temperature and spring-rate units, and on null, GeoVector, Vector3D and Point3D inputs. The
 * parse helpers turn DBNull, bad text or unknown names into null. NumberFormat, Format and
 * FormatUnit are checked, including FormatUnit's conversion before formatting. Each pair is
 * checked with exact decimal equality, so the expected factors are the exact values the conversion
 * must produce.
 */
using System;
using System.Windows.Media.Media3D;
using BELLANIX.JALBEVAN.Common;
using Xunit;

namespace BELLANIX.JALBEVAN.Tests
{
    public class ValueConversionTests
    {
        [Theory]
        [InlineData("kgf", "kgf", 1.0)]
        [InlineData("kgf", "N", 9.80665)]
        [InlineData("kgf", "kN", 0.00980665)]
        [InlineData("kgf", "lbf", 2.204622622)]
        [InlineData("N", "kgf", 0.1019716212978)]
        [InlineData("N", "N", 1.0)]
        [InlineData("N", "kN", 0.001)]
        [InlineData("N", "lbf", 0.2248089431)]
        [InlineData("kN", "kgf", 101.9716212978)]
        [InlineData("kN", "N", 1000.0)]
        [InlineData("kN", "kN", 1.0)]
        [InlineData("kN", "lbf", 224.8089431)]
        [InlineData("lbf", "kgf", 0.4535923699994)]
        [InlineData("lbf", "N", 4.448221615255)]
        [InlineData("lbf", "kN", 0.004448221615255)]
        [InlineData("lbf", "lbf", 1.0)]
        [InlineData("mm", "mm", 1.0)]
        [InlineData("mm", "in", 0.0393700787)]
        [InlineData("in", "mm", 25.4)]
        [InlineData("in", "in", 1.0)]
        [InlineData("kg", "kg", 1.0)]
        [InlineData("kg", "lb", 2.2046)]
        [InlineData("kg", "N", 9.80665)]
        [InlineData("lb", "kg", 0.4536)]
        [InlineData("lb", "lb", 1.0)]
        [InlineData("lb", "N", 4.448221615255)]
        [InlineData("N", "kg", 0.1019716212978)]
        [InlineData("N", "lb", 0.2248089431)]
        [InlineData("kgf/cm^2", "kgf/cm^2", 1.0)]
        [InlineData("kgf/cm^2", "bar", 0.980665)]
        [InlineData("kgf/cm^2", "psi", 14.2233433071)]
        [InlineData("bar", "kgf/cm^2", 1.019716213)]
        [InlineData("bar", "bar", 1.0)]
        [InlineData("bar", "psi", 14.503773773)]
        [InlineData("psi", "kgf/cm^2", 0.07030695796402)]
        [InlineData("psi", "bar", 0.06894757293178)]
        [InlineData("psi", "psi", 1.0)]
        public void ConvertUnit_ScalesByThePairFactor(string from, string to, double factor)
        {
            // The factor is converted to decimal and doubled, so the result must be exactly linear
            // in the input. For example, 2 kgf to N must give 19.6133.
            Assert.Equal((decimal)factor * 2m, Value.ConvertUnit(2m, from, to));
        }

        [Fact]
        public void ConvertUnit_Temperature_UsesTheOffset()
        {
            // The temperature pairs add an offset, not just a factor: 100 × 1.8 + 32 = 212. A
            // same-unit pair returns the input unchanged.
            Assert.Equal(212m, Value.ConvertUnit(100m, "Celsius", "Fahrenheit"));
            Assert.Equal(100m, Value.ConvertUnit(212m, "Fahrenheit", "Celsius"));
            Assert.Equal(5m, Value.ConvertUnit(5m, "Celsius", "Celsius"));
            Assert.Equal(5m, Value.ConvertUnit(5m, "Fahrenheit", "Fahrenheit"));
        }

        [Fact]
        public void ConvertUnit_SpringRate_ScalesForceAndDividesLength()
        {
            // A spring-rate unit is converted as force over length, so the force factor is divided
            // by the length factor. For kgf/mm to N/mm that is 9.80665 / 1.
            Assert.Equal(9.80665m, Value.ConvertUnit(1m, "kgf/mm", "N/mm"));
            // 25.4 kgf per inch is 25.4 kgf over 25.4 mm, which is 1 kgf/mm.
            Assert.Equal(1m, Value.ConvertUnit(25.4m, "kgf/in", "kgf/mm"));
            // kN to N is 1000, divided by the mm-to-in factor because the length is in the
            // denominator.
            Assert.Equal(1000m / 0.0393700787m, Value.ConvertUnit(1m, "kN/mm", "N/in"));
        }

        [Fact]
        public void ConvertUnit_RefusesAPairOfDifferentKinds()
        {
            // Assert.Throws needs the exact type System.Exception, not a subclass. The message
            // names both units as given.
            var ex = Assert.Throws<Exception>(() => Value.ConvertUnit(1m, "mm", "kgf"));
            Assert.Equal("Unsupported unit specified. (From=mm, To=kgf)", ex.Message);
        }

        [Fact]
        public void ConvertUnit_NullStaysNull()
        {
            // A null input gives null even for a pair of different kinds that would otherwise
            // throw, such as mm to kgf.
            Assert.Null(Value.ConvertUnit((decimal?)null, "mm", "kgf"));
            Assert.Null(Value.ConvertUnit((GeoVector)null, "mm", "in"));
            Assert.Null(Value.ConvertUnit((Vector3D?)null, "mm", "in"));
        }

        [Fact]
        public void ConvertUnit_GeoVectorAndVector3D_ConvertEachComponent()
        {
            // Each non-null component is converted on its own, and a null component stays null.
            var g = Value.ConvertUnit(new GeoVector { E = 1m, N = null, D = 2m }, "in", "mm");
            Assert.Equal(25.4m, g.E);
            Assert.Null(g.N);
            Assert.Equal(50.8m, g.D);

            var v = Value.ConvertUnit((Vector3D?)new Vector3D { X = 1, Y = 2, Z = -1 }, "in", "mm").Value;
            Assert.Equal(new[] { 25.4, 50.8, -25.4 }, new[] { v.X, v.Y, v.Z });

            // Point3D coordinates are converted like any value, so the temperature offset applies
            // to each one: 10 °C gives 50 °F, and 0 gives 32.
            var p = Value.ConvertUnit((Point3D?)new Point3D(10, 0, 0), "Celsius", "Fahrenheit").Value;
            Assert.Equal(50.0, p.X);
            Assert.Equal(32.0, p.Y);
        }
    }

    public class ValueParseTests
    {
        [Fact]
        public void ToNumbers_GiveNullForDbNullAndUnparsableText()
        {
            // DBNull and text that does not parse as a number give null instead of throwing.
            Assert.Null(Value.ToDecimal(DBNull.Value));
            Assert.Null(Value.ToDecimal("abc"));
            Assert.Equal(1.5m, Value.ToDecimal("1.5"));
            // Text with a fraction is not accepted as Int64. A double of 2.5 still gives 2.
            Assert.Null(Value.ToInt64("1.5"));
            Assert.Equal(2L, Value.ToInt64(2.5));
            // ToObject maps null the other way, to DBNull.Value.
            Assert.Equal(DBNull.Value, Value.ToObject(null));
        }

        [Fact]
        public void ToEnum_ParsesTheName_AndGivesNullOtherwise()
        {
            Assert.Equal(DayOfWeek.Monday, Value.ToEnum<DayOfWeek>("Monday"));
            Assert.Null(Value.ToEnum<DayOfWeek>("Moonday"));
            Assert.Null(Value.ToEnum<DayOfWeek>(null));
        }
    }

    public class ValueFormatTests
    {
        [Theory]
        [InlineData(0L, "0")]
        [InlineData(-1L, "0")]
        [InlineData(3L, "0.000")]
        public void NumberFormat_GivesThePlaces(long places, string expected)
        {
            Assert.Equal(expected, Value.NumberFormat(places));
        }

        [Fact]
        public void Format_AppliesTheFormat_AndKeepsNull()
        {
            // 12.345 formatted with two places gives 12.35.
            Assert.Equal("12.35", Value.Format(12.345m, "0.00"));
            Assert.Null(Value.Format(null, "0"));
        }

        [Fact]
        public void FormatUnit_ConvertsThenFormats()
        {
            Assert.Equal("1.00", Value.FormatUnit(25.4m, "mm", "in", "0.00"));
            // FormatUnit turns null into an empty string, unlike Format, which returns null.
            Assert.Equal("", Value.FormatUnit((decimal?)null, "mm", "in", "0.00"));
            // The Z component is left at its default of 0. The vector (1, 2, 0) in inches becomes
            // 25.4, 50.8 and 0 mm, which format with "0" as 25, 51 and 0 inside parentheses.
            Assert.Equal("(25, 51, 0)", Value.FormatUnit((Vector3D?)new Vector3D { X = 1, Y = 2 }, "in", "mm", "0"));
        }
    }
}
