namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a phone number with an optional extension.
    /// </summary>
    public class PhoneType
    {
        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        /// <value>
        /// The extension.
        /// </value>
        public string Extension { get; set; }
    }
}
