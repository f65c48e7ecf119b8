/*
 * Checks two helper rules the other tests depend on: how Converter formats money, and which
 * characters RemoveSpecialCharacters keeps.
 */
using TelteNex.Helper_Classes;
using Xunit;

namespace TelteNex.Tests
{
    /// <summary>
    /// Rules of the first commit's helpers that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void CurrencyShowsCreditsWithoutSignAndWithCR()
        {
            // A negative amount loses its minus sign and gains the CR suffix, while a null double
            // shows as zero.
            Assert.Equal("£12.50 CR", Converter.Currency(-12.5m));
            Assert.Equal("£3.10", Converter.Currency((double?)3.1));
            Assert.Equal("£0.00", Converter.Currency((double?)null));
        }

        [Fact]
        public void FileNamesKeepOnlyLettersDigitsUnderscoresAndDots()
        {
            Assert.Equal("RentFees3", AppLocalDataCache.RemoveSpecialCharacters("Rent & Fees #3"));
            Assert.Equal("INV_1001.v2", AppLocalDataCache.RemoveSpecialCharacters("INV_1001.v2"));
        }
    }
}
