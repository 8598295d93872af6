// Does the part of the Windows program that loads the library (the wrapper calls of
// NativeLayer/src/Module1.UpsApiWrapper.cs), one job per command:
//   Example.exe PROFILE token
//   Example.exe PROFILE rate FILE OPTION | verify FILE OPTION QUERY | freight FILE OPTION | time FILE
//   Example.exe PROFILE ship FILE | void SHIPMENT [TRACKING] | track NUMBER [single|multiple|reference]
//   Example.exe PROFILE quantumview FILE | deserialize FILE TYPE
// FILE holds a request (or, for deserialize, a reply) in the carrier's JSON shape.
using DorsaNor;
using DorsaNor.Models.Request;
using DorsaNor.Models.Response;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.IO;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example.exe PROFILE COMMAND [ARGUMENTS]");
                return 2;
            }

            // The Windows program keeps the profile id where UpsTokenInfo.GetObviRixProfileId reads it.
            Registry.CurrentUser.CreateSubKey(@"Software\OZ_OLT\RegInfo").SetValue("ObviRixProfileId", args[0]);

            UpsApi upsApi = new UpsApi();
            UpsOAuth upsOAuth = new UpsOAuth();

            switch (args[1])
            {
                case "token":
                    string token = upsOAuth.GetAccessTokenFromRegistry();
                    Console.WriteLine(token != "" ? token : "No access token. Last call: " + JsonConvert.SerializeObject(upsOAuth.GetLastUpsOAuthCallInfo()));
                    return token != "" ? 0 : 1;
                case "rate":
                    return Print(upsApi.Rate(Read<RatingApiRequest.Root>(args[2]), args[3]));
                case "verify":
                    return Print(upsApi.Verify(Read<XAVApiRequest.Root>(args[2]), args[3], args[4]));
                case "freight":
                    return Print(upsApi.FreightRate(Read<FreightRatingApiRequest.Root>(args[2]), args[3]));
                case "time":
                    return Print(upsApi.GetTime(Read<TimingApiRequest.TimingRequest>(args[2])));
                case "ship":
                    return Print(upsApi.ShipmentConfirmRate(Read<ShipmentApiRequest.Root>(args[2])));
                case "void":
                    return Print(upsApi.VoidShipment(args[2], args.Length > 3 ? args[3] : ""));
                case "track":
                    TrackingApiRequest.TrackingRequest request = new TrackingApiRequest.TrackingRequest { referenceOrInquiryNumber = args[2] };
                    string trackingType = args.Length > 3 ? args[3] : "single";
                    request.trackingType = trackingType == "multiple" ? TrackingApiRequest.TrackingType.ByMultiplePackages
                        : trackingType == "reference" ? TrackingApiRequest.TrackingType.ByReference : TrackingApiRequest.TrackingType.BySinglePackage;
                    UpsTrackingApiResponse tracking = upsApi.TrackSingleOrMultiplePackages(request);
                    if (tracking.DictMultiplePackages.Count > 0)
                    {
                        Console.WriteLine(JsonConvert.SerializeObject(tracking.DictMultiplePackages, Formatting.Indented));
                    }
                    return Print(tracking);
                case "quantumview":
                    return Print(upsApi.SubscriptionRequest(Read<QuantumViewApiRequest.Root>(args[2])));
                case "deserialize":
                    Console.WriteLine(JsonConvert.SerializeObject(upsApi.DeserializeUpsJsonResponse(File.ReadAllText(args[2]), args[3]), Formatting.Indented));
                    return 0;
                default:
                    Console.Error.WriteLine("unknown command: " + args[1]);
                    return 2;
            }
        }

        private static T Read<T>(string file)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(file));
        }

        /// <summary>
        /// The reply's value as JSON, or the status with the error response.
        /// </summary>
        private static int Print<T>(UpsApiResponse<T> response)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings { Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore };
            if (response.IsSuccessful)
            {
                Console.WriteLine(JsonConvert.SerializeObject(response.value, settings));
                return 0;
            }

            Console.WriteLine("Status: " + (int)response.StatusCode + " " + response.StatusDescription);
            Console.WriteLine(response.ErrorResponse != null ? JsonConvert.SerializeObject(response.ErrorResponse, settings) : response.LibraryMessage);
            return 1;
        }
    }
}
