namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the dimensions of a package.
    /// </summary>
    public class DimensionType
    {
        /// <summary>
        /// Gets or sets the unit of measurement.
        /// </summary>
        /// <value>
        /// The unit of measurement.
        /// </value>
        public CodeDescriptionType UnitOfMeasurement;

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public string Length { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public string Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>
        /// The height.
        /// </value>
        public string Height { get; set; }
    }
}
