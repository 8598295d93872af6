namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a monetary value with a type.
    /// </summary>
    public class TypeMonetaryType
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the monetary value.
        /// </summary>
        /// <value>
        /// The monetary value.
        /// </value>
        public string MonetaryValue { get; set; }
    }
}
