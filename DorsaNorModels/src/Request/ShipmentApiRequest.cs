using System.Collections.Generic;
using DorsaNor.Models.Common;

namespace DorsaNor.Models.Request
{
    /// <summary>
    /// Shipment request body; serialize Root so ShipmentRequest becomes the top-level key.
    /// </summary>
    public class ShipmentApiRequest
    {
        /// <summary>
        /// JSON keys come from property names, not class names. Renaming a nested class leaves the
        /// body unchanged, but renaming a property changes it.
        /// </summary>
        public class Root
        {
            public ShipmentRequest ShipmentRequest { get; set; }
        }

        public class ShipmentRequest
        {
            /// <summary>
            /// Inside this class, Request names the nested type, not the DorsaNor.Models.Request
            /// namespace.
            /// </summary>
            public Request Request { get; set; }
            public Shipment Shipment { get; set; }
            public LabelSpecification LabelSpecification { get; set; }
        }

        public class Request
        {
            public string RequestOption { get; set; }
            public string SubVersion { get; set; }
            /// <summary>
            /// These nested types are separate from same-named types in the reply classes, so
            /// values cannot be assigned across; they must be copied.
            /// </summary>
            public TransactionReference TransactionReference { get; set; }
        }

        public class TransactionReference
        {
            public string CustomerContext { get; set; }
        }

        public class Shipment
        {
            public string Description { get; set; }
            /// <summary>
            /// Only Shipper carries ShipperNumber and a tax identification number; ShipFrom has
            /// neither.
            /// </summary>
            public Shipper Shipper { get; set; }
            /// <summary>
            /// ShipTo uses an address type with a residential indicator, as in the rating request.
            /// </summary>
            public ShipTo ShipTo { get; set; }
            public ShipFrom ShipFrom { get; set; }
            public PaymentInformation PaymentInformation { get; set; }
            public CodeDescriptionType Service { get; set; }
            /// <summary>
            /// List members carry no converter attribute here, so even a single reference or
            /// package is written inside an array.
            /// </summary>
            public List<ReferenceNumberType> ReferenceNumber { get; set; }
            public ShipmentServiceOptions ShipmentServiceOptions { get; set; }
            public List<Package> Package { get; set; }
        }

        public class Shipper
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public string TaxIdentificationNumber { get; set; }
            public PhoneType Phone { get; set; }
            public string ShipperNumber { get; set; }
            public string EMailAddress { get; set; }
            public Address Address { get; set; }
        }

        public class ShipTo
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public PhoneType Phone { get; set; }
            public string EMailAddress { get; set; }
            public AddressWResidentialIndicator Address { get; set; }
        }

        public class ShipFrom
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public PhoneType Phone { get; set; }
            public Address Address { get; set; }
        }

        public class PaymentInformation
        {
            /// <summary>
            /// Both charge types go in this one list, and each entry names its own payer.
            /// </summary>
            public List<ShipmentCharge> ShipmentCharge { get; set; }
        }

        /// <summary>
        /// Type 01 is transportation and 02 duties and taxes; one of the bill-to parties is set.
        /// </summary>
        public class ShipmentCharge
        {
            public string Type { get; set; }
            public BillShipper BillShipper { get; set; }
            public BillReceiver BillReceiver { get; set; }
        }

        public class BillShipper
        {
            public string AccountNumber { get; set; }
        }

        public class BillReceiver
        {
            public string AccountNumber { get; set; }
            /// <summary>
            /// The receiver's postal and country codes are sent along with the account number.
            /// </summary>
            public PostalCountryCodeType Address { get; set; }
        }

        public class ShipmentServiceOptions
        {
            /// <summary>
            /// Indicators are strings, not booleans, so they serialize as text.
            /// </summary>
            public string SaturdayDeliveryIndicator { get; set; }
            public List<Notification> Notification { get; set; }
        }

        public class Notification
        {
            public string NotificationCode { get; set; }
            public EMailWSubject EMail { get; set; }
            /// <summary>
            /// A notification can hold e-mail, voice and text channels at once; nothing here limits
            /// it to one.
            /// </summary>
            public MessageType VoiceMessage { get; set; }
            public MessageType TextMessage { get; set; }
            public LocaleType Locale { get; set; }
        }

        public class Package
        {
            public string Description { get; set; }
            public CodeDescriptionType Packaging { get; set; }
            public DimensionType Dimensions { get; set; }
            public WeightInfoType PackageWeight { get; set; }
            public List<PackageReferenceNumber> ReferenceNumber { get; set; }
            public PackageServiceOptions PackageServiceOptions { get; set; }
        }

        public class PackageServiceOptions
        {
            public DeliveryConfirmation DeliveryConfirmation { get; set; }
            public DeclaredValue DeclaredValue { get; set; }
            public CODType COD { get; set; }
        }

        public class DeclaredValue
        {
            public CodeDescriptionType Type { get; set; }
            public string CurrencyCode { get; set; }
            /// <summary>
            /// Amounts stay strings, so text such as "100.00" is sent exactly as given, with no
            /// number formatting.
            /// </summary>
            public string MonetaryValue { get; set; }
        }

        public class LabelSpecification
        {
            public CodeDescriptionType LabelImageFormat { get; set; }
            public string HTTPUserAgent { get; set; }
            public LabelStockSize LabelStockSize { get; set; }
        }

        public class LabelStockSize
        {
            /// <summary>
            /// Height and Width are text, so a value like "6" is sent quoted.
            /// </summary>
            public string Height { get; set; }
            public string Width { get; set; }
        }
    }
}
