using Newtonsoft.Json;
using DorsaNor.Models.Request;
using DorsaNor.Models.Response;
using static DorsaNor.Models.Response.RefreshToken;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;

namespace DorsaNor
{
	/// <summary>
	/// Calls the carrier's REST API. Every call but RefreshToken is signed with the access token
	/// that UpsOAuth keeps in step. Each call returns the HTTP outcome with the parsed reply in
	/// value, or the carrier's errors in ErrorResponse.
	/// </summary>
	public class UpsApi
	{
		private const string prodServer = "https://onlinetools.ups.com";

		private const string transactionSrc = "DorsaNor";

		/// <summary>
		/// Each reply model of Response/ by its class name, with the way to read the object that a
		/// call returns from the reply's JSON.
		/// </summary>
		private static readonly Dictionary<string, Func<string, object>> responseReaders = new Dictionary<string, Func<string, object>>
		{
			{ nameof(RatingApiResponse), json => JsonConvert.DeserializeObject<RatingApiResponse.Root>(json)?.rateResponse },
			{ nameof(XAVApiResponse), json => JsonConvert.DeserializeObject<XAVApiResponse.Root>(json)?.XAVResponse },
			{ nameof(FreightRatingApiResponse), json => JsonConvert.DeserializeObject<FreightRatingApiResponse.Root>(json)?.FreightRateResponse },
			{ nameof(TimingApiResponse), json => JsonConvert.DeserializeObject<TimingApiResponse.TimingResponse>(json) },
			{ nameof(ShipmentApiResponse), json => JsonConvert.DeserializeObject<ShipmentApiResponse.Root>(json)?.ShipmentResponse },
			{ nameof(VoidApiResponse), json => JsonConvert.DeserializeObject<VoidApiResponse.Root>(json)?.VoidShipmentResponse },
			{ nameof(QuantumViewApiResponse), json => JsonConvert.DeserializeObject<QuantumViewApiResponse.Root>(json)?.QuantumViewResponse },
			{ nameof(TrackingApiResponse), json => JsonConvert.DeserializeObject<TrackingApiResponse.Root>(json)?.trackResponse },
			{ nameof(Models.Response.RefreshToken), json => JsonConvert.DeserializeObject<RefreshTokenResponse>(json) },
			{ nameof(ErrorApiResponse), json => JsonConvert.DeserializeObject<ErrorApiResponse.Root>(json)?.response },
		};

		private readonly RestClient restClient;

		/// <summary>
		/// Milliseconds, so 100000 is 100 seconds per request.
		/// </summary>
		private int httpClientTimeout = 100000;
		public UpsApi()
		{
			RestClientOptions options = new RestClientOptions(Environment.GetEnvironmentVariable("CARRIER_URL") ?? prodServer)
			{
				MaxTimeout = httpClientTimeout
			};
			restClient = new RestClient(options);
		}

		public UpsApiResponse<RatingApiResponse.RateResponse> Rate(RatingApiRequest.Root request, string requestOption)
		{
			return Send("/api/rating/v1/" + requestOption, Method.Post, request, new UpsApiResponse<RatingApiResponse.RateResponse>(), nameof(RatingApiResponse));
		}

		public UpsApiResponse<XAVApiResponse.XAVResponse> Verify(XAVApiRequest.Root request, string requestOption, string queryOption)
		{
			return Send("/api/addressvalidation/v1/" + requestOption + "?" + queryOption, Method.Post, request, new UpsApiResponse<XAVApiResponse.XAVResponse>(), nameof(XAVApiResponse));
		}

		public UpsApiResponse<FreightRatingApiResponse.FreightRateResponse> FreightRate(FreightRatingApiRequest.Root request, string requestOption)
		{
			return Send("/api/freight/v1/rating/" + requestOption, Method.Post, request, new UpsApiResponse<FreightRatingApiResponse.FreightRateResponse>(), nameof(FreightRatingApiResponse));
		}

		public UpsApiResponse<TimingApiResponse.TimingResponse> GetTime(TimingApiRequest.TimingRequest request)
		{
			return Send("/api/shipments/v1/transittimes", Method.Post, request, new UpsApiResponse<TimingApiResponse.TimingResponse>(), nameof(TimingApiResponse));
		}

		public UpsApiResponse<ShipmentApiResponse.ShipmentResponse> ShipmentConfirmRate(ShipmentApiRequest.Root request)
		{
			return Send("/api/shipments/v1/ship", Method.Post, request, new UpsApiResponse<ShipmentApiResponse.ShipmentResponse>(), nameof(ShipmentApiResponse));
		}

		/// <summary>
		/// Voids the whole shipment, or only the package of trackingNumber when one is given.
		/// </summary>
		public UpsApiResponse<VoidApiResponse.VoidShipmentResponse> VoidShipment(string shipmentIdentificationNumber, string trackingNumber)
		{
			string resource = "/api/shipments/v1/void/cancel/" + shipmentIdentificationNumber;
			if (!string.IsNullOrEmpty(trackingNumber))
			{
				resource += "?trackingnumber=" + trackingNumber;
			}
			return Send(resource, Method.Delete, null, new UpsApiResponse<VoidApiResponse.VoidShipmentResponse>(), nameof(VoidApiResponse));
		}

		public UpsApiResponse<QuantumViewApiResponse.QuantumViewResponse> SubscriptionRequest(QuantumViewApiRequest.Root request)
		{
			return Send("/api/quantumview/v1/events", Method.Post, request, new UpsApiResponse<QuantumViewApiResponse.QuantumViewResponse>(), nameof(QuantumViewApiResponse));
		}

		public UpsApiResponse<TrackingApiResponse.TrackingResponse> Track(TrackingApiRequest.TrackingRequest request)
		{
			return Track(request, new UpsApiResponse<TrackingApiResponse.TrackingResponse>());
		}

		/// <summary>
		/// Tracks as Track does. With ByMultiplePackages, DictMultiplePackages then maps each
		/// package's tracking number to the description of its current status.
		/// </summary>
		public UpsTrackingApiResponse TrackSingleOrMultiplePackages(TrackingApiRequest.TrackingRequest request)
		{
			UpsTrackingApiResponse trackingResponse = new UpsTrackingApiResponse();
			Track(request, trackingResponse);

			if (request.trackingType == TrackingApiRequest.TrackingType.ByMultiplePackages && trackingResponse.value?.shipment != null)
			{
				foreach (TrackingApiResponse.Shipment shipment in trackingResponse.value.shipment)
				{
					foreach (TrackingApiResponse.Package package in shipment.package ?? new List<TrackingApiResponse.Package>())
					{
						trackingResponse.DictMultiplePackages[package.trackingNumber] = package.currentStatus?.description;
					}
				}
			}
			return trackingResponse;
		}

		/// <summary>
		/// Sent without a bearer token: the refresh token itself is the credential.
		/// </summary>
		public UpsApiResponse<RefreshTokenResponse> RefreshToken(string refreshToken)
		{
			const string resource = "/security/v1/oauth/refresh";
			RestRequest request = new RestRequest(resource, Method.Post);
			request.AddHeader("Accept", "application/json");
			request.AddParameter("grant_type", "refresh_token");
			request.AddParameter("refresh_token", refreshToken);

			return Execute(request, resource, new UpsApiResponse<RefreshTokenResponse>(), nameof(Models.Response.RefreshToken));
		}

		public ArrayList DeserializeUpsJsonResponse(string jsonResponse, string typeResponse)
		{
			return StaticDeserializeUpsJsonResponse(jsonResponse, typeResponse);
		}

		/// <summary>
		/// typeResponse names a reply model class of Response/. The list holds the object that the
		/// matching call returns in value, or each Error for ErrorApiResponse. An unknown name, or
		/// JSON that does not parse, gives an empty list.
		/// </summary>
		public static ArrayList StaticDeserializeUpsJsonResponse(string jsonResponse, string typeResponse)
		{
			ArrayList list = new ArrayList();
			object response = ReadResponse(jsonResponse, typeResponse);
			if (response is ErrorApiResponse.ErrorResponse errorResponse)
			{
				if (errorResponse.errors != null)
				{
					list.AddRange(errorResponse.errors);
				}
			}
			else if (response != null)
			{
				list.Add(response);
			}
			return list;
		}

		/// <summary>
		/// Returns null for an empty reply, an unknown type name or JSON that does not parse.
		/// </summary>
		private static object ReadResponse(string json, string typeResponse)
		{
			if (string.IsNullOrEmpty(json) || typeResponse == null || !responseReaders.TryGetValue(typeResponse, out Func<string, object> reader))
			{
				return null;
			}

			try
			{
				return reader(json);
			}
			catch (JsonException)
			{
				return null;
			}
		}

		private UpsApiResponse<TrackingApiResponse.TrackingResponse> Track(TrackingApiRequest.TrackingRequest request, UpsApiResponse<TrackingApiResponse.TrackingResponse> apiResponse, [CallerMemberName] string methodName = "", [CallerLineNumber] int lineNumber = 0)
		{
			string resource = request.trackingType == TrackingApiRequest.TrackingType.ByReference ? "/api/track/v1/reference/details/" : "/api/track/v1/details/";
			return Send(resource + request.referenceOrInquiryNumber, Method.Get, null, apiResponse, nameof(TrackingApiResponse), methodName, lineNumber);
		}

		/// <summary>
		/// Signs the request with the access token, and sends body as JSON with its null members
		/// left out.
		/// </summary>
		private UpsApiResponse<T> Send<T>(string resource, Method method, object body, UpsApiResponse<T> apiResponse, string typeResponse, [CallerMemberName] string methodName = "", [CallerLineNumber] int lineNumber = 0)
		{
			RestRequest request = new RestRequest(resource, method);
			request.AddHeader("Accept", "application/json");
			request.AddHeader("Authorization", "Bearer " + new UpsOAuth().GetAccessTokenFromRegistry());
			request.AddHeader("transId", Guid.NewGuid().ToString("N"));
			request.AddHeader("transactionSrc", transactionSrc);

			string payload = resource;
			if (body != null)
			{
				payload = JsonConvert.SerializeObject(body, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
				request.AddStringBody(payload, DataFormat.Json);
			}

			return Execute(request, payload, apiResponse, typeResponse, methodName, lineNumber);
		}

		/// <summary>
		/// Fills apiResponse from the reply: value on success, ErrorResponse on failure, and
		/// LibraryMessage when there is no reply or it can't be read. Failures are traced; only the
		/// path before '?' goes into the log.
		/// </summary>
		private UpsApiResponse<T> Execute<T>(RestRequest request, string payload, UpsApiResponse<T> apiResponse, string typeResponse, [CallerMemberName] string methodName = "", [CallerLineNumber] int lineNumber = 0)
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			RestResponse response = restClient.Execute(request);
			apiResponse.SetResponse(response, payload);

			if (response.IsSuccessful)
			{
				apiResponse.value = (T)ReadResponse(response.Content, typeResponse);
				if (apiResponse.value == null)
				{
					apiResponse.LibraryMessage = methodName + " - The reply could not be read as " + typeResponse + ".";
				}
			}
			else
			{
				apiResponse.ErrorResponse = (ErrorApiResponse.ErrorResponse)ReadResponse(response.Content, nameof(ErrorApiResponse));
				if (apiResponse.ErrorResponse == null)
				{
					apiResponse.LibraryMessage = methodName + " - No error response could be read from the reply.";
				}
			}

			if (!response.IsSuccessful || apiResponse.LibraryMessage != null)
			{
				string err = "Status - " + ((int)response.StatusCode).ToString() + ": " + response.StatusDescription + ". " + response.ErrorMessage;
				// The path and the body are added only for HTTP errors, as UpsOAuth does.
				if ((int)response.StatusCode >= 300)
				{
					err += "\n" + request.Resource.Split('?')[0] + "\n" + response.Content;
				}
				err += apiResponse.LibraryMessage;

				UpsTokenInfo tokenInfo = new UpsTokenInfo();
				tokenInfo.Trace(err, methodName, lineNumber);
			}

			return apiResponse;
		}
	}
}
