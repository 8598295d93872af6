namespace DorsaNor.Models.Request
{
    /// <summary>
    /// Represents the request model for the UPS tracking API.
    /// </summary>
    public class TrackingApiRequest
    {
        /// <summary>
        /// Parameterless constructor so serializers such as Newtonsoft.Json can create the type; it
        /// sets nothing, so every field starts at its default.
        /// </summary>
        public TrackingApiRequest() { }

        /// <summary>
        /// Nested request body; trackingType defaults to BySinglePackage when unset, since that is
        /// the enum's zero value.
        /// </summary>
        public class TrackingRequest
        {
            /// <summary>
            /// Gets or sets the reference or inquiry number for tracking.
            /// </summary>
            /// <value>
            /// The reference or inquiry number.
            /// </value>
            public string referenceOrInquiryNumber { get; set; }

            /// <summary>
            /// Gets or sets the type of tracking.
            /// </summary>
            /// <value>
            /// The type of tracking.
            /// </value>
            public TrackingType trackingType { get; set; }
        }

        /// <summary>
        /// Enum defining the types of tracking available.
        /// </summary>
        public enum TrackingType
        {
            /// <summary>
            /// Track a single package.
            /// </summary>
            BySinglePackage,

            /// <summary>
            /// Track multiple packages.
            /// </summary>
            ByMultiplePackages,

            /// <summary>
            /// Track by reference number.
            /// </summary>
            ByReference
        }
    }
}
