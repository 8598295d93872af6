namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a monetary value.
    /// </summary>
    public class MonetaryType
    {
        /// <summary>
        /// Gets or sets the monetary value.
        /// </summary>
        /// <value>
        /// The monetary value.
        /// </value>
        public string MonetaryValue { get; set; }
    }
}
