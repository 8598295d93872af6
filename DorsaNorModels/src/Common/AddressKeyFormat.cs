using Newtonsoft.Json;

using DorsaNor.Models.Response;

using System.Collections.Generic;

namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the format of an address key.
    /// </summary>
    public class AddressKeyFormat
    {
        /// <summary>
        /// Gets or sets the name of the consignee.
        /// </summary>
        /// <value>
        /// The name of the consignee.
        /// </value>
        public string ConsigneeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the attention.
        /// </summary>
        /// <value>
        /// The name of the attention.
        /// </value>
        public string AttentionName { get; set; }

        /// <summary>
        /// Gets or sets the address lines of the address.
        /// </summary>
        /// <value>
        /// The address lines of the address.
        /// </value>
        [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
        public List<string> AddressLine { get; set; }

        /// <summary>
        /// Gets or sets the region of the address.
        /// </summary>
        /// <value>
        /// The region of the address.
        /// </value>
        public string Region { get; set; }

        /// <summary>
        /// Gets or sets the political division 2 of the address.
        /// </summary>
        /// <value>
        /// The political division 2 of the address.
        /// </value>
        public string PoliticalDivision2 { get; set; }

        /// <summary>
        /// Gets or sets the political division 1 of the address.
        /// </summary>
        /// <value>
        /// The political division 1 of the address.
        /// </value>
        public string PoliticalDivision1 { get; set; }

        /// <summary>
        /// Gets or sets the primary low postcode of the address.
        /// </summary>
        /// <value>
        /// The primary low postcode of the address.
        /// </value>
        public string PostcodePrimaryLow { get; set; }

        /// <summary>
        /// Gets or sets the extended low postcode of the address.
        /// </summary>
        /// <value>
        /// The extended low postcode of the address.
        /// </value>
        public string PostcodeExtendedLow { get; set; }

        /// <summary>
        /// Gets or sets the urbanization of the address.
        /// </summary>
        /// <value>
        /// The urbanization of the address.
        /// </value>
        public string Urbanization { get; set; }

        /// <summary>
        /// Gets or sets the country code of the address.
        /// </summary>
        /// <value>
        /// The country code of the address.
        /// </value>
        public string CountryCode { get; set; }
    }
}
