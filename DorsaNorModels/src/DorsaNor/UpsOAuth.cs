/*
 * Obtains and keeps an OAuth access token for one profile, holding a copy in a local token store
 * reached through UpsTokenInfo and another in a backend database reached over REST. Every backend
 * request first fetches a bearer token from a login endpoint through GetAuthorizationToken, which
 * signs the request with credentials decoded at construction. GetAccessTokenFromRegistry compares
 * the local and database copies and copies the newer one locally. It then calls
 * RefreshTokenIfExpired, which asks UpsApi for a new token when needed and writes it to both
 * stores through SaveOAuthToRegistry and SaveOAuthToDb. Each REST result overwrites the single
 * shared m_lastCallInfo, so GetLastUpsOAuthCallInfo reports only the most recent call.
 */
using Newtonsoft.Json;
using DorsaNor.Models;
using DorsaNor.Models.Response;
using static DorsaNor.Models.Response.RefreshToken;
using RestSharp;
using System;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;

namespace DorsaNor
{
	public class UpsOAuth
	{
		/// <summary>
		/// Each buffer is one byte longer than its length constant, and GetEncryptedValue copies
		/// only the first len bytes, so the final byte is never read.
		/// </summary>
		private static readonly byte[] dsgUserName_ = new byte[DSG_USER_LEN + 1];
		private static readonly byte[] dsgPassword_ = new byte[DSG_PWD_LEN + 1];
		private static readonly byte[] dsgAppId_ = new byte[DSG_APP_ID_LEN + 1];
		private static readonly byte[] dsgAppSecret_ = new byte[DSG_APP_SECRET_LEN + 1];

		/// <summary>
		/// These lengths set both the buffer sizes above and the exact length of each decoded
		/// credential string.
		/// </summary>
		private const int DSG_USER_LEN = 24;
		private const int DSG_PWD_LEN = 18;
		private const int DSG_APP_ID_LEN = 36;
		private const int DSG_APP_SECRET_LEN = 36;

		private const string prodServer = "https://www.vendor-portal.example";
		private const string devServer = "https://dev.vendor-portal.example";

		/// <summary>
		/// Paired key names for the two JSON shapes; the *_UPS names also serve as keys into the
		/// local token store through GetTokenData and SetTokenData.
		/// </summary>
		private const string OAUTH_UPS_ACCOUNT_UPS = "shipperNumber";
		private const string OAUTH_UPS_ACCOUNT_DBS = "obviRixProfileId";

		private const string OAUTH_CLIENT_ID_UPS = "client_id";
		private const string OAUTH_CLIENT_ID_DBS = "clientId";

		private const string OAUTH_TOKEN_TYPE_UPS		= "token_type";
		private const string OAUTH_TOKEN_TYPE_DBS		= "tokenType";

		private const string OAUTH_ACCESS_TOKEN_UPS	= "access_token";
		private const string OAUTH_ACCESS_TOKEN_DBS	= "accessToken";

		private const string OAUTH_STATUS_UPS				= "status";
		private const string OAUTH_STATUS_DBS				= "status";

		private const string OAUTH_ISSUED_AT_UPS		= "issued_at";
		private const string OAUTH_ISSUED_AT_DBS   	= "issuedAt";

		private const string OAUTH_EXPIRES_IN_UPS		= "expires_in";
		private const string OAUTH_EXPIRES_IN_DBS		= "expiresIn";

		private const string OAUTH_REFRESH_TOKEN_UPS		= "refresh_token";
		private const string OAUTH_REFRESH_TOKEN_DBS		= "refreshToken";

		private const string OAUTH_REFRESH_TOKEN_STATUS_UPS = "refresh_token_status";
		private const string OAUTH_REFRESH_TOKEN_STATUS_DBS = "refreshTokenStatus";

		private const string OAUTH_REFRESH_TOKEN_ISSUED_AT_UPS	= "refresh_token_issued_at";
		private const string OAUTH_REFRESH_TOKEN_ISSUED_AT_DBS	= "refreshTokenIssuedAt";

		private const string OAUTH_REFRESH_TOKEN_EXPIRES_IN_UPS	= "refresh_token_expires_in";
		private const string OAUTH_REFRESH_TOKEN_EXPIRES_IN_DBS	= "refreshTokenExpiresIn";

		/// <summary>
		/// A margin in seconds, which IsTokenExpired multiplies by 1000: 432000 s is five days, so
		/// a refresh token counts as expired five days before its real end.
		/// </summary>
		private const string OAUTH_REFRESH_TOKEN_EXPIRE_IN_ADV	= "432000";
		
		/// <summary>
		/// Expanded in the constructor, so %TEMP% resolves against the process environment at that
		/// point.
		/// </summary>
		private const string tracePath = "%TEMP%\\DorsaNor.log";

		private string m_strUserName;
		private string m_strPassword;
		private string m_strAppId;
		private string m_strAppSecret;
		public string m_strLogFile;

		private readonly RestClient restClient;

		/// <summary>
		/// Shared by every REST call in this instance; SetLastCallInfo resets and refills it each
		/// time.
		/// </summary>
		private UpsApiResponse<string> m_lastCallInfo;

		/// <summary>
		/// Passed to RestSharp as MaxTimeout in milliseconds, so 100000 gives each request 100
		/// seconds.
		/// </summary>
		private int httpClientTimeout = 100000;
		public UpsOAuth()
		{
			// The BACKEND_URL environment variable overrides the production base URL, and every
			// request path below is relative to it.
			RestClientOptions options = new RestClientOptions(Environment.GetEnvironmentVariable("BACKEND_URL") ?? prodServer)
			{
				MaxTimeout = httpClientTimeout
			};
			restClient = new RestClient(options);

			m_strLogFile = Environment.ExpandEnvironmentVariables(tracePath);

			// Credentials are decoded once per instance; GetEncryptedValue works on a copy, so the
			// static buffers stay unchanged for later instances.
			m_strUserName = GetEncryptedValue(dsgUserName_, DSG_USER_LEN);
			m_strPassword = GetEncryptedValue(dsgPassword_, DSG_PWD_LEN);
			m_strAppId = GetEncryptedValue(dsgAppId_, DSG_APP_ID_LEN);
			m_strAppSecret = GetEncryptedValue(dsgAppSecret_, DSG_APP_SECRET_LEN);

			m_lastCallInfo = new UpsApiResponse<string>();
		}

		public UpsApiResponse<string> GetLastUpsOAuthCallInfo()
		{
			return m_lastCallInfo;
		}

		/// <summary>
		/// Reads the database record for the given profile and returns its access token, or "" when
		/// the call fails, the body is empty or any exception is thrown and traced.
		/// </summary>
		public string GetAccessTokenFromDb(string obviRixProfileId)
		{
			string strAuthToken = "";
			const string strServerUrl = "/api/UpsAuthorization/Get";

			string resource = strServerUrl + "?obviRixId=" + obviRixProfileId;

			RestRequest request = new RestRequest(resource);
			request.Method = Method.Get;
			request.AddHeader("Accept", "application/json");

			// A fresh login token is requested for every backend call; an empty login result still
			// produces a "Bearer " header.
			string strAuthorization = "Bearer " + GetAuthorizationToken();
			request.AddHeader("Authorization", strAuthorization);

			// ServicePointManager is process-wide, so this pins TLS 1.2 for all later connections
			// in the process, not only this request.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			RestResponse response = null;
			try
			{
				response = restClient.Execute(request);
				int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				SetLastCallInfo(response, resource, MethodBase.GetCurrentMethod()!.Name, lineNumber);

				if (response.IsSuccessful && response.Content.Length > 0)
				{
					var oAuthDbResponse = JsonConvert.DeserializeObject<OAuthDBResponse>(response.Content);
					strAuthToken = oAuthDbResponse.accessToken;
				}
			}
			catch (Exception ex) 
			{
				UpsTokenInfo tokenInfo = new UpsTokenInfo();
				int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace(ex.Message, MethodBase.GetCurrentMethod()!.Name, lineNumber);
			}
				
			return strAuthToken;
		}

		/// <summary>
		/// Returns the locally stored access token after refreshing it when needed, or "" when no
		/// valid token can be produced; passing true forces a refresh attempt.
		/// </summary>
		public string RefreshTokenIfExpired(bool bEmptyAccessTokenFromDB = false)
		{

			UpsTokenInfo tokenInfo = new UpsTokenInfo();
			UpsApi upsApi = new UpsApi();

			string strAccessToken = tokenInfo.GetTokenData(OAUTH_ACCESS_TOKEN_UPS);
			string strAccessTokenIssuedAt = tokenInfo.GetTokenData(OAUTH_ISSUED_AT_UPS);
			string strAccessTokenExpiresIn = tokenInfo.GetTokenData(OAUTH_EXPIRES_IN_UPS);
			string strRefreshToken = tokenInfo.GetTokenData(OAUTH_REFRESH_TOKEN_UPS);
			string strRefreshTokenIssuedAt = tokenInfo.GetTokenData(OAUTH_REFRESH_TOKEN_ISSUED_AT_UPS);
			string strRefreshTokenExpiresIn = tokenInfo.GetTokenData(OAUTH_REFRESH_TOKEN_EXPIRES_IN_UPS);

			// A missing local access token is treated as expired, which forces a refresh below.
			bool bIsTokenExpired = true;
			if(!string.IsNullOrEmpty(strAccessToken))
			{
				bIsTokenExpired = IsTokenExpired(strAccessTokenIssuedAt, strAccessTokenExpiresIn, "");
			}

			// The flag is reused to mean "refresh now". Example: a refresh token issued at T with
			// a 30-day life gets a cutoff of T plus 25 days after the five-day margin, so at T
			// plus 26 days a refresh runs even while the access token is valid.
			if(bIsTokenExpired || (!bEmptyAccessTokenFromDB && IsTokenExpired(strRefreshTokenIssuedAt, strRefreshTokenExpiresIn, OAUTH_REFRESH_TOKEN_EXPIRE_IN_ADV)))
			{
				bEmptyAccessTokenFromDB = true;
			}

			if(bEmptyAccessTokenFromDB)
			{
				// Sends the stored refresh token, which may be empty if the local store has none.
				var oAuthResponse = upsApi.RefreshToken(strRefreshToken);
				if (oAuthResponse != null && oAuthResponse.IsSuccessful)
				{
					string strContent = oAuthResponse.content;
					var refreshTokenResponse = JsonConvert.DeserializeObject<RefreshTokenResponse>(strContent);
					// Only an "approved" reply updates the stores and clears bIsTokenExpired. If
					// the refresh fails while the access token is still valid (for example when it
					// was forced by the flag or the margin), bIsTokenExpired stays false and the
					// current stored token is returned.
					if(refreshTokenResponse.status == "approved")
					{
						// The local save comes first because the token returned below is read back
						// from the local store, not from the reply.
						SaveOAuthToRegistry(strContent, false);
						SaveOAuthToDb(strContent, false);
						bIsTokenExpired = false;
					}
				}
				else
				{
					int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
					tokenInfo.Trace("RefreshToken in RefreshTokenIfExpired failed.", MethodBase.GetCurrentMethod()!.Name, lineNumber);
				}
			}

			if (bIsTokenExpired)
			{
				int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace("RegistryToken expired. Returned empty access token from RefreshTokenIfExpired.", MethodBase.GetCurrentMethod()!.Name, lineNumber);
				return "";
			}
			else
			{
				// Reads from the local store so the value written by SaveOAuthToRegistry above is
				// the one returned.
				string accessToken = tokenInfo.GetTokenData(OAUTH_ACCESS_TOKEN_UPS);
				if (string.IsNullOrEmpty(accessToken))
				{
					int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
					tokenInfo.Trace("Access Token (from registry) is empty!", MethodBase.GetCurrentMethod()!.Name, lineNumber);
				}

				return accessToken;
			}
		}

		/// <summary>
		/// Reconciles the local and database copies of the token, then delegates to
		/// RefreshTokenIfExpired. Unlike GetAccessTokenFromDb, the REST call here sits outside a
		/// try block, so its exceptions reach the caller.
		/// </summary>
		public string GetAccessTokenFromRegistry()
		{
			UpsTokenInfo tokenInfo = new UpsTokenInfo();

			string accessTokenFromRegistry = tokenInfo.GetTokenData(OAUTH_ACCESS_TOKEN_UPS);
			string accessTokenIssuedAtRegistry = tokenInfo.GetTokenData(OAUTH_ISSUED_AT_UPS);
			_ = tokenInfo.GetTokenData(OAUTH_EXPIRES_IN_UPS);

			string accessTokenFromDB = "";
			string accessTokenIssuedAtFromDB = "";

			string obviRixProfileId = tokenInfo.GetObviRixProfileId();

			const string strServerUrl = "/api/UpsAuthorization/Get";

			string resource = strServerUrl + "?obviRixId=" + obviRixProfileId;

			RestRequest request = new RestRequest(resource);
			request.Method = Method.Get;
			request.AddHeader("Accept", "application/json");

			string strAuthorization = "Bearer " + GetAuthorizationToken();
			request.AddHeader("Authorization", strAuthorization);

			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			var response = restClient.Execute(request);
			int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
			SetLastCallInfo(response, resource, MethodBase.GetCurrentMethod()!.Name, lineNumber);

			if (response.IsSuccessful && response.Content.Length > 0)
			{
				var oAuthDbResponse = JsonConvert.DeserializeObject<OAuthDBResponse>(response.Content);
				accessTokenFromDB = oAuthDbResponse.accessToken;
				accessTokenIssuedAtFromDB = oAuthDbResponse.issuedAt.ToString();
			}

			// When neither store has a token, the method returns "" without attempting a refresh.
			if (string.IsNullOrEmpty(accessTokenFromRegistry) && string.IsNullOrEmpty(accessTokenFromDB))
			{
				lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace("accessTokenFromRegistry and accessTokenFromDB are empty!", MethodBase.GetCurrentMethod()!.Name, lineNumber);
				return "";
			}

			//Save the data from DB into registry.  accessToken is empty in that case and returns empty //Or occuring in refresh token.
			if (string.IsNullOrEmpty(accessTokenFromRegistry))
			{
				// The whole database record is written locally, so the refresh check that follows
				// works on the database's timestamps and refresh token.
				lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace("accessTokenFromRegistry is empty! Save data from DB.", MethodBase.GetCurrentMethod()!.Name, lineNumber);
				SaveOAuthToRegistry(response.Content, true);
			}
			else if (!string.IsNullOrEmpty(accessTokenFromDB))
			{
				// Issue times are compared as strings of epoch milliseconds: a database value of
				// 1700000100000 against a local 1700000000000 compares greater, so the database
				// copy replaces the local one. Equal values leave both stores untouched.
				if (accessTokenIssuedAtFromDB.CompareTo(accessTokenIssuedAtRegistry) > 0)
				{
					//Possibly database has a token that was issued recently from another process
					SaveOAuthToRegistry(response.Content, true);
				}
				else if (accessTokenIssuedAtFromDB.CompareTo(accessTokenIssuedAtRegistry) < 0)
				{
					lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
					tokenInfo.Trace("Need to refresh accessTokenFromDB.", MethodBase.GetCurrentMethod()!.Name, lineNumber);
					// Clearing the database token makes bEmptyAccessTokenFromDB true below, which
					// forces RefreshTokenIfExpired to refresh and write the result back to the
					// database.
					accessTokenFromDB = "";
				}
			}

			bool bEmptyAccessTokenFromDB = false;
			if(accessTokenFromDB == "")
			{
				bEmptyAccessTokenFromDB = true;
			}

			return RefreshTokenIfExpired(bEmptyAccessTokenFromDB);
		}

		/// <summary>
		/// Accepts either the camelCase database record or the snake_case refresh reply and writes
		/// the same seven values under the same local keys. Numeric fields are stored as decimal
		/// strings, which IsTokenExpired later parses back.
		/// </summary>
		public void SaveOAuthToRegistry(string jsonOAuthResp, bool jsonFromDb)
		{
			UpsTokenInfo tokenInfo = new UpsTokenInfo();

			string accessToken = "", refreshToken = "", refreshTokenStatus = "";
			string issuedAt = "", expiresIn = "", refreshTokenIssuedAt = "", refreshTokenExpiresIn = "";

			if(jsonFromDb)
			{
				var oAuthDbResponse = JsonConvert.DeserializeObject<OAuthDBResponse>(jsonOAuthResp);
				accessToken = oAuthDbResponse.accessToken;
				tokenInfo.SetTokenData(accessToken, OAUTH_ACCESS_TOKEN_UPS);

				issuedAt = oAuthDbResponse.issuedAt.ToString();
				tokenInfo.SetTokenData(issuedAt, OAUTH_ISSUED_AT_UPS);
				expiresIn = oAuthDbResponse.expiresIn.ToString();
				tokenInfo.SetTokenData(expiresIn, OAUTH_EXPIRES_IN_UPS);
				refreshToken = oAuthDbResponse.refreshToken;
				tokenInfo.SetTokenData(refreshToken, OAUTH_REFRESH_TOKEN_UPS);
				refreshTokenStatus = oAuthDbResponse.refreshTokenStatus;
				tokenInfo.SetTokenData(refreshTokenStatus, OAUTH_REFRESH_TOKEN_STATUS_UPS);
				refreshTokenIssuedAt = oAuthDbResponse.refreshTokenIssuedAt.ToString();
				tokenInfo.SetTokenData(refreshTokenIssuedAt, OAUTH_REFRESH_TOKEN_ISSUED_AT_UPS);
				refreshTokenExpiresIn = oAuthDbResponse.refreshTokenExpiresIn.ToString();
				tokenInfo.SetTokenData(refreshTokenExpiresIn, OAUTH_REFRESH_TOKEN_EXPIRES_IN_UPS);
			}
			else
			{
				var refreshTokenResponse = JsonConvert.DeserializeObject<RefreshTokenResponse>(jsonOAuthResp);
				accessToken = refreshTokenResponse.access_token;
				tokenInfo.SetTokenData(accessToken, OAUTH_ACCESS_TOKEN_UPS);

				issuedAt = refreshTokenResponse.issued_at.ToString();
				tokenInfo.SetTokenData(issuedAt, OAUTH_ISSUED_AT_UPS);
				expiresIn = refreshTokenResponse.expires_in.ToString();
				tokenInfo.SetTokenData(expiresIn, OAUTH_EXPIRES_IN_UPS);
				refreshToken = refreshTokenResponse.refresh_token;
				tokenInfo.SetTokenData(refreshToken, OAUTH_REFRESH_TOKEN_UPS);
				refreshTokenStatus = refreshTokenResponse.refresh_token_status;
				tokenInfo.SetTokenData(refreshTokenStatus, OAUTH_REFRESH_TOKEN_STATUS_UPS);
				refreshTokenIssuedAt = refreshTokenResponse.refresh_token_issued_at.ToString();
				tokenInfo.SetTokenData(refreshTokenIssuedAt, OAUTH_REFRESH_TOKEN_ISSUED_AT_UPS);
				refreshTokenExpiresIn = refreshTokenResponse.refresh_token_expires_in.ToString();
				tokenInfo.SetTokenData(refreshTokenExpiresIn, OAUTH_REFRESH_TOKEN_EXPIRES_IN_UPS);
			}
		}

		/// <summary>
		/// Replaces the profile's database record by first posting a delete and then posting an add
		/// with all fields in the query string. The JSON is parsed in the same two shapes as in
		/// SaveOAuthToRegistry.
		/// </summary>
		public void SaveOAuthToDb(string jsonOAuthResp, bool jsonFromDb)
		{
			UpsTokenInfo tokenInfo = new UpsTokenInfo();

			string obviRixProfileId = tokenInfo.GetObviRixProfileId();

			string strServerUrl = "/api/UpsAuthorization/Delete";

			string resource = strServerUrl + "?obviRixId=" + obviRixProfileId;

			RestRequest request = new RestRequest(resource);
			request.Method = Method.Post;
			request.AddHeader("Accept", "application/json");

			string strAuthorization = "Bearer " + GetAuthorizationToken();
			request.AddHeader("Authorization", strAuthorization);

			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			var response = restClient.Execute(request);
			int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
			SetLastCallInfo(response, resource, MethodBase.GetCurrentMethod()!.Name, lineNumber);


			string clientId = "", tokenType = "", accessToken = "", status = "";
			string issuedAt = "", expiresIn = "", refreshToken = "", refreshTokenStatus = "", refreshTokenIssuedAt = "", refreshTokenExpiresIn = "";


			// Only a null delete response stops the method; an unsuccessful delete still goes on
			// to the add.
			if (response != null)
			{
				if (jsonFromDb)
				{
					var oAuthDbResponse = JsonConvert.DeserializeObject<OAuthDBResponse>(jsonOAuthResp);
					clientId = oAuthDbResponse.clientId;
					tokenType = oAuthDbResponse.tokenType;
					accessToken = oAuthDbResponse.accessToken;
					status = oAuthDbResponse.status;

					issuedAt = oAuthDbResponse.issuedAt.ToString();
					expiresIn = oAuthDbResponse.expiresIn.ToString();
					refreshToken = oAuthDbResponse.refreshToken;
					refreshTokenStatus = oAuthDbResponse.refreshTokenStatus;
					refreshTokenIssuedAt = oAuthDbResponse.refreshTokenIssuedAt.ToString();
					refreshTokenExpiresIn = oAuthDbResponse.refreshTokenExpiresIn.ToString();
				}
				else
				{
					var refreshTokenResponse = JsonConvert.DeserializeObject<RefreshTokenResponse>(jsonOAuthResp);
					clientId = refreshTokenResponse.client_id;
					tokenType = refreshTokenResponse.token_type;
					accessToken = refreshTokenResponse.access_token;
					status = refreshTokenResponse.status;

					issuedAt = refreshTokenResponse.issued_at.ToString();
					expiresIn = refreshTokenResponse.expires_in.ToString();
					refreshToken = refreshTokenResponse.refresh_token;
					refreshTokenStatus = refreshTokenResponse.refresh_token_status;
					refreshTokenIssuedAt = refreshTokenResponse.refresh_token_issued_at.ToString();
					refreshTokenExpiresIn = refreshTokenResponse.refresh_token_expires_in.ToString();
				}
			}
			else
			{
				lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace("Delete entry in DB failed.", MethodBase.GetCurrentMethod()!.Name, lineNumber);
				return;
			}

			strServerUrl = "/api/UpsAuthorization/Add";
			// The add call names its profile parameter obviRixProfileId, while the get and delete
			// calls use obviRixId.
			resource = strServerUrl + "?obviRixProfileId=" + obviRixProfileId;
			resource += "&clientId=" + WebUtility.UrlEncode(clientId);
			resource += "&tokenType=" + WebUtility.UrlEncode(tokenType);
			resource += "&accessToken=" + WebUtility.UrlEncode(accessToken);
			resource += "&status=" + WebUtility.UrlEncode(status);
			// Numeric fields are digit strings from ToString and go in unencoded, while text
			// fields pass through UrlEncode.
			resource += "&issuedAt=" + issuedAt;
			resource += "&expiresIn=" + expiresIn;
			resource += "&refreshToken=" + WebUtility.UrlEncode(refreshToken);
			resource += "&refreshTokenStatus=" + WebUtility.UrlEncode(refreshTokenStatus);
			resource += "&refreshTokenIssuedAt=" + refreshTokenIssuedAt;
			resource += "&refreshTokenExpiresIn=" + refreshTokenExpiresIn;

			// The add request is built fresh and, unlike the delete request, carries no Accept
			// header.
			request = new RestRequest(resource);
			request.Method = Method.Post;

			strAuthorization = "Bearer " + GetAuthorizationToken();
			request.AddHeader("Authorization", strAuthorization);

			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			response = restClient.Execute(request);
			lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
			SetLastCallInfo(response, resource, MethodBase.GetCurrentMethod()!.Name, lineNumber);

			if (response == null)
			{
				lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace("Add entry into DB failed.", MethodBase.GetCurrentMethod()!.Name, lineNumber);
			}
		}

		/// <summary>
		/// issuedAt is in epoch milliseconds, while expiresIn and expiresInAdvance are in seconds.
		/// Example: issued at 1000000 ms with a 3600 s life and no margin expires at 4600000 ms.
		/// Strings that do not parse count as 0, so with no margin an empty issue time and lifetime
		/// give an expiry of 0 and are always expired.
		/// </summary>
		public bool IsTokenExpired(string issuedAt, string expiresIn, string expiresInAdvance)
		{
			ulong ulTokenIssuedAt = Convert2uint64_t(issuedAt);
			ulong ulTokenExpiresIn = Convert2uint64_t(expiresIn) * 1000; //To millisec
			ulong ulExpiresInAdvance = 0;
			ulong ulNow = NowInEpochMillisec();
			if (expiresInAdvance != "" && expiresInAdvance != null)
			{
				ulExpiresInAdvance = Convert2uint64_t(expiresInAdvance) * 1000;
			}

			ulong ulExpirationTime = ulTokenIssuedAt + ulTokenExpiresIn - ulExpiresInAdvance;
			return ulNow >= ulExpirationTime;
		}

		/// <summary>
		/// XORs the first length bytes in place with a repeating three-byte key, so running it
		/// twice restores the input.
		/// </summary>
		private void EncryptDecrypt(byte[] pString, int length)
		{
			byte[] EncryptionKey = new byte[] { (byte)'K', (byte)'E', (byte)'Y' };
			int i = 0;
			for (int j = 0; j < length; j++)
			{
				// Wraps the key index so bytes 0, 3, 6 and so on use the first key byte.
				if (i == EncryptionKey.Length)
				{
					i = 0;
				}
				pString[j] = (byte)(EncryptionKey[i] ^ pString[j]);
				i++;
			}
		}

		private string GetEncryptedValue(byte[] value, int len)
		{
			byte[] encodedValue = new byte[len];
			Array.Copy(value, encodedValue, len);

			EncryptDecrypt(encodedValue, len);
			// The text depends on the runtime's default encoding, which for non-ASCII bytes may
			// differ between runtimes.
			return System.Text.Encoding.Default.GetString(encodedValue);
		}

		/// <summary>
		/// Builds HTTP Basic credentials: Base64 of the UTF-8 bytes of "user:password".
		/// </summary>
		private string CreateLoginAuthHeader()
		{
			string strVal = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(m_strUserName + ":" + m_strPassword));
			string strAuthData = "Basic " + strVal;
			return strAuthData;
		}

		/// <summary>
		/// Produces "appId;1;hash", where hash is the Base64 SHA-256 of "appId;timestamp;secret"
		/// and the timestamp is UTC to the minute in invariant culture, so the value changes once
		/// per minute.
		/// </summary>
		private string CreateDsgAppIdHeader()
		{
			string timeStamp = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm", System.Globalization.CultureInfo.InvariantCulture);
			string dsgVal = m_strAppId + ";" + timeStamp + ";" + m_strAppSecret;

			using SHA256 sha256 = SHA256.Create();
			byte[] hash = sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(dsgVal));
			string strBase64Encoded = System.Convert.ToBase64String(hash);
			string strDsgAppIdData = m_strAppId + ";1;" + strBase64Encoded;

			return strDsgAppIdData;
		}

		/// <summary>
		/// Logs in to the backend and returns the token from the JSON body, or "" when three
		/// attempts fail or an exception is thrown and traced.
		/// </summary>
		public string GetAuthorizationToken()
		{
			string strAuthToken = "";
			const string strServerUrl = "/api/UserInfo/Login";
			RestRequest request = new RestRequest(strServerUrl);
			request.Method = Method.Get;
			request.AddHeader("Authorization", CreateLoginAuthHeader());
			// Both headers are built once before the loop, so every retry reuses the same minute
			// timestamp even if a retry falls in the next minute.
			request.AddHeader("X-Dsg-AppId", CreateDsgAppIdHeader());

			try
			{
				// Each failed attempt, including the last, sleeps 3 seconds, so a total failure
				// blocks for about 9 seconds plus request time.
				for (int i = 0; i < 3; i++)
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
					var response = restClient.Execute(request);
					int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
					SetLastCallInfo(response, strServerUrl, MethodBase.GetCurrentMethod()!.Name, lineNumber);
					if (response.IsSuccessful && response.Content.Length > 0)
					{
						// The body is a JSON value; deserializing and calling ToString yields its
						// text, without the quotes a JSON string carries.
						strAuthToken = JsonConvert.DeserializeObject(response.Content)!.ToString();
						break;
					}
					else
						System.Threading.Thread.Sleep(3000);
				}
			}
			catch (Exception ex)
			{
				UpsTokenInfo tokenInfo = new UpsTokenInfo();
				int lineNumber = (new System.Diagnostics.StackFrame(0, true)).GetFileLineNumber();
				tokenInfo.Trace(ex.Message, MethodBase.GetCurrentMethod()!.Name, lineNumber);
			}

			return strAuthToken;
		}

		/// <summary>
		/// Resets every field of m_lastCallInfo before filling it, so no data from an earlier call
		/// can remain. Failed calls are also traced.
		/// </summary>
		private void SetLastCallInfo(RestResponse response, string req_payload, string methodName, int lineNumber)
		{
			// Created up front whenever the response is null or unsuccessful, so the null branch
			// at the end has a tracer.
			UpsTokenInfo? tokenInfo = null;
			if (response == null || !response.IsSuccessful)
			{
				tokenInfo = new UpsTokenInfo();
			}
			
			m_lastCallInfo.value = methodName;
			m_lastCallInfo.payload = req_payload;
			m_lastCallInfo.IsSuccessful = false;
			m_lastCallInfo.content = null;
			m_lastCallInfo.ErrorException = null;
			m_lastCallInfo.ErrorMessage = null;
			m_lastCallInfo.StatusCode = 0;
			m_lastCallInfo.StatusDescription = "";
			m_lastCallInfo.LibraryMessage = "";


			if (response != null) //RestRespone has been called.
			{
				m_lastCallInfo.IsSuccessful = response.IsSuccessful;
				m_lastCallInfo.content = response.Content;
				m_lastCallInfo.ErrorException = response.ErrorException;
				m_lastCallInfo.ErrorMessage = response.ErrorMessage;
				m_lastCallInfo.StatusCode = response.StatusCode;
				m_lastCallInfo.StatusDescription = response.StatusDescription;

				if (!response.IsSuccessful)
				{
					string err = "";
					int statusCode = (int)response.StatusCode;
					string statusDesc = response.StatusDescription;

					err = "Status - " + statusCode.ToString() + ": " + statusDesc + ". ";

					if (response.ErrorException != null)
					{
						err += response.ErrorException.Message + ". ";
					}
					if (response.ErrorMessage != null)
					{
						err += response.ErrorMessage + ". ";
					}

					// For HTTP status 300 and above the trace adds the request path and the
					// response body. A status of 0 from a transport failure is below 300 and adds
					// neither.
					if (statusCode >= 300)
					{
						if (m_lastCallInfo.payload != null && m_lastCallInfo.payload != "")
						{
							err += "\n";
							int queryStart = m_lastCallInfo.payload.IndexOf('?');
							// Cuts at '?', so "/api/UpsAuthorization/Add?obviRixProfileId=..." is
							// traced as "/api/UpsAuthorization/Add" and the query values stay out
							// of the log.
							err += queryStart >= 0 ? m_lastCallInfo.payload.Substring(0, queryStart) : m_lastCallInfo.payload;
						}

						if (m_lastCallInfo.content != null && m_lastCallInfo.content != "")
						{
							err += "\n";
							err += m_lastCallInfo.content;
						}
					}

					if (err != "")
					{
						tokenInfo = new UpsTokenInfo();
						tokenInfo.Trace(err, methodName, lineNumber);
					}
				}
			}
			else
			{
				// Reached only when response is null. The UpsTokenInfo created at the top of this
				// method is used for this trace.
				string strResponseError = "Something went wrong - The RestResponse is invalid.";
				// LibraryMessage is set only in this branch; every other path leaves it as "".
				m_lastCallInfo.LibraryMessage = MethodBase.GetCurrentMethod()!.Name + " - " + strResponseError;
				tokenInfo.Trace(strResponseError, MethodBase.GetCurrentMethod()!.Name, lineNumber);
			}
		}


		private static ulong NowInEpochMillisec()
		{
			DateTimeOffset dto = DateTimeOffset.UtcNow;
			// Milliseconds since the Unix epoch, matching the unit IsTokenExpired expects for
			// issue times.
			ulong ulMilliseconds = (ulong)dto.ToUnixTimeMilliseconds();
			return ulMilliseconds;
		}

		/// <summary>
		/// Returns 0 for null, empty, negative or non-numeric text, which IsTokenExpired then
		/// treats as an epoch-zero time or a zero-second duration.
		/// </summary>
		private static ulong Convert2uint64_t(string strEpochTime)
		{
			if (ulong.TryParse(strEpochTime, out ulong ulTimestamp))
			{
				return ulTimestamp;
			}
			else
			{
				return 0;
			}
		}
	}
}
