/*
 * Models the JSON body of a void reply. Root wraps VoidShipmentResponse, which holds a Response
 * status part, a SummaryResult and per-package results. PackageLevelResult and Alert are read
 * through DorsaNorJsonConverter instead of the default list reader.
 */
using System.Collections.Generic;
using DorsaNor.Models.Common;
using Newtonsoft.Json;

namespace DorsaNor.Models.Response
{
    public class VoidApiResponse
    {

        public class Root
        {
            public VoidShipmentResponse VoidShipmentResponse { get; set; }
        }

        public class VoidShipmentResponse
        {
            public Response Response { get; set; }
            public SummaryResult SummaryResult { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<PackageLevelResult>))]
            public List<PackageLevelResult> PackageLevelResult { get; set; }

        }

        public class Response
        {
            public CodeDescriptionType ResponseStatus { get; set; }
            [JsonConverter(typeof(DorsaNorJsonConverter<CodeDescriptionType>))]
            public List<CodeDescriptionType> Alert { get; set; }
            public TransactionReference TransactionReference { get; set; }
        }

        /// <summary>
        /// This TransactionReference adds TransactionIdentifier to the CustomerContext seen in the
        /// request models, and it is its own nested type.
        /// </summary>
        public class TransactionReference
        {
            public string CustomerContext { get; set; }
            public string TransactionIdentifier { get; set; }
        }

        public class SummaryResult
        {
            public CodeDescriptionType Status { get; set; }
        }

        /// <summary>
        /// Each entry pairs a tracking number with its own status, separate from the overall
        /// SummaryResult status.
        /// </summary>
        public class PackageLevelResult
        {
            public string TrackingNumber { get; set; }
            public CodeDescriptionType Status { get; set; }
        }
    }
}
