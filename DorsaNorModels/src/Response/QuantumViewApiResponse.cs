using Newtonsoft.Json;
using DorsaNor.Models.Common;
using System.Collections.Generic;

namespace DorsaNor.Models.Response
{
    /// <summary>
    /// Nested classes for the shipment event subscription reply; property names match the JSON
    /// keys.
    /// </summary>
    public class QuantumViewApiResponse
    {
        public class Root
        {
            public QuantumViewResponse QuantumViewResponse { get; set; }
        }

        public class QuantumViewResponse
        {
            /// <summary>
            /// Status comes as flat code and description strings here, not as the
            /// CodeDescriptionType ResponseStatus of the freight reply.
            /// </summary>
            public Response Response { get; set; }
            public QuantumViewEvents QuantumViewEvents { get; set; }
            /// <summary>
            /// Set when more events are waiting; send it back in the next request.
            /// </summary>
            public string Bookmark { get; set; }
        }

        public class Response
        {
            public TransactionReference TransactionReference { get; set; }
            public string ResponseStatusCode { get; set; }
            public string ResponseStatusDescription { get; set; }
        }

        public class TransactionReference
        {
            public string CustomerContext { get; set; }
            public string XpciVersion { get; set; }
        }

        public class QuantumViewEvents
        {
            public string SubscriberID { get; set; }

            /// <summary>
            /// Lists go through DorsaNorJsonConverter as in the other replies; new list members
            /// should use it too.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<SubscriptionEvents>))]
            public List<SubscriptionEvents> SubscriptionEvents { get; set; }
        }

        public class SubscriptionEvents
        {
            public string Name { get; set; }
            public string Number { get; set; }
            public CodeDescriptionType SubscriptionStatus { get; set; }
            public DateRange DateRange { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<SubscriptionFile>))]
            public List<SubscriptionFile> SubscriptionFile { get; set; }
        }

        public class SubscriptionFile
        {
            public string FileName { get; set; }
            /// <summary>
            /// A file may hold any mix of Manifest, Origin and Delivery events. A list whose key is
            /// missing from the reply stays null, so check it before iterating.
            /// </summary>
            public CodeDescriptionType StatusType { get; set; }

            /// <summary>
            /// A label was made for these shipments.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<Manifest>))]
            public List<Manifest> Manifest { get; set; }

            /// <summary>
            /// These packages were picked up.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<Origin>))]
            public List<Origin> Origin { get; set; }

            /// <summary>
            /// Delivery events add a DeliveryLocation and COD, which Origin events lack.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<Delivery>))]
            public List<Delivery> Delivery { get; set; }
        }

        public class Manifest
        {
            /// <summary>
            /// Shipper and ShipTo here are the event types below, not the request's. They have flat
            /// PhoneNumber strings, and ShipTo has CompanyName instead of Name.
            /// </summary>
            public Shipper Shipper { get; set; }
            public ShipTo ShipTo { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ReferenceNumberType>))]
            public List<ReferenceNumberType> ReferenceNumber { get; set; }
            public CodeDescriptionType Service { get; set; }
            public string PickupDate { get; set; }
            public string ScheduledDeliveryDate { get; set; }
            public string DocumentsOnly { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<Package>))]
            public List<Package> Package { get; set; }
            public BillToAccountType BillToAccount { get; set; }
        }

        public class Shipper
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public string ShipperNumber { get; set; }
            public string PhoneNumber { get; set; }
            /// <summary>
            /// Inside this class, Address resolves to the nested event Address, which hides the
            /// shared Address type. Qualify the name to use the shared one.
            /// </summary>
            public Address Address { get; set; }
        }

        public class ShipTo
        {
            public string CompanyName { get; set; }
            public string AttentionName { get; set; }
            public string PhoneNumber { get; set; }
            public Address Address { get; set; }
        }

        /// <summary>
        /// Event addresses carry numbered address lines, unlike the shared Address.
        /// </summary>
        public class Address
        {
            public string ConsigneeName { get; set; }
            public string AddressLine1 { get; set; }
            public string AddressLine2 { get; set; }
            public string City { get; set; }
            public string StateProvinceCode { get; set; }
            public string PostalCode { get; set; }
            public string CountryCode { get; set; }
        }

        public class Package
        {
            public Activity Activity { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// Dimensions and PackageWeight use the shared types, unlike Address.
            /// </summary>
            public DimensionType Dimensions { get; set; }
            public WeightInfoType PackageWeight { get; set; }
            /// <summary>
            /// In a Manifest the tracking number is per package; Origin and Delivery carry one per
            /// event.
            /// </summary>
            public string TrackingNumber { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<PackageReferenceNumber>))]
            public List<PackageReferenceNumber> ReferenceNumber { get; set; }
        }

        public class Activity
        {
            /// <summary>
            /// Date and Time stay separate strings here, as in Origin and Delivery; combine and
            /// parse them to get a point in time.
            /// </summary>
            public string Date { get; set; }
            public string Time { get; set; }
        }

        public class Origin
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<PackageReferenceNumber>))]
            public List<PackageReferenceNumber> PackageReferenceNumber { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ReferenceNumberType>))]
            public List<ReferenceNumberType> ShipmentReferenceNumber { get; set; }
            public string ShipperNumber { get; set; }
            public string TrackingNumber { get; set; }
            public string Date { get; set; }
            public string Time { get; set; }
            public ActivityLocation ActivityLocation { get; set; }
            public BillToAccountType BillToAccount { get; set; }
            public string ScheduledDeliveryDate { get; set; }
            /// <summary>
            /// Origin carries both a scheduled delivery date and time, while Manifest has only the
            /// date.
            /// </summary>
            public string ScheduledDeliveryTime { get; set; }
        }

        public class Delivery
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<PackageReferenceNumber>))]
            public List<PackageReferenceNumber> PackageReferenceNumber { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ReferenceNumberType>))]
            public List<ReferenceNumberType> ShipmentReferenceNumber { get; set; }
            public string ShipperNumber { get; set; }
            public string TrackingNumber { get; set; }
            public string Date { get; set; }
            public string Time { get; set; }
            public ActivityLocation ActivityLocation { get; set; }
            public DeliveryLocation DeliveryLocation { get; set; }
            public CODType COD { get; set; }
            public BillToAccountType BillToAccount { get; set; }
        }

        public class DeliveryLocation
        {
            public AddressKeyFormat AddressKeyFormat { get; set; }
            public string Code { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// SignedForByName exists only on DeliveryLocation, so only Delivery events have it.
            /// </summary>
            public string SignedForByName { get; set; }
        }
    }
}
