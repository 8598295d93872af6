namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the address artifact format.
    /// </summary>
    public class AddressArtifactFormatType
    {
        /// <summary>
        /// Gets or sets the political division 2 of the address.
        /// </summary>
        /// <value>
        /// The political division 2 of the address.
        /// </value>
        public string PoliticalDivision2 { get; set; }

        /// <summary>
        /// Gets or sets the political division 1 of the address.
        /// </summary>
        /// <value>
        /// The political division 1 of the address.
        /// </value>
        public string PoliticalDivision1 { get; set; }

        /// <summary>
        /// Gets or sets the country code of the address.
        /// </summary>
        /// <value>
        /// The country code of the address.
        /// </value>
        public string CountryCode { get; set; }
    }
}
