/*
 * Checks Parser by filling inputBytes from a space-separated hex report, calling UpdateResult,
 * then reading the decoded text, units, value in base units and flags. Cases cover DC volts, out
 * of range, kilo-ohm and nano-farad scaling, the rel and hold pair, and max and min.
 */
using System;
using System.Linq;
using Xunit;

namespace ValdeZa.Tests
{
    /// <summary>
    /// Reports are 14 bytes as the meter sends them: digits in the high nibbles of bytes 7, 10,
    /// 4 and 11, the decimal point in byte 6, the unit in byte 9, the prefix in byte 13, the
    /// flags in bytes 1 and 3.
    /// </summary>
    public class ParserTests
    {
        /// <summary>
        /// Also replayed by the meter tests as their first report.
        /// </summary>
        public const string Volts1234DC = "00 64 00 00 B0 00 C0 A0 00 6A 20 F0 00 00";

        public static Parser Parse(string report)
        {
            Parser parser = new Parser();
            // Each space-separated pair is parsed as base-16; a doubled or trailing space would
            // leave an empty part that cannot be parsed.
            parser.inputBytes = report.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
            parser.UpdateResult();
            return parser;
        }

        [Fact]
        public void DecodesDCVolts()
        {
            Parser parser = Parse(Volts1234DC);
            Assert.Equal("12.34 V", parser.Value);
            Assert.Equal("V", parser.UnitOfMeasure);
            Assert.Equal("Volts", parser.LongUnitOfMeasure);
            // RectifiedValue is the reading in base units, compared to nine decimals.
            Assert.Equal(12.34, parser.RectifiedValue, 9);
            Assert.True(parser.IsDC && parser.IsAutoSub);
            Assert.False(parser.IsAC || parser.IsHold || parser.IsRel || parser.IsOutOfRange || parser.IsMax || parser.IsMin);
        }

        [Fact]
        public void MarksOutOfRange()
        {
            Assert.True(Parse("00 64 00 00 B0 00 C0 A0 00 6A B0 F0 00 00").IsOutOfRange);
        }

        [Fact]
        public void ScalesKiloOhmsAndNanoFarads()
        {
            Parser ohms = Parse("00 64 00 00 90 00 C0 80 00 6D 40 70 00 6D");
            Assert.Equal("4.70 kΩ", ohms.Value);
            Assert.Equal("Ohm", ohms.LongUnitOfMeasure);
            Assert.Equal(4700, ohms.RectifiedValue, 9);
            // In ohm mode byte 13's micro pattern is no prefix.
            Parser plain = Parse("00 64 00 00 90 00 C0 80 00 6D 40 70 00 6A");
            Assert.Equal("4.70 Ω", plain.Value);
            Assert.Equal(4.7, plain.RectifiedValue, 9);
            Parser farads = Parse("00 64 00 A0 90 00 A0 80 00 89 40 70 00 00");
            Assert.Equal("47.0 nF", farads.Value);
            // 47.0 nF is 47e-9 F, so the comparison needs fifteen decimals.
            Assert.Equal(47e-9, farads.RectifiedValue, 15);
        }

        [Fact]
        public void HoldReadsInvertedUnderRel()
        {
            // Both reports set rel and differ only in byte 1, and IsHold comes out false for this
            // one and true for the next.
            Parser both = Parse("00 04 00 00 B0 00 C0 A0 00 6A 20 F0 00 00");
            Assert.True(both.IsRel);
            Assert.False(both.IsHold);
            Parser relOnly = Parse("00 44 00 00 B0 00 C0 A0 00 6A 20 F0 00 00");
            Assert.True(relOnly.IsRel && relOnly.IsHold);
        }

        [Fact]
        public void ReadsMaxAndMin()
        {
            // The max and min reports differ only in byte 3.
            Parser max = Parse("00 64 00 08 B0 00 C0 A0 00 6A 20 F0 00 00");
            Assert.True(max.IsMax && !max.IsMin);
            Parser min = Parse("00 64 00 0C B0 00 C0 A0 00 6A 20 F0 00 00");
            Assert.True(min.IsMin && !min.IsMax);
        }
    }
}
