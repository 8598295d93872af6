using DorsaNor;
using DorsaNor.Models.Request;
using DorsaNor.Models.Response;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DorsaNorModels.Tests
{
    /// <summary>
    /// Each job through the library's own classes, as the example joins them, against the
    /// stand-in.
    /// </summary>
    [Collection("stand-in")]
    public class JobsTests
    {
        private readonly StandInFixture fixture;

        public JobsTests(StandInFixture fixture)
        {
            this.fixture = fixture;
        }

        private static T Request<T>(string file)
        {
            // Requests are read from a "requests" folder beside the test assembly, so those files
            // must be copied to the build output. Passing them through the library's request types
            // means any JSON member those types lack is not sent.
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "requests", file)));
        }

        /// <summary>
        /// A profile whose back-end token has expired, and a local store that has none.
        /// </summary>
        private void SeedProfile(string profileId)
        {
            // The profile is seeded on the back end first. The local store is emptied after that,
            // so the first token read has to go to the back end.
            fixture.StandIn.Seed(profileId);
            StandInFixture.UseProfile(profileId);
        }

        [Fact]
        public void AccessTokenIsSyncedFromTheBackEndRefreshedAndSavedToBoth()
        {
            SeedProfile("P-sync");
            UpsOAuth oAuth = new UpsOAuth();
            // This is read before any refresh, so the token returned later can be told apart from
            // the expired one.
            string expired = oAuth.GetAccessTokenFromDb("P-sync");

            // The local store is empty, so this call must fetch from the back end, find the token
            // expired, refresh it, and write the new token to both stores.
            string token = oAuth.GetAccessTokenFromRegistry();

            Assert.NotEqual("", token);
            Assert.NotEqual(expired, token);
            Assert.Equal(token, oAuth.GetAccessTokenFromDb("P-sync"));
            Assert.Equal(token, new UpsTokenInfo().GetTokenData("access_token"));
            // A second call gives the same token, so a token that is still fresh is not refreshed
            // again.
            Assert.Equal(token, oAuth.GetAccessTokenFromRegistry());
        }

        [Fact]
        public void GetAccessTokenFromRegistryTakesTheNewerCopy()
        {
            SeedProfile("P-newer");
            UpsOAuth oAuth = new UpsOAuth();
            UpsTokenInfo tokenInfo = new UpsTokenInfo();
            oAuth.GetAccessTokenFromRegistry();
            string refreshToken = tokenInfo.GetTokenData("refresh_token");
            // Both saves below use this issue time. The back-end save takes camelCase numbers and
            // the local save takes snake_case strings. One minute ahead makes the saved copy newer
            // than the token fetched above.
            long later = DateTimeOffset.UtcNow.AddMinutes(1).ToUnixTimeMilliseconds();

            // Another process saved a newer token to the back end: it is copied to the local store.
            oAuth.SaveOAuthToDb(JsonConvert.SerializeObject(new
            {
                clientId = "c", tokenType = "Bearer", accessToken = "from-other-process", status = "approved",
                issuedAt = later, expiresIn = 14399, refreshToken, refreshTokenStatus = "approved",
                refreshTokenIssuedAt = later, refreshTokenExpiresIn = 5183999,
            }), true);
            Assert.Equal("from-other-process", oAuth.GetAccessTokenFromDb("P-newer"));
            Assert.Equal("from-other-process", oAuth.GetAccessTokenFromRegistry());

            // The local copy is newer than the back end's: a refresh is forced and saved to both.
            oAuth.SaveOAuthToRegistry(JsonConvert.SerializeObject(new
            {
                client_id = "c", token_type = "Bearer", access_token = "local-only", status = "approved",
                issued_at = (later + 1000).ToString(), expires_in = "14399", refresh_token = refreshToken,
                refresh_token_status = "approved", refresh_token_issued_at = later.ToString(), refresh_token_expires_in = "5183999",
            }), false);
            string refreshed = oAuth.GetAccessTokenFromRegistry();
            Assert.NotEqual("local-only", refreshed);
            Assert.NotEqual("", refreshed);
            Assert.Equal(refreshed, oAuth.GetAccessTokenFromDb("P-newer"));
        }

        [Fact]
        public void RateQuotesEveryPackage()
        {
            SeedProfile("P-rate");
            var response = new UpsApi().Rate(Request<RatingApiRequest.Root>("rate.json"), "Rate");

            Assert.True(response.IsSuccessful, response.content);
            RatingApiResponse.RatedShipment rated = Assert.Single(response.value.RatedShipment);
            Assert.Equal("03", rated.Service.Code);
            // The count follows the packages in rate.json; change the two together.
            Assert.Equal(2, rated.RatedPackage.Count);
        }

        [Fact]
        public void VerifyGivesTheAddressCandidates()
        {
            SeedProfile("P-verify");
            // maximumcandidatelistsize=1 keeps the candidate list to one, which the Assert.Single
            // calls below rely on.
            var response = new UpsApi().Verify(Request<XAVApiRequest.Root>("verify.json"), "1", "regionalrequestindicator=False&maximumcandidatelistsize=1");

            Assert.True(response.IsSuccessful, response.content);
            Assert.NotNull(response.value.ValidAddressIndicator);
            Assert.Equal("30005", Assert.Single(Assert.Single(response.value.Candidate).AddressKeyFormat).PostcodePrimaryLow);
        }

        [Fact]
        public void FreightRateChargesTheHandlingUnits()
        {
            SeedProfile("P-freight");
            var response = new UpsApi().FreightRate(Request<FreightRatingApiRequest.Root>("freight.json"), "Ground");

            Assert.True(response.IsSuccessful, response.content);
            Assert.Equal("308", response.value.Service.Code);
            // The weight is compared as text, so "400" would fail here.
            Assert.Equal("400.0", response.value.BillableShipmentWeight.Value);
            Assert.NotEmpty(response.value.TotalShipmentCharge.MonetaryValue);
        }

        [Fact]
        public void GetTimeReadsTheTimingReplyItself()
        {
            SeedProfile("P-time");
            var response = new UpsApi().GetTime(Request<TimingApiRequest.TimingRequest>("time.json"));

            Assert.True(response.IsSuccessful, response.content);
            Assert.Equal("30005", response.value.emsResponse.destinationPostalCode);
            // The reply's own service count must agree with the length of its list.
            Assert.Equal(response.value.emsResponse.numberOfServices, response.value.emsResponse.services.Count);
        }

        [Fact]
        public void ShippedPackagesAreTrackedReportedAndVoided()
        {
            SeedProfile("P-ship");
            UpsApi upsApi = new UpsApi();
            var shipped = upsApi.ShipmentConfirmRate(Request<ShipmentApiRequest.Root>("ship.json"));
            Assert.True(shipped.IsSuccessful, shipped.content);
            string shipmentId = shipped.value.ShipmentResults.ShipmentIdentificationNumber;
            string[] trackingNumbers = shipped.value.ShipmentResults.PackageResults.Select(package => package.TrackingNumber).ToArray();
            Assert.Equal(2, trackingNumbers.Length);

            // Tracking any one package by ByMultiplePackages gives every package of the shipment,
            // keyed by tracking number. Both sides are sorted because dictionary order is not
            // guaranteed.
            var multiple = upsApi.TrackSingleOrMultiplePackages(new TrackingApiRequest.TrackingRequest { referenceOrInquiryNumber = trackingNumbers[1], trackingType = TrackingApiRequest.TrackingType.ByMultiplePackages });
            Assert.Equal(trackingNumbers.OrderBy(number => number), multiple.DictMultiplePackages.Keys.OrderBy(number => number));
            var byReference = upsApi.Track(new TrackingApiRequest.TrackingRequest { referenceOrInquiryNumber = "PO-1001", trackingType = TrackingApiRequest.TrackingType.ByReference });
            // The shipment id is expected to appear as a package tracking number here, so the
            // reference search must find this shipment.
            Assert.Contains(byReference.value.shipment, shipment => shipment.package.Any(package => package.trackingNumber == shipmentId));

            var events = upsApi.SubscriptionRequest(Request<QuantumViewApiRequest.Root>("quantumview.json"));
            Assert.True(events.IsSuccessful, events.content);
            var manifests = events.value.QuantumViewEvents.SubscriptionEvents.SelectMany(e => e.SubscriptionFile).SelectMany(file => file.Manifest);
            Assert.Contains(manifests, manifest => manifest.Package.Any(package => package.TrackingNumber == trackingNumbers[1]));

            // The void reply gives one result per package.
            var voided = upsApi.VoidShipment(shipmentId, "");
            Assert.True(voided.IsSuccessful, voided.content);
            Assert.Equal(2, voided.value.PackageLevelResult.Count);
            // Without ByMultiplePackages a single result comes back and the dictionary stays
            // empty.
            var single = upsApi.TrackSingleOrMultiplePackages(new TrackingApiRequest.TrackingRequest { referenceOrInquiryNumber = shipmentId });
            Assert.Empty(single.DictMultiplePackages);
            // Indexing by shipmentId works only because the shipment id is also one of the
            // tracking keys. The status must differ from the one seen before voiding.
            Assert.NotEqual(multiple.DictMultiplePackages[shipmentId], single.value.shipment[0].package[0].currentStatus.description);
        }
    }
}
