/*
 * Maps the JSON body of a shipment-creation reply onto nested classes for Newtonsoft.Json to fill.
 * Reading starts at Root and passes through ShipmentResponse to the status Response and to
 * ShipmentResults. ShipmentResults carries shipment-level charges, freight data, identifiers,
 * document images or URLs, and a PackageResults list with each package's tracking number, label
 * and charges. Every list property is read through DorsaNorJsonConverter<T>. Several nested types
 * share names with those in RatingApiResponse but are separate types that cannot be assigned
 * across.
 */
namespace DorsaNor.Models.Response
{
    using Newtonsoft.Json;
    using DorsaNor.Models.Common;
    using System.Collections.Generic;

    public class ShipmentApiResponse
    {
        public class Root
        {
            public ShipmentResponse ShipmentResponse { get; set; }
        }

        public class ShipmentResponse
        {
            public Response Response { get; set; }
            public ShipmentResults ShipmentResults { get; set; }
        }


        /// <summary>
        /// Unlike the rating reply's Response, this has no AlertDetail list.
        /// </summary>
        public class Response
        {
            public CodeDescriptionType ResponseStatus { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Alert { get; set; }
            public TransactionReference TransactionReference { get; set; }
        }
        public class TransactionReference
        {
            public string CustomerContext { get; set; }
            public string TransactionIdentifier { get; set; }
        }
        public class ShipmentResults
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Disclaimer { get; set; }
            /// <summary>
            /// Published charges sit in ShipmentCharges, and negotiated ones sit separately in
            /// NegotiatedRateCharges.
            /// </summary>
            public ShipmentCharges ShipmentCharges { get; set; }
            public NegotiatedRateCharges NegotiatedRateCharges { get; set; }
            public FRSShipmentData FRSShipmentData { get; set; }
            public string RatingMethod { get; set; }
            public string BillableWeightCalculationMethod { get; set; }
            /// <summary>
            /// The billing weight uses the shared WeightInfoType, not a local class like the rating
            /// reply's BillingWeight.
            /// </summary>
            public WeightInfoType BillingWeight { get; set; }
            public string ShipmentIdentificationNumber { get; set; }
            public string MIDualReturnShipmentKey { get; set; }
            /// <summary>
            /// The image is kept as the raw string received, and nothing here decodes it.
            /// </summary>
            public string BarCodeImage { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<PackageResults>))]
            public List<PackageResults> PackageResults { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ImageType>))]
            public List<ImageType> ControlLogReceipt { get; set; }
            public FormType Form { get; set; }
            public CODTurnInPage CODTurnInPage { get; set; }
            public HighValueReport HighValueReport { get; set; }
            /// <summary>
            /// Labels and receipts may come as URLs in these strings as well as inline images
            /// elsewhere. None of the strings is checked or fetched here.
            /// </summary>
            public string LabelURL { get; set; }
            public string LocalLanguageLabelURL { get; set; }
            public string ReceiptURL { get; set; }
            public string LocalLanguageReceiptURL { get; set; }

            /// <summary>
            /// Each list entry is one string, read through the converter like the other lists.
            /// </summary>
            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> DGPaperImage { get; set; }
            public string MasterCartonID { get; set; }
            public string RoarRatedIndicator { get; set; }
        }
        public class ShipmentCharges
        {
            public string RateChart { get; set; }
            public CurrencyMonetaryType BaseServiceCharge { get; set; }
            public CurrencyMonetaryType TransportationCharges { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }
            public CurrencyMonetaryType ServiceOptionsCharges { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<TypeMonetaryType>))]
            public List<TypeMonetaryType> TaxCharges { get; set; }
            public CurrencyMonetaryType TotalCharges { get; set; }
            public CurrencyMonetaryType TotalChargesWithTaxes { get; set; }
        }
        public class NegotiatedRateCharges
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<TypeMonetaryType>))]
            public List<TypeMonetaryType> TaxCharges { get; set; }
            public CurrencyMonetaryType TotalCharge { get; set; }
            public CurrencyMonetaryType TotalChargesWithTaxes { get; set; }
        }
        public class FRSShipmentData
        {
            public TransportationChargesFRS TransportationCharges { get; set; }
            public FreightDensityRate FreightDensityRate { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<HandlingUnits>))]
            public List<HandlingUnits> HandlingUnits { get; set; }
        }

        public class TransportationChargesFRS
        {
            public CurrencyMonetaryType GrossCharge { get; set; }
            public CurrencyMonetaryType DiscountAmount { get; set; }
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
            /// <summary>
            /// HandlingUnits here uses the shared DimensionType and ValueUnitType, while the rating
            /// reply uses its own Dimensions and AdjustedHeight classes.
            /// </summary>
            public DimensionType Dimensions { get; set; }
            public ValueUnitType AdjustedHeight { get; set; }
        }
        /// <summary>
        /// This is per-package output. RateModifier is a single object here, while
        /// RatingApiResponse.RatedPackage holds a list.
        /// </summary>
        public class PackageResults
        {
            public string TrackingNumber { get; set; }
            public RateModifier RateModifier { get; set; }
            public CurrencyMonetaryType BaseServiceCharge { get; set; }
            public CurrencyMonetaryType ServiceOptionsCharges { get; set; }
            public ShippingLabel ShippingLabel { get; set; }
            public ImageType ShippingReceipt { get; set; }
            public string USPSPICNumber { get; set; }
            public string CN22Number { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Accessorial { get; set; }
            public SimpleRate SimpleRate { get; set; }
            public FormType Form { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }
            public NegotiatedCharges NegotiatedCharges { get; set; }


        }
        public class RateModifier
        {
            public string ModifierType { get; set; }
            public string ModifierDesc { get; set; }
            public string Amount { get; set; }
        }
        /// <summary>
        /// The label image can arrive whole in GraphicImage or split across GraphicImagePart
        /// entries. No joining or decoding happens in this class.
        /// </summary>
        public class ShippingLabel
        {
            public CodeDescriptionType ImageFormat { get; set; }
            public string GraphicImage { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<string>))]
            public List<string> GraphicImagePart { get; set; }
            public string InternationalSignatureGraphicImage { get; set; }
            public string HTMLImage { get; set; }
            public string PDF417 { get; set; }
        }
        public class SimpleRate
        {
            public string Code { get; set; }
        }
        /// <summary>
        /// CODTurnInPage and HighValueReport each wrap a single ImageType, so readers reach the
        /// image through .Image.
        /// </summary>
        public class CODTurnInPage
        {
            public ImageType Image { get; set; }
        }
        public class HighValueReport
        {
            public ImageType Image { get; set; }
        }
        public class NegotiatedCharges
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<ItemizedChargeType>))]
            public List<ItemizedChargeType> ItemizedCharges { get; set; }
        }

    }
}
