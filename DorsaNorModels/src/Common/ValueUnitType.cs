namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a value with a unit of measurement.
    /// </summary>
    public class ValueUnitType
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the unit of measurement.
        /// </summary>
        /// <value>
        /// The unit of measurement.
        /// </value>
        public CodeDescriptionType UnitOfMeasurement { get; set; }
    }
}
