/*
 * Checks BusinessHelper.ValidateBankAccount against IBAN strings. A well-formed IBAN passes, while
 * altered, short, empty, null or badly separated ones fail.
 */
using StandardHelper.Helper;
using Xunit;

namespace Common.Tests
{
    public class BankAccountTests
    {
        [Fact]
        public void ValidIbanPasses()
        {
            Assert.True(BusinessHelper.ValidateBankAccount("IT60X0542811101000000123456"));
        }

        [Fact]
        public void WrongCheckDigitShortOrEmptyFails()
        {
            // Only the check digits change, from 60 to 61, so this must fail on the IBAN checksum
            // alone.
            Assert.False(BusinessHelper.ValidateBankAccount("IT61X0542811101000000123456"));
            Assert.False(BusinessHelper.ValidateBankAccount("IT6"));
            Assert.False(BusinessHelper.ValidateBankAccount(""));
            Assert.False(BusinessHelper.ValidateBankAccount(null));
            Assert.False(BusinessHelper.ValidateBankAccount("-T60X0542811101000000123456"));
            // Spaces are accepted as separators, as the last test shows, but hyphens are not.
            Assert.False(BusinessHelper.ValidateBankAccount("IT60-X054-2811-1010-0000-0123-456"));
        }

        [Fact]
        public void SpacesAndLowerCaseAreAccepted()
        {
            Assert.True(BusinessHelper.ValidateBankAccount("gb82 west 1234 5698 7654 32"));
        }
    }
}
