/*
 * Models a request body whose Root wraps XAVRequest. XAVRequest holds request metadata, a regional
 * indicator, a maximum candidate list size and a list of AddressKeyFormat entries from
 * DorsaNor.Models.Common.
 */
using System.Collections.Generic;
using DorsaNor.Models.Common;

namespace DorsaNor.Models.Request
{
    public class XAVApiRequest
    {
        public class Root
        {
            public XAVRequest XAVRequest { get; set; }
        }

        public class XAVRequest
        {
            public Request Request { get; set; }
            public string RegionalRequestIndicator { get; set; }
            /// <summary>
            /// MaximumCandidateListSize is a string, so its numeric range is not checked here.
            /// </summary>
            public string MaximumCandidateListSize { get; set; }
            public List<AddressKeyFormat> AddressKeyFormat { get; set; }
        }

        public class Request
        {
            public string SubVersion { get; set; }
            public string RequestOption { get; set; }
            public TransactionReference TransactionReference { get; set; }
        }

        public class TransactionReference
        {
            public string CustomerContext { get; set; }
        }
    }
}
