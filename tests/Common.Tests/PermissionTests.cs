/*
 * Covers three model rules. The first is how a numeration builds its document code and its label.
 * The second is how user level and cash privilege flags together decide a till permission. The
 * third is which features each licence type unlocks.
 */
using Common.Enum;
using Common.Model;
using StandardHelper.Enum;
using StandardHelper.Models.Internal;
using Xunit;

namespace Common.Tests
{
    public class PermissionTests
    {
        [Fact]
        public void NumerationCodeAndLabel()
        {
            var numeration = new NumerationsModel { Name = "Vendite", Prefix = "F", Suffix = "/A", CurrValue = 12, NumerationType = NumerationType.Sell };
            // The code joins prefix, current value and suffix; the label puts the name first and a
            // ~ where the number goes between prefix and suffix.
            Assert.Equal("F12/A", numeration.GetNumerationCode());
            Assert.Equal("Vendite (F~/A)", numeration.PrefixSuffix);
            Assert.Equal("Scontrini", numeration._NumerationTypeLocal);
        }

        [Fact]
        public void LevelAndFlagsDecideTillPermission()
        {
            var cashier = new UserModel { UserLevel = UserLevel.User, CashPriviledges = CashPriviledge.CanDecrementPrice | CashPriviledge.PreBill };
            Assert.True(cashier.HasCashPermission(CashPriviledge.PreBill));
            Assert.False(cashier.HasCashPermission(CashPriviledge.CashSettings));
            // A combined request needs every flag, so holding PreBill alone is not enough when
            // CashSettings is also asked for.
            Assert.False(cashier.HasCashPermission(CashPriviledge.PreBill | CashPriviledge.CashSettings));
            // None asks for no flags and is granted.
            Assert.True(cashier.HasCashPermission(CashPriviledge.None));
            // Admin level grants a flag that the user does not hold.
            Assert.True(new UserModel { UserLevel = UserLevel.Admin }.HasCashPermission(CashPriviledge.CashSettings));
        }

        [Fact]
        public void LicenceTypeDecidesTheBackOffice()
        {
            Assert.True(new LicenseModel { LicenseType = LicenseType.AllFeatures }.HasBackend());
            Assert.True(new LicenseModel { LicenseType = LicenseType.OnlyBackend }.HasBackend());
            // OnlyCash unlocks retail but neither the back office nor restaurant features, while
            // AllFeatures and OnlyBackend both include the back office.
            var till = new LicenseModel { LicenseType = LicenseType.OnlyCash };
            Assert.False(till.HasBackend());
            Assert.True(till.HasRetail());
            Assert.False(till.HasRestaurant());
        }
    }
}
