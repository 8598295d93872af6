namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a postal code and country code.
    /// </summary>
    public class PostalCountryCodeType
    {
        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        /// <value>
        /// The postal code.
        /// </value>
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// The country code.
        /// </value>
        public string CountryCode { get; set; }
    }
}
