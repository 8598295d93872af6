using DorsaNor;
using DorsaNor.Models.Response;
using Microsoft.Win32;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Xunit;

namespace DorsaNorModels.Tests
{
    /// <summary>
    /// The rules that the jobs rest on and that need no server.
    /// </summary>
    [Collection("stand-in")]
    public class RulesTests
    {
        [Fact]
        public void IsTokenExpiredWeighsIssueTimeLifetimeAndAdvance()
        {
            UpsOAuth oAuth = new UpsOAuth();
            // IsTokenExpired takes issue times as Unix milliseconds in strings, and lifetimes and
            // advance in seconds.
            string now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            string twoHoursAgo = DateTimeOffset.UtcNow.AddHours(-2).ToUnixTimeMilliseconds().ToString();

            // A 3600 s lifetime issued two hours ago ran out an hour ago.
            Assert.True(oAuth.IsTokenExpired(twoHoursAgo, "3600", ""));
            Assert.False(oAuth.IsTokenExpired(now, "3600", ""));
            // A day left is inside the five-day advance window; sixty days left is not.
            Assert.True(oAuth.IsTokenExpired(now, "86400", "432000"));
            Assert.False(oAuth.IsTokenExpired(now, "5184000", "432000"));
            // An empty issue time or lifetime counts as expired, and a null advance is accepted.
            Assert.True(oAuth.IsTokenExpired("", "", null));
        }

        [Fact]
        public void ConverterReadsOneObjectOrAnArrayIntoAList()
        {
            string one = "{\"RateResponse\":{\"RatedShipment\":{\"Service\":{\"Code\":\"03\"}}}}";
            string two = "{\"RateResponse\":{\"RatedShipment\":[{\"Service\":{\"Code\":\"01\"}},{\"Service\":{\"Code\":\"02\"}}]}}";

            var single = JsonConvert.DeserializeObject<RatingApiResponse.Root>(one).rateResponse.RatedShipment;
            var several = JsonConvert.DeserializeObject<RatingApiResponse.Root>(two).rateResponse.RatedShipment;

            Assert.Equal("03", Assert.Single(single).Service.Code);
            Assert.Equal(new[] { "01", "02" }, several.Select(shipment => shipment.Service.Code));
            // A null member stays null; it is not turned into an empty list.
            Assert.Null(JsonConvert.DeserializeObject<RatingApiResponse.Root>("{\"RateResponse\":{\"RatedShipment\":null}}").rateResponse.RatedShipment);
        }

        [Fact]
        public void FreightReplyBindsTheBillableWeightUnitAndTheAlternateRates()
        {
            string reply = "{\"FreightRateResponse\":{\"BillableShipmentWeight\":{\"Value\":\"400\",\"UnitOfMeasurement\":{\"Code\":\"LBS\"}},"
                + "\"AlternateRatesResponse\":{\"Rate\":{\"Type\":{\"Code\":\"LND_GROSS\"},\"Factor\":{\"Value\":\"210.00\"}},\"FreightDensityRate\":{\"Density\":\"3.0\"},"
                + "\"BillableShipmentWeight\":{\"UnitOfMeasurement\":{\"Code\":\"LBS\"}},\"TimeInTransit\":{\"DaysInTransit\":\"2\"}}}}";

            // The result is an untyped ArrayList, so each item has to be cast to the type the name
            // selects.
            var freight = (FreightRatingApiResponse.FreightRateResponse)Assert.Single(new UpsApi().DeserializeUpsJsonResponse(reply, "FreightRatingApiResponse"));

            Assert.Equal("LBS", freight.BillableShipmentWeight.UnitOfMeasurementBSW.Code);
            FreightRatingApiResponse.AlternateRatesResponse alternate = Assert.Single(freight.AlternateRatesResponse);
            FreightRatingApiResponse.RateAR rate = Assert.Single(alternate.RateAR);
            Assert.Equal("LND_GROSS", rate.TypeAR.Code);
            Assert.Equal("210.00", rate.FactorAR.Value);
            Assert.Equal("3.0", alternate.FreightDensityRateAR.Density);
            Assert.Equal("LBS", alternate.BillableShipmentWeightAR.UnitOfMeasurementBSAR.Code);
            Assert.Equal("2", alternate.TimeInTransitAR.DaysInTransit);
        }

        [Fact]
        public void LocalStoreKeepsScrambledValuesTheProfileIdAndTheTrace()
        {
            StandInFixture.UseProfile("P-store");
            UpsTokenInfo tokenInfo = new UpsTokenInfo();

            Assert.True(tokenInfo.SetTokenData("token-123", "access_token"));
            // The stored value is bytes that differ from the plain UTF-8 token, yet it reads back
            // as the original text.
            byte[] stored = (byte[])Registry.CurrentUser.OpenSubKey(@"Software\OZ_OLT\OAuthInfo").GetValue("access_token");
            Assert.NotEqual(Encoding.UTF8.GetBytes("token-123"), stored);
            Assert.Equal("token-123", tokenInfo.GetTokenData("access_token"));
            // A name never stored reads as "" rather than null.
            Assert.Equal("", tokenInfo.GetTokenData("refresh_token"));
            // This is read from the RegInfo key that UseProfile wrote.
            Assert.Equal("P-store", tokenInfo.GetObviRixProfileId());

            string message = "trace " + Guid.NewGuid();
            tokenInfo.Trace(message, "Test", 1);
            Assert.Contains(message, File.ReadAllText(tokenInfo.m_strLogFile));
        }

        [Fact]
        public void DeserializeUpsJsonResponseReadsAReplyByItsTypeName()
        {
            UpsApi upsApi = new UpsApi();
            string rating = "{\"RateResponse\":{\"RatedShipment\":{\"Service\":{\"Code\":\"03\"}}}}";
            string errors = "{\"response\":{\"errors\":[{\"code\":\"1\",\"message\":\"a\"},{\"code\":\"2\",\"message\":\"b\"}]}}";

            ArrayList rateResponses = upsApi.DeserializeUpsJsonResponse(rating, "RatingApiResponse");
            ArrayList errorList = upsApi.DeserializeUpsJsonResponse(errors, "ErrorApiResponse");

            Assert.IsType<RatingApiResponse.RateResponse>(Assert.Single(rateResponses));
            Assert.Equal(new[] { "1", "2" }, errorList.Cast<ErrorApiResponse.Error>().Select(error => error.code));
            // An unknown type name and unparseable JSON both give an empty list instead of
            // throwing.
            Assert.Empty(upsApi.DeserializeUpsJsonResponse(rating, "NoSuchResponse"));
            Assert.Empty(UpsApi.StaticDeserializeUpsJsonResponse("{not json", "RatingApiResponse"));
        }

        [Fact]
        public void CallsToAClosedLoopbackPortLeaveTheirFailureBehind()
        {
            // The port from FreePort is already released, so nothing listens on it and each call
            // fails without any HTTP reply.
            string closed = "http://127.0.0.1:" + StandInFixture.FreePort();
            string backend = Environment.GetEnvironmentVariable("BACKEND_URL");
            string carrier = Environment.GetEnvironmentVariable("CARRIER_URL");
            // Both variables are restored in the finally block, because later tests in the shared
            // collection need the server URL.
            Environment.SetEnvironmentVariable("BACKEND_URL", closed);
            Environment.SetEnvironmentVariable("CARRIER_URL", closed);
            try
            {
                UpsOAuth oAuth = new UpsOAuth();
                Assert.Equal("", oAuth.GetAccessTokenFromDb("P-closed"));
                UpsApiResponse<string> lastCall = oAuth.GetLastUpsOAuthCallInfo();
                Assert.False(lastCall.IsSuccessful);
                // With no reply there is no status, so the code is 0. The value names the failed
                // method and the payload holds the request path.
                Assert.Equal(0, (int)lastCall.StatusCode);
                Assert.Equal("GetAccessTokenFromDb", lastCall.value);
                Assert.Equal("/api/UpsAuthorization/Get?obviRixId=P-closed", lastCall.payload);

                var refresh = new UpsApi().RefreshToken("any");
                Assert.False(refresh.IsSuccessful);
                // No body came back, so there is no ErrorResponse; the failure is given only in
                // LibraryMessage.
                Assert.Null(refresh.ErrorResponse);
                Assert.NotEmpty(refresh.LibraryMessage);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BACKEND_URL", backend);
                Environment.SetEnvironmentVariable("CARRIER_URL", carrier);
            }
        }
    }
}
