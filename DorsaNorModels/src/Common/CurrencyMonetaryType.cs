namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a monetary value with a currency type.
    /// </summary>
    public class CurrencyMonetaryType
    {
        /// <summary>
        /// Gets or sets the currency code.
        /// </summary>
        /// <value>
        /// The currency code.
        /// </value>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Gets or sets the monetary value.
        /// </summary>
        /// <value>
        /// The monetary value.
        /// </value>
        public string MonetaryValue { get; set; }
    }
}
