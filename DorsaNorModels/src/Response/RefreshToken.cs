/*
 * Holds the fields of a refresh-token reply, all as strings under snake_case names.
 */
namespace DorsaNor.Models.Response
{
    public class RefreshToken
    {
        public class RefreshTokenResponse
        {
            public string refresh_token_expires_in { get; set; }
            public string refresh_token_status { get; set; }
            public string token_type { get; set; }
            public string issued_at { get; set; }
            public string client_id { get; set; }
            public string access_token { get; set; }
            public string refresh_token { get; set; }
            public string refresh_token_issued_at { get; set; }
            /// <summary>
            /// expires_in and the issued-at fields are strings, so computing an expiry needs
            /// parsing first.
            /// </summary>
            public string expires_in { get; set; }
            public string status { get; set; }
        }
    }
}
