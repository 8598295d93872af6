/*
 * Models the JSON body of a tracking reply for reading with Json.NET. Root holds trackResponse,
 * whose shipment list holds packages; each package branches into activity, status, delivery,
 * milestone, address, payment and reference data. Member names are camelCase to match the keys
 * they are read from. Lists marked with DorsaNorJsonConverter are read by that converter, while
 * the other lists use the default reader, which expects a JSON array. Most values stay strings:
 * packageCount, current and paid are the only non-string scalars.
 */
using System.Collections.Generic;
using DorsaNor.Models.Common;
using Newtonsoft.Json;

namespace DorsaNor.Models.Response
{
    public class TrackingApiResponse
    {
        public class Root
        {
            /// <summary>
            /// The property is named trackResponse while its type is TrackingResponse; the property
            /// name, not the type name, is the JSON key that is matched.
            /// </summary>
            public TrackingResponse trackResponse { get; set; }
        }

        public class TrackingResponse
        {
            /// <summary>
            /// Properties carrying DorsaNorJsonConverter go through that converter instead of the
            /// default list reader, so each such list's shape on the wire is left to it.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<Shipment>))]
            public List<Shipment> shipment { get; set; }
        }

        public class Shipment
        {
            public string inquiryNumber { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<Package>))]
            public List<Package> package { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> userRelation { get; set; }
            /// <summary>
            /// warnings has no converter, so the default reader handles it and expects an array
            /// there.
            /// </summary>
            public List<Warnings> warnings { get; set; }
        }

        public class Package
        {
            public AccessPointInformation accessPointInformation { get; set; }
            /// <summary>
            /// activity, alternateTrackingNumber, deliveryDate, milestones, paymentInformation and
            /// referenceNumber use the default list reader, unlike the converter-marked lists in
            /// this class.
            /// </summary>
            public List<Activity> activity { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> additionalAttributes { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> additionalServices { get; set; }
            public List<AlternateTrackingNumber> alternateTrackingNumber { get; set; }
            /// <summary>
            /// currentStatus reuses Status, the same shape as each activity's status.
            /// </summary>
            public Status currentStatus { get; set; }
            public List<DeliveryDate> deliveryDate { get; set; }
            public DeliveryInformation deliveryInformation { get; set; }
            public DeliveryTime deliveryTime { get; set; }
            public List<Milestones> milestones { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<PackageAddress>))]
            public List<PackageAddress> packageAddress { get; set; }
            /// <summary>
            /// An int, so a reply without a packageCount key leaves it at 0, which cannot be told
            /// apart from an explicit zero.
            /// </summary>
            public int packageCount { get; set; }
            public List<PaymentInformation> paymentInformation { get; set; }
            public List<ReferenceNumber> referenceNumber { get; set; }
            public CodeDescriptionType service { get; set; }
            public string statusCode { get; set; }
            public string statusDescription { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> suppressionIndicators { get; set; }
            public string trackingNumber { get; set; }
            public Weight weight { get; set; }
        }

        public class AccessPointInformation
        {
            public string pickupByDate { get; set; }
        }

        public class Activity
        {
            public string date { get; set; }
            public Location location { get; set; }
            public Status status { get; set; }
            public string time { get; set; }
        }
        public class AlternateTrackingNumber
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// This Address is nested in TrackingApiResponse, so inside this class it takes precedence
        /// over the Address from DorsaNor.Models.Common; it is the type that Location and
        /// PackageAddress refer to.
        /// </summary>
        public class Address
        {
            public string addressLine1 { get; set; }
            public string addressLine2 { get; set; }
            public string addressLine3 { get; set; }
            public string city { get; set; }
            public string country { get; set; }
            public string countryCode { get; set; }
            public string postalCode { get; set; }
            public string stateProvince { get; set; }
        }

        public class DeliveryDate
        {
            public string type { get; set; }
            public string date { get; set; }
        }

        public class DeliveryInformation
        {
            public string location { get; set; }
            public string receivedBy { get; set; }
            public Signature signature { get; set; }
            public Pod pod { get; set; }
        }

        public class DeliveryTime
        {
            public string endTime { get; set; }
            public string startTime { get; set; }
            public string type { get; set; }
        }

        public class Signature
        {
            /// <summary>
            /// Kept as a string; no decoding happens in this model.
            /// </summary>
            public string image { get; set; }
        }

        public class Pod
        {
            public string content { get; set; }
        }

        public class Milestones
        {
            public string category { get; set; }
            public string code { get; set; }
            /// <summary>
            /// current is a bool, so a milestone without a current key reads as false.
            /// </summary>
            public bool current { get; set; }
            public string description { get; set; }
            /// <summary>
            /// linkedActivity is plain text; nothing here resolves it to an entry of the package's
            /// activity list.
            /// </summary>
            public string linkedActivity { get; set; }
            public string state { get; set; }
            public SubMilestone subMilestone { get; set; }
        }


        public class SubMilestone
        {
            public string category { get; set; }
        }

        public class PaymentInformation
        {
            public string amount { get; set; }
            public string currency { get; set; }
            public string id { get; set; }
            /// <summary>
            /// paid reads as false when its key is absent, and amount stays a string, so no
            /// currency arithmetic happens here.
            /// </summary>
            public bool paid { get; set; }
            public string paymentMethod { get; set; }
            public string type { get; set; }
        }

        public class Location
        {
            public Address address { get; set; }
            public string slic { get; set; }
        }

        public class PackageAddress
        {
            public string type { get; set; }
            public Address address { get; set; }
        }

        public class ReferenceNumber
        {
            public string number { get; set; }
            public string type { get; set; }
        }

        public class Weight
        {
            public string unitOfMeasurement { get; set; }
            public string weight { get; set; }
        }
        public class Warnings
        {
            public string code { get; set; }
            public string message { get; set; }
        }
        /// <summary>
        /// Used both for Package.currentStatus and for Activity.status.
        /// </summary>
        public class Status
        {
            public string code { get; set; }
            public string description { get; set; }
            public string simplifiedTextDescription { get; set; }
            public string statusCode { get; set; }
            public string type { get; set; }
        }
    }
}
