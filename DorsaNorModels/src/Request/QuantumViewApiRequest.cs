/*
 * Models a subscription query body. Root wraps QuantumViewRequest, which combines request
 * metadata, a source code and version, any number of SubscriptionRequest entries and a Bookmark
 * string. Each subscription entry can be narrowed by a DateTimeRange and a list of file names, and
 * all values are plain text.
 */
using System;
using System.Collections.Generic;
using DorsaNor.Models.Common;

namespace DorsaNor.Models.Request
{
    public class QuantumViewApiRequest
    {
        public class Root
        {
            public QuantumViewRequest QuantumViewRequest { get; set; }

        }
        public class QuantumViewRequest
        {
            public Request Request { get; set; }
            public RequestSource RequestSource { get; set; }
            public List<SubscriptionRequest> SubscriptionRequest { get; set; }
            /// <summary>
            /// Bookmark is passed through unchanged; this class neither produces it nor checks it.
            /// </summary>
            public string Bookmark { get; set; }
        }
        public class Request
        {
            public TransactionReference TransactionReference { get; set; }
            public string RequestAction { get; set; }
            public string RequestOption { get; set; }
        }
        public class TransactionReference
        {
            public string CustomerContext { get; set; }
            public string XpciVersion { get; set; }
        }
        public class RequestSource
        {
            public string Code { get; set; }
            public string Version { get; set; }
        }
        public class SubscriptionRequest
        {
            public string Name { get; set; }
            public DateTimeRange DateTimeRange { get; set; }
            public List<string> FileName { get; set; }
        }
        public class DateTimeRange
        {
            /// <summary>
            /// Begin and end times are strings, so their format and their order relative to each
            /// other are left to the caller.
            /// </summary>
            public string BeginDateTime { get; set; }
            public string EndDateTime { get; set; }
        }

    }
}
