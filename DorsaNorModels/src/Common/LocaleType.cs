namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a locale type.
    /// </summary>
    public class LocaleType
    {
        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>
        /// The language.
        /// </value>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the dialect.
        /// </summary>
        /// <value>
        /// The dialect.
        /// </value>
        public string Dialect { get; set; }
    }
}
