/*
 * Offers two business-data checks that share no state except the settable service address.
 * ValidateVatNumber posts a SOAP checkVat request to ViesServiceUrl. When the reply marks the
 * number valid, it splits the reply's name and address text into the fields of
 * ValidateVatNumberResponse; otherwise it returns a response whose only value is Valid false.
 * ValidateBankAccount runs the IBAN mod-97 check locally, with no network call.
 */
namespace StandardHelper.Helper
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Security;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Common.Helper.Extention;

    public static class BusinessHelper
    {
        /// <summary>
        /// Address of the VIES checkVat service that ValidateVatNumber posts to.
        /// </summary>
        public static string ViesServiceUrl { get; set; } = "http://ec.europa.eu/taxation_customs/vies/services/checkVatService";

        public class ValidateVatNumberResponse
        {
            /// <summary>
            /// Esito validazione
            /// </summary>
            public Boolean Valid { get; set; }
            /// <summary>
            /// Ragione sociale
            /// </summary>
            public String Society { get; set; }
            /// <summary>
            /// indirizzo
            /// </summary>
            public String Address { get; set; }
            /// <summary>
            /// codice di avviamento postale
            /// </summary>
            public String PostalCode { get; set; }
            /// <summary>
            /// provincia
            /// </summary>
            public String Province { get; set; }
            /// <summary>
            /// comune
            /// </summary>
            public String City { get; set; }
        }

        /// <summary>
        /// Both arguments are XML-escaped into the envelope, so characters such as &lt; or &amp;
        /// cannot break its structure. Network or HTTP errors from UploadString and malformed XML
        /// from LoadXml are not caught here; they reach the caller as exceptions.
        /// </summary>
        public static ValidateVatNumberResponse ValidateVatNumber(string vatNumber, string countryCode)
        {
            var response = new ValidateVatNumberResponse();

            response.Valid = false;

            using (var webClient = new WebClient())
            {
                // See http://ec.europa.eu/taxation_customs/vies/
                var viesRequest = string.Format(@"<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Body><checkVat xmlns='urn:ec.europa.eu:taxud:vies:services:checkVat:types'><countryCode>{0}</countryCode><vatNumber>{1}</vatNumber></checkVat></s:Body></s:Envelope>", SecurityElement.Escape(countryCode), SecurityElement.Escape(vatNumber));

                var viesResponse = webClient.UploadString(ViesServiceUrl, viesRequest);

                XmlDocument xmlResponse = new XmlDocument();
                // Turns off resolution of external resources, so DTDs or entities referenced by
                // the reply are not fetched.
                xmlResponse.XmlResolver = null;
                xmlResponse.LoadXml(viesResponse);

                // Matching on local-name() finds the element whatever namespace prefix the reply
                // uses; a fault reply gives null, and Valid stays false.
                var envelopResponse = xmlResponse.SelectSingleNode("//*[local-name()='checkVatResponse']") as XmlElement;

                if (envelopResponse != null && envelopResponse["valid", "urn:ec.europa.eu:taxud:vies:services:checkVat:types"]?.InnerText.ToLower() == "true")
                {
                    response.Valid = true;
                    // Only the text before the first '!' is kept as the company name.
                    response.Society = envelopResponse["name", "urn:ec.europa.eu:taxud:vies:services:checkVat:types"]?.InnerText.Split('!').FirstOrDefault();
                    var addressArray = envelopResponse["address", "urn:ec.europa.eu:taxud:vies:services:checkVat:types"]?.InnerText.Split('\n');
                    response.Address = addressArray != null ? addressArray[0] : null;
                    // The second address line is read as postal code, city words and province,
                    // split on single spaces: "00100 ROMA RM" gives PostalCode 00100, City ROMA,
                    // Province RM. If the address has a single line, cityArray is null, so
                    // PostalCode and Province stay null while City becomes an empty string.
                    var cityArray = addressArray != null && addressArray.Length > 1 ? addressArray[1].Split(' ') : null;
                    response.PostalCode = cityArray != null ? cityArray[0] : null;
                    var city = String.Empty;
                    // Joins the middle tokens with single spaces, so city names of several words
                    // stay whole. A second line with one token leaves City empty and puts that
                    // token in both PostalCode and Province.
                    for (int i = 1; cityArray != null && i < cityArray.Length - 1; i++)
                    {
                        city += city.IsNullOrEmpties() ? cityArray[i] : (" " + cityArray[i]);
                    }
                    response.City = city;
                    response.Province = cityArray != null ? cityArray[cityArray.Length - 1] : null;
                }
            }

            return response;
        }

        /// <summary>
        /// See: http://en.wikipedia.org/wiki/International_Bank_Account_Number
        /// </summary>
        public static bool ValidateBankAccount(string bankAccount)
        {
            // Upper-casing makes lowercase letters convert to the same numbers. The regex tests
            // only the first character; the loop judges the remaining characters.
            bankAccount = bankAccount?.ToUpper();

            if (string.IsNullOrEmpty(bankAccount))
                return false;
            else if (Regex.IsMatch(bankAccount, "^[A-Z0-9]"))
            {
                bankAccount = bankAccount.Replace(" ", string.Empty);
                if (bankAccount.Length < 4)
                    return false;
                // Under the IBAN rule, the first four characters (country code and check digits)
                // move to the end, e.g. GB82WEST... becomes WEST...GB82.
                string bankAccountRevisited = bankAccount.Substring(4, bankAccount.Length - 4) + bankAccount.Substring(0, 4);

                // Subtracting 55 maps A (65) to 10 and Z (90) to 35, as the IBAN conversion
                // requires; digits are appended unchanged.
                int offset = 55;

                StringBuilder strNumericBuilder = new StringBuilder();
                foreach (char valueChar in bankAccountRevisited)
                {
                    int value;
                    // A character that is neither a letter nor a digit makes the account invalid.
                    if (Char.IsLetter(valueChar))
                        value = valueChar - offset;
                    else if (!int.TryParse(valueChar.ToString(), out value))
                        return false;

                    strNumericBuilder.Append(value);
                }

                var strNumeric = strNumericBuilder.ToString();

                // The numeric string can run to dozens of digits, too many for an int, so the
                // remainder is taken one digit at a time. Because result stays below 97,
                // result*10+9 never overflows. Example: the digits 98 give 9, then 98 % 97 = 1,
                // which is valid.
                int result = int.Parse(strNumeric.Substring(0, 1));
                for (int i = 1; i < strNumeric.Length; i++)
                {
                    int valueInt = int.Parse(strNumeric.Substring(i, 1));
                    result *= 10;
                    result += valueInt;
                    result %= 97;
                }

                return result == 1;
            }
            else
                return false;
        }
    }
}
