namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the extended information type of an address.
    /// </summary>
    public class AddressExtendedInformationType
    {
        /// <summary>
        /// Gets or sets the type of address.
        /// </summary>
        /// <value>
        /// The type of address.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the low value of the address range.
        /// </summary>
        /// <value>
        /// The low value of the address range.
        /// </value>
        public string Low { get; set; }

        /// <summary>
        /// Gets or sets the high value of the address range.
        /// </summary>
        /// <value>
        /// The high value of the address range.
        /// </value>
        public string High { get; set; }
    }
}
