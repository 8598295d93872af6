/*
 * Binds a freight rating response body to classes. Fields that may arrive as either a single
 * object or an array use DorsaNorJsonConverter so they bind as lists. Classes suffixed AR are
 * separate types for alternate rates, and they use JsonProperty to read the same JSON names under
 * different C# property names.
 */
using Newtonsoft.Json;
using DorsaNor.Models.Common;
using System;
using System.Collections.Generic;

namespace DorsaNor.Models.Response
{
    public class FreightRatingApiResponse
    {
        public class Root
        {
            /// <summary>
            /// The property name matches the top-level JSON member, so deserialize into Root.
            /// </summary>
            public FreightRateResponse FreightRateResponse { get; set; }
        }

        public class FreightRateResponse
        {
            public Response Response { get; set; }

            /// <summary>
            /// A single rate object becomes a one-element list.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<Rate>))]
            public List<Rate> Rate { get; set; }

            public FreightDensityRate FreightDensityRate { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<Commodity>))]
            public List<Commodity> Commodity { get; set; }

            public CurrencyMonetaryType TotalShipmentCharge { get; set; }

            public BillableShipmentWeight BillableShipmentWeight { get; set; }

            public ValueUnitType DimensionalWeight { get; set; }

            public CodeDescriptionType Service { get; set; }

            /// <summary>
            /// Bound as a raw string, with no conversion.
            /// </summary>
            public string GuaranteedIndicator { get; set; }

            public string MinimumChargeAppliedIndicator { get; set; }

            /// <summary>
            /// Each alternate-rate entry is bound with the AR types below.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<AlternateRatesResponse>))]
            public List<AlternateRatesResponse> AlternateRatesResponse { get; set; }

            public TimeInTransit TimeInTransit { get; set; }

            public HandlingUnits HandlingUnits { get; set; }

            public string QuoteNumber { get; set; }
        }

        /// <summary>
        /// Classes named Response and TransactionReference also exist in XAVApiResponse; the outer
        /// classes keep them distinct.
        /// </summary>
        public class Response
        {
            public CodeDescriptionType ResponseStatus { get; set; }

            /// <summary>
            /// Alerts are a list here, and a lone alert is wrapped by the converter.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Alert { get; set; }

            public TransactionReference TransactionReference { get; set; }
        }

        public class TransactionReference
        {
            public string CustomerContext { get; set; }

            public string TransactionIdentifier { get; set; }
        }

        public class Rate
        {
            public CodeDescriptionType Type { get; set; }

            public Factor Factor { get; set; }
        }

        public class Factor
        {
            public string Value { get; set; }

            public CodeDescriptionType UnitOfMeasurement { get; set; }
        }

        public class FreightDensityRate
        {
            public string Density { get; set; }

            public string TotalCubicFeet { get; set; }
        }

        public class Commodity
        {
            public string CommodityID { get; set; }

            public string Description { get; set; }

            public ValueUnitType Weight { get; set; }

            public ValueUnitType AdjustedWeight { get; set; }
        }

        public class BillableShipmentWeight
        {
            public string Value { get; set; }

            /// <summary>
            /// JsonProperty maps the JSON name UnitOfMeasurement to this differently named
            /// property; without it, the value would not bind.
            /// </summary>
            [JsonProperty("UnitOfMeasurement")]
            public CodeDescriptionType UnitOfMeasurementBSW { get; set; }
        }

        public class AlternateRatesResponse
        {
            public CodeDescriptionType AlternateRateType { get; set; }

            /// <summary>
            /// The JSON member is Rate, but it binds to RateAR items, which add SubTypeCode beyond
            /// what Rate has.
            /// </summary>
            [JsonProperty("Rate")]
            [JsonConverter(typeof(DorsaNorJsonConverter<RateAR>))]
            public List<RateAR> RateAR { get; set; }

            [JsonProperty("FreightDensityRate")]
            public FreightDensityRateAR FreightDensityRateAR { get; set; }

            [JsonProperty("BillableShipmentWeight")]
            public BillableShipmentWeightAR BillableShipmentWeightAR { get; set; }

            [JsonProperty("TimeInTransit")]
            public TimeInTransitAR TimeInTransitAR { get; set; }
        }

        public class RateAR
        {
            /// <summary>
            /// Same JSON shape as Type and Factor in Rate, under renamed properties.
            /// </summary>
            [JsonProperty("Type")]
            public CodeDescriptionType TypeAR { get; set; }

            public string SubTypeCode { get; set; }

            [JsonProperty("Factor")]
            public Factor FactorAR { get; set; }
        }

        /// <summary>
        /// Same fields as FreightDensityRate, kept as a separate type for alternate rates.
        /// </summary>
        public class FreightDensityRateAR
        {
            public string Density { get; set; }

            public string TotalCubicFeet { get; set; }
        }

        public class BillableShipmentWeightAR
        {
            public string Value { get; set; }

            /// <summary>
            /// Renamed in the same way as UnitOfMeasurementBSW in BillableShipmentWeight.
            /// </summary>
            [JsonProperty("UnitOfMeasurement")]
            public CodeDescriptionType UnitOfMeasurementBSAR { get; set; }
        }

        public class TimeInTransitAR
        {
            public string DaysInTransit { get; set; }
        }

        public class TimeInTransit
        {
            public string DaysInTransit { get; set; }
        }

        public class HandlingUnits
        {
            /// <summary>
            /// Bound as a string; no numeric conversion happens here.
            /// </summary>
            public string Quantity { get; set; }

            public CodeDescriptionType Type { get; set; }

            public Dimensions Dimensions { get; set; }

            public AdjustedHeight AdjustedHeight { get; set; }
        }

        public class Dimensions
        {
            public CodeDescriptionType UnitOfMeasurement { get; set; }

            /// <summary>
            /// Length, Width and Height are strings, so any numeric check is left to the caller.
            /// </summary>
            public string Length { get; set; }

            public string Width { get; set; }

            public string Height { get; set; }
        }

        public class AdjustedHeight
        {
            public string Value { get; set; }

            public CodeDescriptionType UnitOfMeasurement { get; set; }
        }
    }
}
