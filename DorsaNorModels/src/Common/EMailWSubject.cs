namespace DorsaNor.Models.Common
{
    /// <summary>
    /// Represents an email address with a subject.
    /// </summary>
    public class EMailWSubject : EMail
    {
        /// <summary>
        /// Gets or sets the subject of the email.
        /// </summary>
        /// <value>
        /// The subject of the email.
        /// </value>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the subject code of the email.
        /// </summary>
        /// <value>
        /// The subject code of the email.
        /// </value>
        public string SubjectCode { get; set; }
    }
}
