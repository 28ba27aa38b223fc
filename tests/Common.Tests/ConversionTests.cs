/*
 * Tests the string and number extension helpers on sample input: hex, binary and Base64
 * conversions, trimming cuts, splitting, formula evaluation, ASCII cleaning and parsing. A second
 * test covers the null, empty or bad input that each helper turns into null, a default value or
 * its own input.
 */
using System;
using Common.Helper.Extention;
using StandardHelper.Helper;
using Xunit;

namespace Common.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void TextAndNumbersConvert()
        {
            Assert.Equal("414243", "ABC".ToHex());
            Assert.Equal("ABC", "414243".FromHexToString());
            Assert.Equal(new byte[] { 0x0A, 0xFF }, "0A-FF".FromHexToByte());
            Assert.Equal(255, "FF".FromHexToInt());
            Assert.Equal(26, "1A".ToIntFromHex());
            // Binary text is padded to whole bytes, so 101 becomes 05 and sixteen bits become four
            // hex digits.
            Assert.Equal("05", "101".BinaryStringToHexString());
            Assert.Equal("FF01", "1111111100000001".BinaryStringToHexString());
            Assert.Equal(5, "101".BinaryStringToDecimal());
            Assert.Equal("Ciao è", "Ciao è".StringToBinary().BinaryToString());
            Assert.Equal("Q2lhbyDDqA==", "Ciao è".Base64Encode());
            Assert.Equal("Ciao è", "Q2lhbyDDqA==".Base64Decode());
            // Left and Right trim the text before cutting, so they cut from abcdef. A string
            // shorter than the count comes back whole.
            Assert.Equal("abc", "  abcdef ".Left(3));
            Assert.Equal("def", "  abcdef ".Right(3));
            Assert.Equal("ab", "ab".Right(3));
            Assert.Equal(new[] { 1, 22, 333 }, "1;22;333".SplitTo<int>());
            Assert.Equal(new[] { "a", "b" }, "a|b".SplitTo<string>('|'));
            // A leading = marks the text as a formula, so 3+4 gives 7.
            Assert.Equal(7, Convert.ToInt32("=3+4".Evaluate()));
            // The €, the %, the / and the quote each become a hyphen, while è stays. The second
            // call cuts the result to five characters.
            Assert.Equal("Caffè -5- A-B-C", "Caffè €5% A/B\"C".CleanForAscii());
            Assert.Equal("abcde", "abcdefgh".CleanForAscii(5));
            Assert.Equal("1,2,3", new[] { 1, 2, 3 }.ToStringable());
            Assert.Equal(new[] { "a", "b" }, "a;b".ToArrayable(';'));
            // The pattern is read as alternatives split by |, so both a and b are removed.
            Assert.Equal("xx", StringExtender.Replace("axxb", "a|b", ""));
            Assert.Equal("abc", "000abc".RemoveCharLeft('0'));
            Assert.True("10.5".IsNumeric());
            Assert.True("10.0.0.1".IsIPv4());
            Assert.True("12:30".IsTimespan());
            Assert.Equal(new DateTime(2026, 3, 1), "20260301".ToDateTimeExactOrNull("yyyyMMdd"));
            Assert.Equal(12, "12".ToIntOrNull());
            Assert.Equal(25, "25".ToDoubleOrNull());

            DateTime? when = new DateTime(2026, 12, 14, 21, 30, 0);
            Assert.Equal(when, when.ToTicks().ToDateTime());
            Assert.Equal(when.Value.Ticks, when.Value.ToTicks());
        }

        [Fact]
        public void NullEmptyAndBadInputGiveNullOrTheValue()
        {
            Assert.Null(((string)null).Base64Encode());
            Assert.Null("".Base64Decode());
            Assert.Null("".SplitTo<int>());
            // A single part that doesn't parse makes the whole split null, rather than giving a
            // shorter array.
            Assert.Null("1;x".SplitTo<int>());
            Assert.Null("FG".FromHexToInt());
            Assert.Null("102".BinaryStringToDecimal());
            Assert.Null("".ToDoubleOrNull());
            Assert.Null("abc".ToDoubleOrNull());
            Assert.Null("abc".ToIntOrNull());
            Assert.Null(((object)null).ToIntOrNull());
            Assert.Null("2026-03-01".ToDateTimeExactOrNull("yyyyMMdd"));
            Assert.Null("".ToDateTimeExactOrNull("yyyyMMdd"));
            Assert.Null(new int[0].ToStringable());
            Assert.Empty(((string)null).ToArrayable());
            Assert.Equal("", ((string)null).Left(3));
            Assert.Equal(0, ((object)null).ToInt());
            // Text without a leading =, an incomplete formula and a value that isn't a string all
            // come back unchanged.
            Assert.Equal("plain", "plain".Evaluate());
            Assert.Equal("1+", "1+".Evaluate());
            Assert.Equal("2026-03-01", "2026-03-01".Evaluate());
            Assert.Equal(5, 5.Evaluate());
            Assert.False("".IsNumeric());
            Assert.False("12a".IsNumeric());
            Assert.False("host".IsIPv4());
            // A pattern made of a lone [ leaves the text as it is.
            Assert.Equal("[", StringExtender.Replace("[", "[", "x"));
            Assert.Null(((DateTime?)null).ToTicks());
            Assert.Null(((long?)null).ToDateTime());
        }
    }
}
