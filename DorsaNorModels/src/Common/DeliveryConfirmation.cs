namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents delivery confirmation details.
    /// </summary>
    public class DeliveryConfirmation
    {
        /// <summary>
        /// Gets or sets the DCIS type.
        /// </summary>
        /// <value>
        /// The DCIS type.
        /// </value>
        public string DCISType { get; set; }

        /// <summary>
        /// Gets or sets the DCIS number.
        /// </summary>
        /// <value>
        /// The DCIS number.
        /// </value>
        public string DCISNumber { get; set; }
    }
}
