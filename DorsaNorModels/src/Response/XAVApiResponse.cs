/*
 * Binds an address validation response: indicator strings for valid, ambiguous or no candidates,
 * an address classification, and candidates that each carry address entries. Candidate and
 * AddressKeyFormat go through DorsaNorJsonConverter, so a lone object binds as a one-element list.
 */
using Newtonsoft.Json;
using DorsaNor.Models.Common;
using System.Collections.Generic;

namespace DorsaNor.Models.Response
{
    public class XAVApiResponse
    {
        public class Root
        {
            public XAVResponse XAVResponse { get; set; }
        }

        public class XAVResponse
        {
            public Response Response { get; set; }
            /// <summary>
            /// The indicators are raw strings, with no bool conversion applied.
            /// </summary>
            public string ValidAddressIndicator { get; set; }
            public string AmbiguousAddressIndicator { get; set; }
            public string NoCandidatesIndicator { get; set; }
            public CodeDescriptionType AddressClassification { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<Candidate>))]
            public List<Candidate> Candidate { get; set; }
        }

        public class Response
        {
            public CodeDescriptionType ResponseStatus { get; set; }
            /// <summary>
            /// Alert binds a single object here, not a list as in FreightRatingApiResponse, so a
            /// JSON array would not deserialize into it.
            /// </summary>
            public CodeDescriptionType Alert { get; set; }
            public TransactionReference TransactionReference { get; set; }
        }

        public class TransactionReference
        {
            public string CustomerContext { get; set; }
            public string TransactionIdentifier { get; set; }
        }

        public class Candidate
        {
            public CodeDescriptionType AddressClassification { get; set; }

            [JsonConverter(typeof(DorsaNorJsonConverter<AddressKeyFormat>))]
            public List<AddressKeyFormat> AddressKeyFormat { get; set; }
        }
    }
    }
