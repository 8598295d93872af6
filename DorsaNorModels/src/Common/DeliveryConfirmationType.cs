namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the delivery confirmation type.
    /// </summary>
    public class DeliveryConfirmationType
    {
        /// <summary>
        /// Gets or sets the DCIS type.
        /// </summary>
        /// <value>
        /// The DCIS type.
        /// </value>
        public string DCISType { get; set; }
    }
}
