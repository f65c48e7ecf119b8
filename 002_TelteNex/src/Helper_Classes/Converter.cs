/*
 * Formats an amount as a pound string with two decimals, writing negatives as the absolute value
 * with a " CR" suffix: -12.5 gives "£12.50 CR", and 0.5 gives "£0.50".
 */
using System;

namespace TelteNex.Helper_Classes
{
    public static class Converter
    {
        public static string Currency(decimal amount)
        {
            var value = amount;
            var currencySymbol = "£";
            var creditSuffix = value < 0 ? " CR" : "";
            var absoluteValue = Math.Abs(value);

            return currencySymbol + absoluteValue.ToString("#0.00") + creditSuffix;
        }

        public static string Currency(double? amount)
        {
            // A null amount formats as "£0.00". NaN, infinity, or a double outside decimal's range
            // makes the cast throw OverflowException.
            var value = amount != null ? (decimal)amount : 0;
            var currencySymbol = "£";
            var creditSuffix = value < 0 ? " CR" : "";
            var absoluteValue = Math.Abs(value);

            return currencySymbol + absoluteValue.ToString("#0.00") + creditSuffix;
        }
    }
}
