using Newtonsoft.Json;

using System.Collections.Generic;

namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents a postal address.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Gets or sets the address lines.
        /// </summary>
        /// <value>
        /// The address lines.
        /// </value>
        [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
        public List<string> AddressLine { get; set; }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the state or province code.
        /// </summary>
        /// <value>
        /// The state or province code.
        /// </value>
        public string StateProvinceCode { get; set; }

        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        /// <value>
        /// The postal code.
        /// </value>
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// The country code.
        /// </value>
        public string CountryCode { get; set; }
    }
}
