namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a reference number.
    /// </summary>
    public class ReferenceNumberType
    {
        /// <summary>
        /// Gets or sets the reference number.
        /// </summary>
        /// <value>
        /// The reference number.
        /// </value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the code associated with the reference number.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the value of the reference number.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }
    }
}
