namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the billing account type.
    /// </summary>
    public class BillToAccountType
    {
        /// <summary>
        /// Gets or sets the option for the billing account.
        /// </summary>
        /// <value>
        /// The option for the billing account.
        /// </value>
        public string Option { get; set; }

        /// <summary>
        /// Gets or sets the billing account number.
        /// </summary>
        /// <value>
        /// The billing account number.
        /// </value>
        public string Number { get; set; }
    }
}
