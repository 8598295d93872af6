// Stand-in for the back end, which can't be had here: signs in with Basic credentials and keeps
// one OAuth record per profile, in the shapes UpsOAuth sends and reads. Not the real service.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace StandIn
{
    public partial class StandInServer
    {
        private readonly string account;
        private readonly HashSet<string> sessions = new HashSet<string>();
        private readonly Dictionary<string, JObject> records = new Dictionary<string, JObject>();
        private int lastRecordId;

        private static readonly string[] numericFields = { "issuedAt", "expiresIn", "refreshTokenIssuedAt", "refreshTokenExpiresIn" };
        private static readonly string[] textFields = { "clientId", "tokenType", "accessToken", "status", "refreshToken", "refreshTokenStatus" };

        /// <summary>
        /// Gives the profile a record whose access token has already expired and whose refresh
        /// token the carrier side accepts, so that the first use of it goes through a refresh.
        /// </summary>
        public void Seed(string profileId)
        {
            lock (gate)
            {
                string clientId = NewToken();
                string refreshToken = NewToken();
                refreshTokens[refreshToken] = clientId;

                ulong now = NowInEpochMillisec();
                records[profileId] = new JObject
                {
                    ["id"] = ++lastRecordId,
                    ["obviRixProfileId"] = profileId,
                    ["clientId"] = clientId,
                    ["tokenType"] = "Bearer",
                    ["accessToken"] = NewToken(),
                    ["status"] = "approved",
                    ["issuedAt"] = now - 2 * 3600 * 1000,
                    ["expiresIn"] = 3600,
                    ["refreshToken"] = refreshToken,
                    ["refreshTokenStatus"] = "approved",
                    ["refreshTokenIssuedAt"] = now - 2 * 3600 * 1000,
                    ["refreshTokenExpiresIn"] = RefreshTokenLifetime,
                };
            }
        }

        private (int, object) BackEnd(HttpListenerRequest request, string path)
        {
            if (request.HttpMethod == "GET" && path == "/api/UserInfo/Login")
            {
                return Login(request);
            }

            if (!sessions.Contains(BearerToken(request)))
            {
                return Error(401, "401", "Sign in first.");
            }

            if (request.HttpMethod == "GET" && path == "/api/UpsAuthorization/Get")
            {
                string profileId = request.QueryString["obviRixId"] ?? "";
                return records.TryGetValue(profileId, out JObject record) ? (200, record.ToString()) : Error(404, "404", "No record for this profile.");
            }
            if (request.HttpMethod == "POST" && path == "/api/UpsAuthorization/Delete")
            {
                records.Remove(request.QueryString["obviRixId"] ?? "");
                return (200, null);
            }
            if (request.HttpMethod == "POST" && path == "/api/UpsAuthorization/Add")
            {
                return Add(request);
            }
            return Error(404, "404", "No such path.");
        }

        /// <summary>
        /// Needs Basic credentials and an X-Dsg-AppId of the form id;1;hash. Answers a new session
        /// token as a JSON string.
        /// </summary>
        private (int, object) Login(HttpListenerRequest request)
        {
            string authorization = request.Headers["Authorization"] ?? "";
            string[] appId = (request.Headers["X-Dsg-AppId"] ?? "").Split(';');
            string credentials = "";
            if (authorization.StartsWith("Basic "))
            {
                try
                {
                    credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)));
                }
                catch (FormatException)
                {
                }
            }

            bool signedIn = credentials.IndexOf(':') > 0 && (account == null || credentials == account);
            bool appKnown = appId.Length == 3 && appId[0] != "" && appId[1] == "1" && appId[2] != "";
            if (!signedIn || !appKnown)
            {
                return Error(401, "401", "Sign-in refused.");
            }

            string session = NewToken();
            sessions.Add(session);
            return (200, "\"" + session + "\"");
        }

        /// <summary>
        /// Stores a record from the query values that UpsOAuth.SaveOAuthToDb sends.
        /// </summary>
        private (int, object) Add(HttpListenerRequest request)
        {
            string profileId = request.QueryString["obviRixProfileId"];
            if (string.IsNullOrEmpty(profileId))
            {
                return Error(400, "400", "obviRixProfileId is required.");
            }

            JObject record = new JObject { ["id"] = ++lastRecordId, ["obviRixProfileId"] = profileId };
            foreach (string field in textFields)
            {
                record[field] = request.QueryString[field] ?? "";
            }
            foreach (string field in numericFields)
            {
                if (!ulong.TryParse(request.QueryString[field], out ulong value))
                {
                    return Error(400, "400", field + " must be a whole number.");
                }
                record[field] = value;
            }

            records[profileId] = record;
            return (200, null);
        }

        private static string BearerToken(HttpListenerRequest request)
        {
            string authorization = request.Headers["Authorization"] ?? "";
            return authorization.StartsWith("Bearer ") ? authorization.Substring(7) : "";
        }
    }
}
