/*
 * Binds an error response body: a response object whose errors field may arrive as one error or as
 * an array, each error holding a code and a message.
 */
using Newtonsoft.Json;
using DorsaNor.Models.Common;
using System.Collections.Generic;

namespace DorsaNor.Models.Response
{
    public class ErrorApiResponse
    {
        public class Root
        {
            public ErrorResponse response { get; set; }
        }

        public class ErrorResponse
        {
            [JsonConverter(typeof(DorsaNorJsonConverter<Error>))]
            public List<Error> errors { get; set; }
        }

        public class Error
        {
            public string code { get; set; }

            public string message { get; set; }
        }
    }
}
