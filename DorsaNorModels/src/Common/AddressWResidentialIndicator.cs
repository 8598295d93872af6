namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents an address with a residential address indicator.
    /// </summary>
    public class AddressWResidentialIndicator : Address
    {
        /// <summary>
        /// Gets or sets the residential address indicator.
        /// </summary>
        /// <value>
        /// The residential address indicator.
        /// </value>
        public string ResidentialAddressIndicator { get; set; }
    }
}
