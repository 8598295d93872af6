namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a package reference number.
    /// </summary>
    public class PackageReferenceNumber : ReferenceNumberType
    {
        /// <summary>
        /// Held as a string, like the other fields, not as a bool.
        /// </summary>
        public string BarCodeIndicator { get; set; }
    }
}
