/*
 * Checks that the message dictionary resolves messages, server messages, property labels, colours
 * and enum names from its embedded texts. It also checks what each kind of lookup returns for an
 * unknown key. A third test confirms that models give their enum values and event texts localised
 * through the same lookups. It also confirms that a serialized token carries the localised user
 * level.
 */
using Common.Enum;
using Common.MessageDictionary;
using Common.Model;
using Newtonsoft.Json;
using Xunit;

namespace Common.Tests
{
    public class LocalisedTextsTests
    {
        /// <summary>
        /// Every lookup in these tests goes through the static Instance() accessor rather than a
        /// constructor.
        /// </summary>
        readonly MessageDictonaryManager texts = MessageDictonaryManager.Instance();

        [Fact]
        public void TextsComeFromTheEmbeddedResources()
        {
            // Parameters are substituted into the stored text: the body key with "12" puts the
            // number in front of the fixed phrase, and the kitchen message takes two ordered
            // parameters.
            Assert.Equal("12 ,codice a barre importato", texts.GetMessage("BarcodeImportedBody", "12"));
            Assert.Equal("In cucina sono gia' transitati 2 di 5 articoli del comando. Impossibile inviare il comando cucina: la rimanente portata non e' ancora pronta", texts.GetMessage("KitchenCourseNotReady", "2", "5"));
            // A numeric code and its string form reach the same entry, while GetServerMsg reads
            // its own table, so code 1000 there gives a different text than GetMessage(1000).
            Assert.Equal("Caffè", texts.GetMessage(1000));
            Assert.Equal("Caffè", texts.GetMessage("1000"));
            Assert.Equal("Errore: funzionalità non attiva!", texts.GetServerMsg(-1));
            Assert.Equal("Errore: permessi non validi!", texts.GetServerMsg(1000));
            Assert.Equal("Payment methods", texts.GetProperty("Payment Methods"));
            Assert.Equal("#F0F8FF", texts.GetColor("AliceBlue"));
            Assert.Equal("#CD5C5C", texts.GetColor("Indian Red"));
            // Enum names are looked up by the enum type name plus the member name.
            Assert.Equal("Amministratore", texts.GetNameFromEnumValue(nameof(UserLevel), nameof(UserLevel.Admin)));
        }

        [Fact]
        public void UnknownKeysFallBack()
        {
            // With parameters, an unknown key yields a fixed error text that names the key;
            // without parameters GetMessage returns null instead.
            Assert.Equal("Error unknow. Message Code: Nope", texts.GetMessage("Nope", "x"));
            Assert.Null(texts.GetMessage("Nope"));
            // Numeric, server, property and colour lookups fall back to the key with an underscore
            // in front, so a missing entry shows as _999 or _Nope rather than failing.
            Assert.Equal("_999", texts.GetMessage(999));
            Assert.Equal("_999", texts.GetMessage("999"));
            Assert.Equal("_999", texts.GetServerMsg(999));
            Assert.Equal("_Nope", texts.GetProperty("Nope"));
            Assert.Equal("_Nope", texts.GetColor("Nope"));
            // Enum name lookup falls back to the raw value, both for an unknown member and for an
            // empty enum type name.
            Assert.Equal("Nope", texts.GetNameFromEnumValue(nameof(UserLevel), "Nope"));
            Assert.Equal("Admin", texts.GetNameFromEnumValue("", "Admin"));
        }

        [Fact]
        public void ModelsShowTheirEnumValuesLocalised()
        {
            var user = new UserModel { UserLevel = UserLevel.Admin, Username = "anna" };
            // The underscore-prefixed model properties return the localised enum name, not the
            // member name.
            Assert.Equal("Amministratore", user._UserLevelLocal);
            Assert.Equal("Abbuoni cassa", new DocumentsModel(DocumentType.SellCashBarrier)._documentTypeLocal);
            var evt = new EventModel { HeaderKey = "BarcodeImportedHeader", HeaderParams = new string[0], BodyKey = "BarcodeImportedBody", BodyParams = new[] { "3" } };
            // Body is built from BodyKey and BodyParams like GetMessage with parameters; a Header
            // with an empty parameter array equals the parameterless lookup of its key.
            Assert.Equal("3 ,codice a barre importato", evt.Body);
            Assert.Equal(texts.GetMessage("BarcodeImportedHeader"), evt.Header);

            // The localised level is written as an ordinary JSON property of the user inside the
            // token.
            var json = JsonConvert.SerializeObject(new TokenModel(null, "1.0", user, false, null, "1.0", default));
            Assert.Contains("\"_UserLevelLocal\":\"Amministratore\"", json);
        }
    }
}
