namespace DorsaNor.Models.Request
{
    /// <summary>
    /// Time in transit request body; it is sent as TimingRequest itself, and its members are
    /// camelCase like the timing reply's.
    /// </summary>
    public class TimingApiRequest
    {
        public class TimingRequest
        {
            public string originCountryCode { get; set; }
            public string originStateProvince { get; set; }
            public string originCityName { get; set; }
            public string originTownName { get; set; }
            public string originPostalCode { get; set; }
            public string destinationCountryCode { get; set; }
            public string destinationStateProvince { get; set; }
            public string destinationCityName { get; set; }
            public string destinationTownName { get; set; }
            public string destinationPostalCode { get; set; }
            public string residentialIndicator { get; set; }
            /// <summary>
            /// Dates are yyyy-MM-dd and times HH:mm:ss, kept as strings.
            /// </summary>
            public string shipDate { get; set; }
            public string shipTime { get; set; }
            public string weight { get; set; }
            public string weightUnitOfMeasure { get; set; }
            public string shipmentContentsValue { get; set; }
            public string shipmentContentsCurrencyCode { get; set; }
            public string billType { get; set; }
            public bool avvFlag { get; set; }
            public int numberOfPackages { get; set; }
        }
    }
}
