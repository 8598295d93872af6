using DorsaNor;
using DorsaNor.Models.Request;
using Newtonsoft.Json;
using StandIn;
using System;
using Xunit;

namespace DorsaNorModels.Tests
{
    /// <summary>
    /// The refusals that the jobs must come through: an empty token, nothing saved, the carrier's
    /// errors in ErrorResponse.
    /// </summary>
    [Collection("stand-in")]
    public class ErrorPathTests
    {
        private readonly StandInFixture fixture;

        public ErrorPathTests(StandInFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void RefusedSignInGivesAnEmptyTokenAfterTheRetries()
        {
            string backend = Environment.GetEnvironmentVariable("BACKEND_URL");
            using (StandInServer otherAccount = new StandInServer(StandInFixture.FreePort(), "someone:else"))
            {
                otherAccount.Start();
                Environment.SetEnvironmentVariable("BACKEND_URL", otherAccount.Url.TrimEnd('/'));
                try
                {
                    UpsOAuth oAuth = new UpsOAuth();
                    Assert.Equal("", oAuth.GetAuthorizationToken());
                    Assert.Equal(401, (int)oAuth.GetLastUpsOAuthCallInfo().StatusCode);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("BACKEND_URL", backend);
                }
            }
        }

        [Fact]
        public void RefusedRefreshGivesAnEmptyTokenAndSavesNothing()
        {
            // Seeding gives this profile a back-end record, so a back-end token can be read before
            // and after.
            fixture.StandIn.Seed("P-refused");
            StandInFixture.UseProfile("P-refused");
            UpsOAuth oAuth = new UpsOAuth();
            string backEndToken = oAuth.GetAccessTokenFromDb("P-refused");
            // Issued two hours ago with expires_in 3600 seconds, the access token ran out an hour
            // ago. The refresh token's 5183999 seconds (about 60 days) are still running, so a
            // refresh is tried.
            long twoHoursAgo = DateTimeOffset.UtcNow.AddHours(-2).ToUnixTimeMilliseconds();
            oAuth.SaveOAuthToRegistry(JsonConvert.SerializeObject(new
            {
                access_token = "expired", issued_at = twoHoursAgo.ToString(), expires_in = "3600",
                refresh_token = "revoked", refresh_token_status = "approved", refresh_token_issued_at = twoHoursAgo.ToString(), refresh_token_expires_in = "5183999",
            }), false);

            // The refusal must leave both stores as they were: the expired registry token and the
            // back-end token.
            Assert.Equal("", oAuth.RefreshTokenIfExpired());
            Assert.Equal("expired", new UpsTokenInfo().GetTokenData("access_token"));
            Assert.Equal(backEndToken, oAuth.GetAccessTokenFromDb("P-refused"));
        }

        [Fact]
        public void AProfileWithoutRecordGetsNoTokenAndTheCarrierRefusesTheCall()
        {
            // P-none is never seeded, so the back end holds no record for it and answers 404.
            StandInFixture.UseProfile("P-none");
            UpsOAuth oAuth = new UpsOAuth();

            Assert.Equal("", oAuth.GetAccessTokenFromDb("P-none"));
            Assert.Equal(404, (int)oAuth.GetLastUpsOAuthCallInfo().StatusCode);
            Assert.Equal("", oAuth.GetAccessTokenFromRegistry());

            // Without a token the carrier call still goes out, and its refusal must arrive in
            // ErrorResponse with no value.
            var response = new UpsApi().Track(new TrackingApiRequest.TrackingRequest { referenceOrInquiryNumber = "1Z0000" });
            Assert.False(response.IsSuccessful);
            Assert.Equal(401, (int)response.StatusCode);
            Assert.Equal("250002", Assert.Single(response.ErrorResponse.errors).code);
            Assert.Null(response.value);
        }
    }
}
