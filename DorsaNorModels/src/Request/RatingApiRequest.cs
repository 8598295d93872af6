/*
 * Models the body of a package rate request. Root wraps RateRequest, which pairs request metadata,
 * pickup type and customer classification with one Shipment. The Shipment branches into parties,
 * payment, freight density data, packages, and service and rating options. Like the other request
 * models it is data only, using strings for counts, indicators and timestamps. Shared shapes such
 * as DimensionType, WeightInfoType, CODType and Address come from DorsaNor.Models.Common.
 */
using System;
using System.Collections.Generic;
using DorsaNor.Models.Common;

namespace DorsaNor.Models.Request
{
    public class RatingApiRequest
    {

        public class Root
        {
            public RateRequest RateRequest { get; set; }
        }
        public class RateRequest
        {
            public Request Request { get; set; }
            public CodeDescriptionType PickupType { get; set; }
            public CodeDescriptionType CustomerClassification { get; set; }
            public Shipment Shipment { get; set; }
        }

        public class Request
        {
            public string RequestOption { get; set; }
            public string SubVersion { get; set; }
            public TransactionReference TransactionReference { get; set; }
        }
        public class TransactionReference
        {
            public string CustomerContext { get; set; }
        }

        public class Shipment
        {
            /// <summary>
            /// The only camelCase member in this model; its name is by default also its serialized
            /// key, and the timestamp text is passed through unchecked.
            /// </summary>
            public string originRecordTransactionTimestamp { get; set; }
            public Shipper Shipper { get; set; }
            public ShipToInfo ShipTo { get; set; }
            public ShipFromInfo ShipFrom { get; set; }
            public FRSPaymentInformation FRSPaymentInformation { get; set; }
            /// <summary>
            /// A list of code and description pairs, so more than one indication type can be sent;
            /// a serializer writes null and an empty list differently.
            /// </summary>
            public List<CodeDescriptionType> ShipmentIndicationType { get; set; }
            public FreightShipmentInformation FreightShipmentInformation { get; set; }
            public CodeDescriptionType Service { get; set; }
            /// <summary>
            /// NumOfPieces is a string and is not derived from the Package list; nothing here keeps
            /// the two in step.
            /// </summary>
            public string NumOfPieces { get; set; }
            public string DocumentsOnlyIndicator { get; set; }
            public List<Package> Package { get; set; }
            public ShipmentServiceOptions ShipmentServiceOptions { get; set; }
            public ShipmentRatingOptions ShipmentRatingOptions { get; set; }
            public CurrencyMonetaryType InvoiceLineTotal { get; set; }

        }

        public class Shipper
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public string ShipperNumber { get; set; }
            public Address Address { get; set; }
        }
        public class ShipFromInfo
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public Address Address { get; set; }
        }
        /// <summary>
        /// ShipTo alone uses AddressWResidentialIndicator; Shipper and ShipFrom use the plain
        /// Address type.
        /// </summary>
        public class ShipToInfo
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public AddressWResidentialIndicator Address { get; set; }
        }
        /// <summary>
        /// Its Address is a PostalCountryCodeType rather than a full Address, unlike the party
        /// classes above.
        /// </summary>
        public class FRSPaymentInformation
        {
            public CodeDescriptionType Type { get; set; }
            public string AccountNumber { get; set; }
            public PostalCountryCodeType Address { get; set; }
        }
        public class FreightShipmentInformation
        {
            public FreightDensityInfo FreightDensityInfo { get; set; }
            public string DensityEligibleIndicator { get; set; }

        }
        /// <summary>
        /// Freight density data sits under FreightShipmentInformation here, while
        /// FreightRatingApiRequest keeps similar HandlingUnits and AdjustedHeight members at its
        /// top level.
        /// </summary>
        public class FreightDensityInfo
        {
            public string AdjustedHeightIndicator { get; set; }
            public AdjustedHeight AdjustedHeight { get; set; }
            public List<HandlingUnit> HandlingUnits { get; set; }

        }
        public class AdjustedHeight
        {
            public string Value { get; set; }
            public CodeDescriptionType UnitOfMeasurement { get; set; }
        }
        /// <summary>
        /// Unlike FreightRatingApiRequest.HandlingUnits, this type uses the shared DimensionType
        /// for its dimensions.
        /// </summary>
        public class HandlingUnit
        {
            public string Quantity { get; set; }
            public CodeDescriptionType Type { get; set; }
            public DimensionType Dimensions { get; set; }
        }
        public class ShipmentServiceOptions
        {
            public string SaturdayPickupIndicator { get; set; }
            public string SaturdayDeliveryIndicator { get; set; }
            public string SundayDeliveryIndicator { get; set; }
            public string AvailableServicesOption { get; set; }
            public CurrencyMonetaryType AccessPointCOD { get; set; }
            public string DeliverToAddresseeOnlyIndicator { get; set; }
            public string DirectDeliveryOnlyIndicator { get; set; }
            /// <summary>
            /// COD and AccessPointCOD appear here at shipment level and again in
            /// PackageServiceOptions; no code in this model chooses between the two levels.
            /// </summary>
            public CODType COD { get; set; }
            public DeliveryConfirmationType DeliveryConfirmation { get; set; }
            public string ReturnOfDocumentIndicator { get; set; }
            public string UPScarbonneutralIndicator { get; set; }
            public string CertificateOfOriginIndicator { get; set; }
            public CodeDescriptionType ImportControl { get; set; }

        }
        /// <summary>
        /// Every rating option is a string indicator, and the class imposes no values on them.
        /// </summary>
        public class ShipmentRatingOptions
        {
            public string NegotiatedRatesIndicator { get; set; }
            public string FRSShipmentIndicator { get; set; }
            public string RateChartIndicator { get; set; }
            public string UserLevelDiscountIndicator { get; set; }
            public string TPFCNegotiatedRatesIndicator { get; set; }
        }

        /// <summary>
        /// Each package carries its own dimensions, dimensional and actual weight, commodity and
        /// options. Its Commodity also has a Dimensions member that is separate from the package's.
        /// </summary>
        public class Package
        {
            public CodeDescriptionType PackagingType { get; set; }
            public DimensionType Dimensions { get; set; }
            public WeightInfoType DimWeight { get; set; }
            public WeightInfoType PackageWeight { get; set; }
            public Commodity Commodity { get; set; }
            public PackageServiceOptions PackageServiceOptions { get; set; }
            public string AdditionalHandlingIndicator { get; set; }
        }
        public class Commodity
        {
            public string FreightClass { get; set; }
            public NMFC NMFC { get; set; }
            public DimensionType Dimensions { get; set; }
        }

        /// <summary>
        /// Unlike FreightRatingApiRequest.NMFCCommodity, both codes here are properties.
        /// </summary>
        public class NMFC
        {
            public string PrimeCode { get; set; }
            public string SubCode { get; set; }
        }

        public class PackageServiceOptions
        {
            public DeliveryConfirmationType DeliveryConfirmation { get; set; }
            public CurrencyMonetaryType AccessPointCOD { get; set; }
            public CODType COD { get; set; }
            public CurrencyMonetaryType DeclaredValue { get; set; }
            public CurrencyMonetaryType ShipperDeclaredValue { get; set; }
            public string ShipperReleaseIndicator { get; set; }
            public string ProactiveIndicator { get; set; }
            public string RefrigerationIndicator { get; set; }
            public string UPSPremiumCareIndicator { get; set; }
        }
    }
}
