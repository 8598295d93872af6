namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the activity location.
    /// </summary>
    public class ActivityLocation
    {
        /// <summary>
        /// Gets or sets the address artifact format of the activity location.
        /// </summary>
        /// <value>
        /// The address artifact format of the activity location.
        /// </value>
        public AddressArtifactFormatType AddressArtifactFormat { get; set; }
    }
}
