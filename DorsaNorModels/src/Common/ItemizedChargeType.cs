namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents one itemized charge: the currency and amount of CurrencyMonetaryType, with the
    /// charge's code, description and subtype.
    /// </summary>
    public class ItemizedChargeType : CurrencyMonetaryType
    {
        /// <summary>
        /// Gets or sets the charge code.
        /// </summary>
        /// <value>
        /// The charge code.
        /// </value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the charge description.
        /// </summary>
        /// <value>
        /// The charge description.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the charge subtype.
        /// </summary>
        /// <value>
        /// The charge subtype.
        /// </value>
        public string SubType { get; set; }
    }
}
