/*
 * Maps the JSON body of a rating reply onto nested classes for Newtonsoft.Json to fill. Reading
 * starts at Root and goes through RateResponse to the Response status block and a list of
 * RatedShipment entries. Each shipment then branches into charges, freight data, per-package
 * detail and transit estimates. Every list property carries DorsaNorJsonConverter<T>, so that
 * converter, not Newtonsoft's default list handling, turns the property's JSON into a List<T>.
 * Amounts, weights, dates and indicators declared here are strings, so consumers must parse them
 * before doing arithmetic or comparisons.
 */
namespace DorsaNor.Models.Response
{
    using Newtonsoft.Json;
    using DorsaNor.Models.Common;
    using System.Collections.Generic;

    public class RatingApiResponse
    {
        /// <summary>
        /// This is the entry type handed to the deserializer. The lowercase rateResponse still
        /// matches a "RateResponse" key because Newtonsoft matches property names
        /// case-insensitively on read, but serializing this object writes the key as
        /// "rateResponse".
        /// </summary>
        public class Root
        {
            public RateResponse rateResponse { get; set; }
        }

        public class RateResponse
        {
            public Response Response { get; set; }

            /// <summary>
            /// Holds one entry per rated service. The converter attribute decides how this key's
            /// JSON becomes the list, so changing the attribute changes what shapes of reply can be
            /// read.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<RatedShipment>))]
            public List<RatedShipment> RatedShipment { get; set; }
        }

        public class Response
        {
            /// <summary>
            /// The status sits in a single CodeDescriptionType, while alerts and alert details are
            /// lists. A consumer checking success reads this field, not the alert lists.
            /// </summary>
            public CodeDescriptionType ResponseStatus { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Alert { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> AlertDetail { get; set; }

            public TransactionReference TransactionReference { get; set; }
        }

        /// <summary>
        /// This is a level string plus a list of code/value identifiers. The list is read through
        /// the same converter as the other collections.
        /// </summary>
        public class ElementLevelInformation
        {
            public string Level { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ElementIdentifier>))]
            public List<ElementIdentifier> ElementIdentifier { get; set; }
        }
        public class ElementIdentifier
        {
            public string Code { get; set; }
            public string Value { get; set; }
        }
        public class TransactionReference
        {
            public string CustomerContext { get; set; }
            public string TransactionIdentifier { get; set; }
        }

        /// <summary>
        /// Charges appear here at several levels, each as its own object: transportation, base
        /// service, service options, tax list, total, and total with taxes. Negotiated figures live
        /// apart in NegotiatedRateCharges, so published and negotiated totals can differ and must
        /// not be mixed.
        /// </summary>
        public class RatedShipment
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Disclaimer { get; set; }
            public CodeDescriptionType Service { get; set; }
            public string RateChart { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> RatedShipmentAlert { get; set; }

            public string BillableWeightCalculationMethod { get; set; }
            public string RatingMethod { get; set; }
            public BillingWeight BillingWeight { get; set; }
            public CurrencyMonetaryType TransportationCharges { get; set; }
            /// <summary>
            /// BaseServiceCharge and TotalChargesWithTaxes use TypeMonetaryType, while the other
            /// single charges use CurrencyMonetaryType, so code reading them handles two shapes.
            /// </summary>
            public TypeMonetaryType BaseServiceCharge { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedCharges>))]
            public List<ItemizedCharges> ItemizedCharges { get; set; }
            public FRSShipmentData FRSShipmentData { get; set; }
            public CurrencyMonetaryType ServiceOptionsCharges { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<TypeMonetaryType>))]
            public List<TypeMonetaryType> TaxCharges { get; set; }
            public CurrencyMonetaryType TotalCharges { get; set; }
            public TypeMonetaryType TotalChargesWithTaxes { get; set; }
            public NegotiatedRateCharges NegotiatedRateCharges { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<RatedPackage>))]
            public List<RatedPackage> RatedPackage { get; set; }
            public TimeInTransit TimeInTransit { get; set; }
            /// <summary>
            /// The date is kept as the raw string from the reply, and no parsing or format check
            /// happens here.
            /// </summary>
            public string ScheduledDeliveryDate { get; set; }
            public string RoarRatedIndicator { get; set; }
        }

        /// <summary>
        /// BillingWeight has the same shape as BillingWeightRP used by RatedPackage, but the two
        /// are distinct types. Moving a value between them means copying the fields.
        /// </summary>
        public class BillingWeight
        {
            public CodeDescriptionType UnitOfMeasurement { get; set; }
            public string Weight { get; set; }
        }
        /// <summary>
        /// This flat form of an itemized charge, with every field a string, is used only at
        /// shipment level here. NegotiatedRateCharges and RatedPackage use ItemizedChargeType
        /// instead.
        /// </summary>
        public class ItemizedCharges
        {
            public string Code { get; set; }
            public string Description { get; set; }
            public string CurrencyCode { get; set; }
            public string MonetaryValue { get; set; }
            public string SubType { get; set; }
        }
        public class FRSShipmentData
        {
            /// <summary>
            /// This charge breakdown belongs to freight rating and is separate from
            /// RatedShipment.TransportationCharges. A discount shows up as gross, discount amount,
            /// percentage and net.
            /// </summary>
            public TransportationChargesFRS TransportationCharges { get; set; }
            public FreightDensityRate FreightDensityRate { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<HandlingUnits>))]
            public List<HandlingUnits> HandlingUnits { get; set; }
        }

        public class TransportationChargesFRS
        {
            public CurrencyMonetaryType GrossCharge { get; set; }
            public CurrencyMonetaryType DiscountAmount { get; set; }
            /// <summary>
            /// The percentage is a string, so any check that gross minus discount equals net needs
            /// parsing first.
            /// </summary>
            public string DiscountPercentage { get; set; }
            public CurrencyMonetaryType NetCharge { get; set; }
        }
        public class FreightDensityRate
        {
            public string Density { get; set; }
            public string TotalCubicFeet { get; set; }
        }
        public class HandlingUnits
        {
            public string Quantity { get; set; }
            public CodeDescriptionType Type { get; set; }
            public Dimensions Dimensions { get; set; }
            public AdjustedHeight AdjustedHeight { get; set; }
        }
        /// <summary>
        /// Length, width and height are strings that share one UnitOfMeasurement, so all three must
        /// be read in that unit.
        /// </summary>
        public class Dimensions
        {
            public CodeDescriptionType UnitOfMeasurement { get; set; }
            public string Length { get; set; }
            public string Width { get; set; }
            public string Height { get; set; }
        }
        public class AdjustedHeight
        {
            public string Value { get; set; }
            public CodeDescriptionType UnitOfMeasurement { get; set; }
        }
        /// <summary>
        /// Total is singular here (TotalCharge) but plural on RatedShipment (TotalCharges), so code
        /// mapping one to the other must use the exact names.
        /// </summary>
        public class NegotiatedRateCharges
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<TypeMonetaryType>))]
            public List<TypeMonetaryType> TaxCharges { get; set; }
            public CurrencyMonetaryType TotalCharge { get; set; }
            public CurrencyMonetaryType TotalChargesWithTaxes { get; set; }
        }

        /// <summary>
        /// This is per-package detail inside a RatedShipment. Its charges are all
        /// CurrencyMonetaryType, and RateModifier is a list here.
        /// </summary>
        public class RatedPackage
        {
            public CurrencyMonetaryType BaseServiceCharge { get; set; }
            public CurrencyMonetaryType TransportationCharges { get; set; }
            public CurrencyMonetaryType ServiceOptionsCharges { get; set; }
            public CurrencyMonetaryType TotalCharges { get; set; }
            public string Weight { get; set; }
            public BillingWeightRP BillingWeight { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Accessorial { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }
            public NegotiatedCharges NegotiatedCharges { get; set; }
            public SimpleRate SimpleRate { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<RateModifier>))]
            public List<RateModifier> RateModifier { get; set; }
        }
        public class BillingWeightRP
        {
            public CodeDescriptionType UnitOfMeasurement { get; set; }
            public string Weight { get; set; }
        }
        public class NegotiatedCharges
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }
        }
        public class SimpleRate
        {
            public string Code { get; set; }
        }
        public class RateModifier
        {
            public string ModifierType { get; set; }
            public string ModifierDesc { get; set; }
            public string Amount { get; set; }
        }
        /// <summary>
        /// Transit data nests as TimeInTransit, then ServiceSummary, then EstimatedArrival. A null
        /// at any level leaves the deeper levels unreachable, so readers must check each step.
        /// </summary>
        public class TimeInTransit
        {
            public string PickupDate { get; set; }
            public string DocumentsOnlyIndicator { get; set; }
            public string PackageBillType { get; set; }
            public ServiceSummary ServiceSummary { get; set; }
            public string AutoDutyCode { get; set; }
            public string Disclaimer { get; set; }
        }
        public class ServiceSummary
        {
            public Services Service { get; set; }
            public string GuaranteedIndicator { get; set; }
            public string Disclaimer { get; set; }
            public EstimatedArrival EstimatedArrival { get; set; }
            public string SaturdayDelivery { get; set; }
            public string SaturdayDeliveryDisclaimer { get; set; }
            public string SundayDelivery { get; set; }
            public string SundayDeliveryDisclaimer { get; set; }
        }
        /// <summary>
        /// This holds only a description, unlike RatedShipment.Service, which is a
        /// CodeDescriptionType with a code.
        /// </summary>
        public class Services
        {
            public string Description { get; set; }
        }
        /// <summary>
        /// Day counts such as BusinessDaysInTransit and TotalTransitDays are strings here, whereas
        /// the timing reply stores similar counts as int.
        /// </summary>
        public class EstimatedArrival
        {
            public DateTimeType Arrival { get; set; }
            public string BusinessDaysInTransit { get; set; }
            public DateTimeType Pickup { get; set; }
            public string DayOfWeek { get; set; }
            public string CustomerCenterCutoff { get; set; }
            public string DelayCount { get; set; }
            public string HolidayCount { get; set; }
            public string RestDays { get; set; }
            public string TotalTransitDays { get; set; }
        }
    }
}
