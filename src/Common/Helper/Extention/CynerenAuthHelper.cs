/*
 * Issues and checks short-lived 13-digit codes shaped as EAN-13 barcodes. GeneraEan13 packs a
 * scrambled seconds counter, a two-digit context and one keyed signature digit into 12 digits and
 * appends the EAN-13 check digit. ValidaEan13 undoes each step with the same secret, accepts only
 * codes made within validMinutes, and records every code it sees in a shared static dictionary so
 * a repeated code is refused.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Common.Helper.Extention
{
    public static class CynerenAuthHelper
    {
        private static Dictionary<string, DateTime> _consumed = new Dictionary<string, DateTime>();

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0);

        private static long GetTimeSlot()
        {
            return (long)(DateTime.Now - Epoch).TotalSeconds;
        }


        /// <summary>
        /// Result is 0-9: the first byte of HMAC-SHA256 over the payload's decimal text, keyed by
        /// the secret's decimal text, taken modulo 10.
        /// </summary>
        private static long ComputeSignature(long payload, long secret)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret.ToString())))
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(payload.ToString()))[0] % 10;
        }

        public static string GeneraEan13(long context2Digit, long secret)
        {
            long timeSlot = GetTimeSlot() % 100000000;
            var timeSlotArray = timeSlot.ToString("00000000").ToCharArray();
            // Takes the 8 digits in the order 0,7,1,6,2,5,3,4, so 12345678 becomes 18273645.
            string timeSlotString = $"{timeSlotArray[0]}{timeSlotArray[7]}{timeSlotArray[1]}{timeSlotArray[6]}{timeSlotArray[2]}{timeSlotArray[5]}{timeSlotArray[3]}{timeSlotArray[4]}";
            timeSlot = timeSlotString.ToLong();
            // Slot digits come first, then the two context digits, then two zeros: slot 18273645
            // and context 42 give 182736454200. A context above 99 spills into the slot digits.
            long baseCode = (timeSlot * 10000 + context2Digit * 100) % 1000000000000;
            // Signs all digits but the last, which is zero here, so adding the signature fills
            // exactly that digit.
            long signature = ComputeSignature(baseCode / 10, secret);
            long finalEan12 = baseCode + signature;

            int checksum = CalcolaChecksumEan13(finalEan12.ToString("000000000000"));

            string ean13 = finalEan12.ToString("000000000000") + checksum.ToString();
            return ean13;
        }

        public static bool ValidaEan13(string ean13, int secret, int validMinutes)
        {
            DateTime now = DateTime.Now;
            if (_consumed.ContainsKey(ean13))
                return false;

            // Recorded before any check, so a code presented a second time is refused while its
            // entry is kept.
            _consumed.Add(ean13, DateTime.Now);

            // Entries older than validMinutes are dropped on every call.
            _consumed = _consumed.Where(kvp => (now - kvp.Value).TotalMinutes <= validMinutes).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            if (ean13.Length != 13)
                return false;

            string core = ean13.Substring(0, 12);
            int providedChecksum = ean13[12] - '0';
            int calculatedChecksum = CalcolaChecksumEan13(core);

            if (providedChecksum != calculatedChecksum)
            {
                return false;
            }

            long val = long.Parse(core);
            long providedSignature = val % 10;
            long valWithoutSignature = val / 10;

            long expectedSignature = ComputeSignature(valWithoutSignature, secret);

            if (expectedSignature != providedSignature)
                return false;

            // Estrai timeSlot e context
            long valWithoutContext = (int)(valWithoutSignature / 1000);

            // Verifica tempo
            long currentTimeSlot = GetTimeSlot() % 100000000;
            var t = valWithoutContext.ToString("00000000").ToCharArray();
            // Reverses the shuffle in GeneraEan13: 18273645 becomes 12345678 again.
            valWithoutContext = long.Parse($"{t[0]}{t[2]}{t[4]}{t[6]}{t[7]}{t[5]}{t[3]}{t[1]}");

            long difference = ((long)currentTimeSlot) - valWithoutContext;
            long maxSecondsAllowed = validMinutes * 60;

            // Accepted only if generated no later than now and at most validMinutes*60 seconds
            // ago.
            return difference >= 0 && difference <= maxSecondsAllowed;
        }



        /// <summary>
        /// EAN-13 weighting: even positions count once, odd positions three times; "000000000001"
        /// sums to 3, giving check digit 7.
        /// </summary>
        private static int CalcolaChecksumEan13(string code12)
        {
            if (code12.Length != 12)
                throw new ArgumentException("EAN-13 base deve essere di 12 cifre.");

            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                int digit = code12[i] - '0';
                sum += (i % 2 == 0) ? digit : digit * 3;
            }

            int check = (10 - (sum % 10)) % 10;
            return check;
        }
    }
}
