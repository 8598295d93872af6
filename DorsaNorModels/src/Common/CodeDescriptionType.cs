namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a code and its description.
    /// </summary>
    public class CodeDescriptionType
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }
    }
}
