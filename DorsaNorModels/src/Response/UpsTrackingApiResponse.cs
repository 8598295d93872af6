/*
 * Fixes value to the tracking reply type and adds a dictionary, which the constructor creates
 * empty so callers can add to it without a null check.
 */
using System.Collections.Generic;
using DorsaNor.Models.Common;

namespace DorsaNor.Models.Response
{
    public class UpsTrackingApiResponse : UpsApiResponse<TrackingApiResponse.TrackingResponse>
    {
        public Dictionary<string, string> DictMultiplePackages;

        public UpsTrackingApiResponse()
        {
            DictMultiplePackages = new Dictionary<string, string>();
        }
    }
}
