using Newtonsoft.Json;

using System.Collections.Generic;

namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents the email addresses of a notification.
    /// </summary>
    public class EMail
    {
        /// <summary>
        /// Gets or sets the email addresses.
        /// </summary>
        /// <value>
        /// The email addresses.
        /// </value>
        [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
        public List<string> EMailAddress { get; set; }

        /// <summary>
        /// Gets or sets the address told when an email cannot be delivered.
        /// </summary>
        /// <value>
        /// The undeliverable email address.
        /// </value>
        public string UndeliverableEMailAddress { get; set; }

        /// <summary>
        /// Gets or sets the sender's email address.
        /// </summary>
        /// <value>
        /// The sender's email address.
        /// </value>
        public string FromEMailAddress { get; set; }

        /// <summary>
        /// Gets or sets the sender's name.
        /// </summary>
        /// <value>
        /// The sender's name.
        /// </value>
        public string FromName { get; set; }

        /// <summary>
        /// Gets or sets the memo of the email.
        /// </summary>
        /// <value>
        /// The memo of the email.
        /// </value>
        public string Memo { get; set; }
    }
}
