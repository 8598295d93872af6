namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a date and time.
    /// </summary>
    public class DateTimeType
    {
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>
        /// The time.
        /// </value>
        public string Time { get; set; }
    }
}
