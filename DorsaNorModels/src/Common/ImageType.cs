namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents an image.
    /// </summary>
    public class ImageType
    {
        /// <summary>
        /// Gets or sets the image format.
        /// </summary>
        /// <value>
        /// The image format.
        /// </value>
        public CodeDescriptionType ImageFormat { get; set; }

        /// <summary>
        /// Gets or sets the graphic image.
        /// </summary>
        /// <value>
        /// The graphic image.
        /// </value>
        public string GraphicImage { get; set; }
    }
}
