namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents an address with a town.
    /// </summary>
    public class AddressWTown : Address
    {
        /// <summary>
        /// Gets or sets the town.
        /// </summary>
        /// <value>
        /// The town.
        /// </value>
        public string Town { get; set; }
    }
}
