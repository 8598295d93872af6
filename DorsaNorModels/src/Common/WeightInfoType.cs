namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the weight information of a package.
    /// </summary>
    public class WeightInfoType
    {
        /// <summary>
        /// Gets or sets the unit of measurement.
        /// </summary>
        /// <value>
        /// The unit of measurement.
        /// </value>
        public CodeDescriptionType UnitOfMeasurement;

        /// <summary>
        /// Gets or sets the weight.
        /// </summary>
        /// <value>
        /// The weight.
        /// </value>
        public string Weight { get; set; }
    }
}
