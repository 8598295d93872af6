namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a range of dates.
    /// </summary>
    public class DateRange
    {
        /// <summary>
        /// Gets or sets the beginning date.
        /// </summary>
        /// <value>
        /// The beginning date.
        /// </value>
        public string BeginDate { get; set; }

        /// <summary>
        /// Gets or sets the ending date.
        /// </summary>
        /// <value>
        /// The ending date.
        /// </value>
        public string EndDate { get; set; }
    }
}
