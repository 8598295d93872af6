/*
 * Holds one stored OAuth token record: the access and refresh tokens, each with its status, issue
 * and expiry values.
 */
namespace DorsaNor.Models.Response
{
    /// <summary>
    /// With no access modifier, the class is internal to its assembly.
    /// </summary>
    class OAuthDBResponse
    {
        public int id { get; set; }

        public string obviRixProfileId { get; set; }

        public string clientId { get; set; }

        public string tokenType { get; set; }

        public string accessToken { get; set; }
        
        public string status { get; set; }

        public ulong issuedAt { get; set; }

        public ulong expiresIn { get; set; }

        public string refreshToken { get; set; }

        public string refreshTokenStatus { get; set; }

        public ulong refreshTokenIssuedAt { get; set; }

        public ulong refreshTokenExpiresIn { get; set; }
    }
}
