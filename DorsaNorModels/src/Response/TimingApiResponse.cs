/*
 * Maps the JSON body of a time-in-transit reply onto classes for Newtonsoft.Json to fill, starting
 * at TimingResponse. validationList flags invalid fields and ambiguous locations, and the two pick
 * lists offer candidate origin and destination locations. emsResponse repeats the shipment details
 * and holds the services list with dates and day counts. Type and property names are lowercase or
 * camelCase as they stand, and Newtonsoft still matches them to keys case-insensitively on read.
 * List properties go through DorsaNorJsonConverter<T>.
 */
namespace DorsaNor.Models.Response
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class TimingApiResponse
    {
        public class TimingResponse
        {
            public validationList validationList { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<destinationPickList>))]
            public List<destinationPickList> destinationPickList { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<originPickList>))]
            public List<originPickList> originPickList { get; set; }
            public emsResponse emsResponse { get; set; }
        }
        /// <summary>
        /// invalidFieldList and invalidFieldListCodes are separate lists, and nothing here makes
        /// their lengths match.
        /// </summary>
        public class validationList
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> invalidFieldList { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> invalidFieldListCodes { get; set; }
            /// <summary>
            /// These bools read as false when the key is absent, so a missing key looks the same as
            /// "not ambiguous".
            /// </summary>
            public bool destinationAmbiguous { get; set; }
            public bool originAmbiguous { get; set; }
        }
        /// <summary>
        /// destinationPickList and originPickList have identical fields but are distinct types, so
        /// shared handling needs a copy or a common mapping.
        /// </summary>
        public class destinationPickList
        {
            public string countryName { get; set; }
            public string countryCode { get; set; }
            public string stateProvince { get; set; }
            public string city { get; set; }
            public string town { get; set; }
            public string postalCode { get; set; }
            public string postalCodeLow { get; set; }
            public string postalCodeHigh { get; set; }
        }
        public class originPickList
        {
            public string countryName { get; set; }
            public string countryCode { get; set; }
            public string stateProvince { get; set; }
            public string city { get; set; }
            public string town { get; set; }
            public string postalCode { get; set; }
            public string postalCodeLow { get; set; }
            public string postalCodeHigh { get; set; }
        }
        /// <summary>
        /// Most fields are strings. guaranteeSuspended and numberOfServices are value types, so an
        /// explicit JSON null for them makes Newtonsoft throw a JsonSerializationException, while a
        /// missing key leaves false or 0.
        /// </summary>
        public class emsResponse
        {
            public string shipDate { get; set; }
            public string shipTime { get; set; }
            public string serviceLevel { get; set; }
            public string billType { get; set; }
            public string dutyType { get; set; }
            public string residentialIndicator { get; set; }
            public string destinationCountryName { get; set; }
            public string destinationCountryCode { get; set; }
            public string destinationPostalCode { get; set; }
            public string destinationPostalCodeLow { get; set; }
            public string destinationPostalCodeHigh { get; set; }
            public string destinationStateProvince { get; set; }
            public string destinationCityName { get; set; }
            public string originCountryName { get; set; }
            public string originCountryCode { get; set; }
            public string originPostalCodeLow { get; set; }
            public string originPostalCodeHigh { get; set; }
            public string originStateProvince { get; set; }
            public string originCityName { get; set; }
            public string weight { get; set; }
            public string weightUnitOfMeasure { get; set; }
            public string shipmentContentsValue { get; set; }
            public string shipmentContentsCurrencyCode { get; set; }
            public bool guaranteeSuspended { get; set; }
            /// <summary>
            /// Nothing here checks that numberOfServices equals services.Count.
            /// </summary>
            public int numberOfServices { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<Services>))]
            public List<Services> services { get; set; }
        }
        /// <summary>
        /// Dates and times are strings, while day counts are int. A count of 0 cannot be told apart
        /// from a key that was missing.
        /// </summary>
        public class Services
        {
            public string serviceLevel { get; set; }
            public string serviceLevelDescription { get; set; }
            public string shipDate { get; set; }
            public string deliveryDate { get; set; }
            public string commitTime { get; set; }
            public string deliveryTime { get; set; }
            public string deliveryDayOfWeek { get; set; }
            public string nextDayPickupIndicator { get; set; }
            public string saturdayPickupIndicator { get; set; }
            public string saturdayDeliveryIndicator { get; set; }
            public string sundayPickupIndicator { get; set; }
            public string sundayDeliveryIndicator { get; set; }
            public string saturdayDeliveryDate { get; set; }
            public string saturdayDeliveryTime { get; set; }
            public string serviceRemarksText { get; set; }
            public string guaranteeIndicator { get; set; }
            public int totalTransitDays { get; set; }
            public int businessTransitDays { get; set; }
            public int restDaysCount { get; set; }
            public int holidayCount { get; set; }
            public int delayCount { get; set; }
            public string pickupDate { get; set; }
            public string pickupTime { get; set; }
            public string cstccutoffTime { get; set; }
            public string poddate { get; set; }
            /// <summary>
            /// poddays is an int like the other counts, so a null in the JSON here fails the whole
            /// deserialization instead of leaving a blank.
            /// </summary>
            public int poddays { get; set; }
        }
    }
}
