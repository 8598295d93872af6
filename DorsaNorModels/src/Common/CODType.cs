namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the Cash On Delivery type.
    /// </summary>
    public class CODType
    {
        /// <summary>
        /// Gets or sets the code of funds.
        /// </summary>
        /// <value>
        /// The code of funds.
        /// </value>
        public string CODFundsCode { get; set; }

        /// <summary>
        /// Gets or sets the Cash On Delivery amount.
        /// </summary>
        /// <value>
        /// The Cash On Delivery amount.
        /// </value>
        public CurrencyMonetaryType CODAmount { get; set; }
    }
}
