/*
 * Describes the body of a freight rate request as a tree of nested classes with no logic. Root
 * holds one FreightRateRequest. Its properties branch into sender and receiver details, payment,
 * handling units, commodities, service options and flags. A caller fills the tree; when it is
 * serialized, each property name is by default the key of its value. Almost every scalar is a
 * string, so quantities, weights, dimensions and indicator flags go out as whatever text the
 * caller sets. Shared shapes such as CodeDescriptionType, Address and CurrencyMonetaryType come
 * from DorsaNor.Models.Common.
 */
using System;
using System.Collections.Generic;
using DorsaNor.Models.Common;

namespace DorsaNor.Models.Request
{
    public class FreightRatingApiRequest
    {
        /// <summary>
        /// Outer wrapper with a single member, so the serialized body nests everything under a
        /// FreightRateRequest key.
        /// </summary>
        public class Root
        {
            public FreightRateRequest FreightRateRequest { get; set; }
        }
        /// <summary>
        /// Top level of the rate request. HandlingUnitOne, HandlingUnitTwo, HandlingUnits and
        /// HandlingUnitWeight are independent properties, and no code keeps them consistent with
        /// one another, so a caller that sets several must make them agree itself.
        /// </summary>
        public class FreightRateRequest
        {
            public Request Request { get; set; }
            public ShipInfo ShipFrom { get; set; }
            public ShipInfo ShipTo { get; set; }
            public PaymentInformation PaymentInformation { get; set; }
            public CodeDescriptionType Service { get; set; }
            public HandlingUnitOne HandlingUnitOne { get; set; }
            public HandlingUnitTwo HandlingUnitTwo { get; set; }
            /// <summary>
            /// Commodity and HandlingUnits are lists, and a serializer writes a null list
            /// differently from an empty one, so assign them deliberately.
            /// </summary>
            public List<Commodity> Commodity { get; set; }
            public ShipmentServiceOptions ShipmentServiceOptions { get; set; }
            public PickupRequest PickupRequest { get; set; }
            public CodeDescriptionType AlternateRateOptions { get; set; }
            public GFPOptions GFPOptions { get; set; }
            public HandlingUnitWeight HandlingUnitWeight { get; set; }
            /// <summary>
            /// The Indicator properties are strings rather than bools, so this class does not
            /// restrict what text they hold; the value sent is exactly what the caller assigns.
            /// </summary>
            public string AdjustedWeightIndicator { get; set; }
            public string TimeInTransitIndicator { get; set; }
            public List<HandlingUnits> HandlingUnits { get; set; }
            public string AdjustedHeightIndicator { get; set; }
            public string DensityEligibleIndicator { get; set; }
            public string QuoteNumberIndicator { get; set; }
        }
        /// <summary>
        /// Nested types are scoped to their outer class. This Request and TransactionReference
        /// belong to FreightRatingApiRequest only, and the same names in the other request models
        /// are separate types that cannot be assigned to each other.
        /// </summary>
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

        /// <summary>
        /// Payer reuses the Shipper shape, which, unlike ShipInfo, also has ShipperNumber.
        /// </summary>
        public class PaymentInformation
        {
            public Shipper Payer { get; set; }
            public CodeDescriptionType ShipmentBillingOption { get; set; }
        }

        /// <summary>
        /// HandlingUnitOne and HandlingUnitTwo have identical members but are distinct types, so a
        /// value of one cannot be placed in the other's property.
        /// </summary>
        public class HandlingUnitOne
        {
            public string Quantity { get; set; }
            public CodeDescriptionType Type { get; set; }
        }

        public class HandlingUnitTwo
        {
            public string Quantity { get; set; }
            public CodeDescriptionType Type { get; set; }
        }
        public class Commodity
        {
            public string CommodityID { get; set; }
            public string Description { get; set; }
            public Weight Weight { get; set; }
            public AdjustedWeight AdjustedWeight { get; set; }
            public Dimensions Dimensions { get; set; }
            public string NumberOfPieces { get; set; }
            public CodeDescriptionType PackagingType { get; set; }
            public string DangerousGoodsIndicator { get; set; }
            public CurrencyMonetaryType CommodityValue { get; set; }
            public string FreightClass { get; set; }
            public string NMFCCommodityCode { get; set; }
            public NMFCCommodity NMFCCommodity { get; set; }
        }
        public class Weight
        {
            /// <summary>
            /// UnitOfMeasurement is a public field while Value is a property; Json.NET, for one,
            /// serializes public fields by default, so both would be written.
            /// </summary>
            public CodeDescriptionType UnitOfMeasurement;
            public string Value { get; set; }
        }

        /// <summary>
        /// Same members as Weight but a separate type, so the two cannot be swapped without copying
        /// values across.
        /// </summary>
        public class AdjustedWeight
        {
            public CodeDescriptionType UnitOfMeasurement;
            public string Value { get; set; }
        }
        public class NMFCCommodity
        {
            /// <summary>
            /// PrimeCode is a field and SubCode a property; both are held as text and written as
            /// given.
            /// </summary>
            public string PrimeCode;
            public string SubCode { get; set; }
        }
        public class Shipper
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public string ShipperNumber { get; set; }
            public Address Address { get; set; }
        }

        public class ShipInfo
        {
            public string Name { get; set; }
            public string AttentionName { get; set; }
            public Address Address { get; set; }
        }

        /// <summary>
        /// Length, Width and Height are strings, so no numeric check or unit conversion happens
        /// here; the unit comes only from UnitOfMeasurement.
        /// </summary>
        public class Dimensions
        {
            public CodeDescriptionType UnitOfMeasurement;
            public string Length { get; set; }
            public string Width { get; set; }
            public string Height { get; set; }
        }
        /// <summary>
        /// Optional services are grouped under one parent, but none of them is checked against the
        /// others, and leaving one null does not affect the rest.
        /// </summary>
        public class ShipmentServiceOptions
        {
            public PickupOptions PickupOptions { get; set; }
            public DeliveryOptions DeliveryOptions { get; set; }
            public COD COD { get; set; }
            public DangerousGoods DangerousGoods { get; set; }
            public SortingAndSegregating SortingAndSegregating { get; set; }
            public CurrencyMonetaryType ExcessDeclaredValue { get; set; }
            public HandlingCharge HandlingCharge { get; set; }
            public string FreezableProtectionIndicator { get; set; }
            public string ExtremeLengthIndicator { get; set; }
            public string LinearFeet { get; set; }
            public AdjustedHeight AdjustedHeight { get; set; }
        }

        public class PickupOptions
        {
            public string HolidayPickupIndicator { get; set; }
            public string InsidePickupIndicator { get; set; }
            public string ResidentialPickupIndicator { get; set; }
            public string WeekendPickupIndicator { get; set; }
            public string LiftGateRequiredIndicator { get; set; }
            public string LimitedAccessPickupIndicator { get; set; }
        }

        public class DeliveryOptions
        {
            public string CallBeforeDeliveryIndicator { get; set; }
            public string HolidayDeliveryIndicator { get; set; }
            public string InsideDeliveryIndicator { get; set; }
            public string ResidentialDeliveryIndicator { get; set; }
            public string WeekendDeliveryIndicator { get; set; }
            public string LiftGateRequiredIndicator { get; set; }
            public string LimitedAccessDeliveryIndicator { get; set; }
        }


        /// <summary>
        /// RemitTo reuses ShipInfo, the same shape as ShipFrom and ShipTo.
        /// </summary>
        public class COD
        {
            public CurrencyMonetaryType CODValue { get; set; }
            public CodeDescriptionType CODPaymentMethod { get; set; }
            public CodeDescriptionType CODBillingOption { get; set; }
            public ShipInfo RemitTo { get; set; }
        }

        public class DangerousGoods
        {
            public string Name { get; set; }
            public Phone Phone { get; set; }
            public CodeDescriptionType TransportationMode { get; set; }

        }

        public class Phone
        {
            public string Number { get; set; }
            public string Extension { get; set; }
        }

        public class SortingAndSegregating
        {
            public string Quantity { get; set; }
        }

        public class HandlingCharge
        {
            public string Percentage { get; set; }
            public CurrencyMonetaryType Amount { get; set; }
        }
        public class AdjustedHeight
        {
            public string Value { get; set; }
            public CodeDescriptionType UnitOfMeasurement { get; set; }
        }

        public class PickupRequest
        {
            public string PickupDate { get; set; }
            public string AdditionalComments { get; set; }
        }

        public class GFPOptions
        {
            /// <summary>
            /// The property name is used as written for its default serialized key, so renaming it
            /// changes the body that is sent.
            /// </summary>
            public string GPFAccesorialRateIndicator { get; set; }
            public OnCallInformation OnCallInformation { get; set; }
        }

        public class OnCallInformation
        {
            public string OnCallPickupIndicator { get; set; }
        }
        public class HandlingUnitWeight
        {
            public string Value { get; set; }
            public CodeDescriptionType UnitOfMeasurement { get; set; }
        }
        /// <summary>
        /// Each entry pairs a quantity and type with its own DimensionsHU, which has the same
        /// members as Dimensions but is a separate type.
        /// </summary>
        public class HandlingUnits
        {
            public string Quantity { get; set; }
            public CodeDescriptionType Type { get; set; }
            public DimensionsHU Dimensions { get; set; }
        }

        public class DimensionsHU
        {
            public CodeDescriptionType UnitOfMeasurement;
            public string Length { get; set; }
            public string Width { get; set; }
            public string Height { get; set; }
        }
    }
}
