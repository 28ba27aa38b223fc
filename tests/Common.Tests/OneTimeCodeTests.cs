/*
 * Exercises 13-digit one-time codes made from a context number and a numeric secret. Validation
 * takes the secret and a time window and accepts a code only once. Altered digits, a wrong secret
 * and a shortened code are refused. A local helper rebuilds a code as it would have been made some
 * seconds ago, so the time window can be tested without waiting. It also makes the layout visible:
 * scrambled time digits, the context, one signature digit and the EAN-13 check digit.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Common.Helper.Extention;
using Xunit;

namespace Common.Tests
{
    public class OneTimeCodeTests
    {
        [Fact]
        public void FreshCodeValidatesOnceWithItsSecret()
        {
            // Context 11 and secret 7; the result must be exactly 13 characters.
            var code = CynerenAuthHelper.GeneraEan13(11, 7);
            Assert.Equal(13, code.Length);
            Assert.True(CynerenAuthHelper.ValidaEan13(code, 7, 5));
            // The same code fails a second time: a code that has passed once is refused
            // afterwards.
            Assert.False(CynerenAuthHelper.ValidaEan13(code, 7, 5));
        }

        [Fact]
        public void WrongSecretAlteredDigitOrLengthIsRefused()
        {
            // One signature digit: a wrong secret, even one with the same last digit, fits about one code in ten.
            Assert.InRange(Enumerable.Range(20, 40).Count(c => CynerenAuthHelper.ValidaEan13(CynerenAuthHelper.GeneraEan13(c, 7), 8, 5)), 0, 20);
            // Contexts 60 to 99 differ from those used just above, so each code here is new.
            Assert.InRange(Enumerable.Range(60, 40).Count(c => CynerenAuthHelper.ValidaEan13(CynerenAuthHelper.GeneraEan13(c, 7), 17, 5)), 0, 20);
            var code = CynerenAuthHelper.GeneraEan13(13, 7);
            // Digit 5 is raised by one modulo 10 (a 9 becomes 0), which changes the payload while
            // the signature and check digits stay as they were.
            var altered = code.Substring(0, 5) + (char)('0' + (code[5] - '0' + 1) % 10) + code.Substring(6);
            Assert.False(CynerenAuthHelper.ValidaEan13(altered, 7, 5));
            // Dropping the first character leaves a 12-digit string, which must be refused.
            Assert.False(CynerenAuthHelper.ValidaEan13(CynerenAuthHelper.GeneraEan13(14, 7).Substring(1), 7, 5));
        }

        [Fact]
        public void CodeOlderThanTheWindowIsRefused()
        {
            // The third argument is the window: with 1, a code issued 30 seconds ago passes and
            // one issued 120 seconds ago does not.
            Assert.True(CynerenAuthHelper.ValidaEan13(CodeIssuedSecondsAgo(30, 15, 7), 7, 1));
            Assert.False(CynerenAuthHelper.ValidaEan13(CodeIssuedSecondsAgo(120, 16, 7), 7, 1));
        }

        // A code as GeneraEan13 would have made it the given number of seconds ago.
        static string CodeIssuedSecondsAgo(int seconds, int context, int secret)
        {
            // Seconds since 1970 by local DateTime.Now, moved back by the given amount, truncated
            // to whole seconds and reduced to the last eight digits with zero padding.
            var t = (((long)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds - seconds) % 100000000).ToString("00000000");
            // Time digits are interleaved from both ends, so "12345678" becomes "18273645";
            // multiplying by 1000 and adding context × 10 appends three digits (context 15 gives
            // "150"), which holds only for contexts below 100.
            var payload = long.Parse($"{t[0]}{t[7]}{t[1]}{t[6]}{t[2]}{t[5]}{t[3]}{t[4]}") * 1000 + context * 10;
            // HMAC-SHA256 keyed with the secret's decimal text and computed over the payload's
            // decimal text.
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret.ToString()));
            // The first hash byte modulo 10 becomes the twelfth digit; "000000000000" keeps
            // leading zeros so the string is always 12 long.
            var ean12 = (payload * 10 + hmac.ComputeHash(Encoding.UTF8.GetBytes(payload.ToString()))[0] % 10).ToString("000000000000");
            int sum = 0;
            // EAN-13 weights alternate 1 and 3 starting from the first digit; the check digit
            // brings the sum up to a multiple of ten, e.g. sum 87 gives 3 and sum 90 gives 0.
            for (int i = 0; i < 12; i++) sum += (ean12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return ean12 + (10 - sum % 10) % 10;
        }
    }
}
