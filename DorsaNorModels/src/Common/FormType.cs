namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a form.
    /// </summary>
    public class FormType
    {
        /// <summary>
        /// Gets or sets the form code.
        /// </summary>
        /// <value>
        /// The form code.
        /// </value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the form description.
        /// </summary>
        /// <value>
        /// The form description.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the form image.
        /// </summary>
        /// <value>
        /// The form image.
        /// </value>
        public ImageType Image { get; set; }

        /// <summary>
        /// Gets or sets the form group ID.
        /// </summary>
        /// <value>
        /// The form group ID.
        /// </value>
        public string FormGroupId { get; set; }

        /// <summary>
        /// Gets or sets the form group ID name.
        /// </summary>
        /// <value>
        /// The form group ID name.
        /// </value>
        public string FormGroupIdName { get; set; }
    }
}
