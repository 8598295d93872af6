namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a message with a phone number.
    /// </summary>
    public class MessageType
    {
        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        public string PhoneNumber { get; set; }
    }
}
