/*
 * Tests that JSON replies deserialize into the invoice-manager reply models through
 * Newtonsoft.Json. This includes keys that are not valid C# names and nested objects read into
 * flat properties.
 */
using System;
using Newtonsoft.Json;
using StandardHelper.Models.InvoiceManager.Aruba;
using Xunit;

namespace Common.Tests
{
    public class InvoiceReplyTests
    {
        [Fact]
        public void AuthReplyWithDottedKeysIsRead()
        {
            // Keys such as as:client_id, .issued and .expires map onto properties. The two
            // HTTP-style date strings must parse thirty minutes apart.
            var auth = JsonConvert.DeserializeObject<ArubaAuthModel>(@"{""access_token"":""abc"",""token_type"":""bearer"",""expires_in"":1800,""refresh_token"":""def"",""as:client_id"":""Auth"",""userName"":""shop01"","".issued"":""Mon, 14 Dec 2026 10:00:00 GMT"","".expires"":""Mon, 14 Dec 2026 10:30:00 GMT""}");
            Assert.Equal(("abc", "bearer", 1800, "def", "Auth", "shop01"), (auth.AccessToken, auth.TokenType, auth.ExpiresIn, auth.RefreshToken, auth.AsClientId, auth.Username));
            Assert.Equal(TimeSpan.FromMinutes(30), auth.Expires - auth.Issued);
        }

        [Fact]
        public void ErrorUserInfoAndUploadReplies()
        {
            var error = JsonConvert.DeserializeObject<ArubaAuthErrorModel>(@"{""error"":""invalid_grant"",""error_description"":""Password errata""}");
            Assert.Equal(("invalid_grant", "Password errata"), (error.Error, error.ErrorDescription));

            var info = JsonConvert.DeserializeObject<ArubaUserInfoModel>(@"{""username"":""shop01"",""vatCode"":""01234567890"",""accountStatus"":{""expired"":false,""expirationDate"":""2027-01-31""},""usageStatus"":{""usedSpaceKB"":250,""maxSpaceKB"":1000}}");
            // Expired and ExpirationDate are read from the nested accountStatus object.
            Assert.Equal(("shop01", "01234567890", false, "2027-01-31"), (info.Username, info.VatCode, info.Expired, info.ExpirationDate));
            // FreeSpaceKb is maxSpaceKB 1000 less usedSpaceKB 250.
            Assert.Equal(750, info.FreeSpaceKb);

            var upload = JsonConvert.DeserializeObject<ArubaLoadResModel>(@"{""errorCode"":""0000"",""uploadFileName"":""IT01_abc.xml.p7m""}");
            Assert.Equal(("0000", "IT01_abc.xml.p7m"), (upload.ErrorCode, upload.UploadFileName));
        }
    }
}
