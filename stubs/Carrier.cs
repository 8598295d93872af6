// Stand-in for the carrier's REST API, which can't be had here: token refresh, rating, address
// validation, freight rating, time in transit, ship, void, track and shipment events. Each answer
// is worked out from the request and the shipments made here, in the JSON shape of the library's
// reply models. Not the real service: prices and transit days follow the plain table below.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Web;

namespace StandIn
{
    public partial class StandInServer
    {
        private const int AccessTokenLifetime = 14399;
        private const int RefreshTokenLifetime = 5183999;

        /// <summary>
        /// Refresh token to the client id it was issued for, and access token to its expiry.
        /// </summary>
        private readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();
        private readonly Dictionary<string, DateTime> accessTokens = new Dictionary<string, DateTime>();
        private readonly List<Shipment> shipments = new List<Shipment>();
        private int lastPackageNumber;

        private class Service
        {
            public string Code, TransitCode, Description;
            public decimal BaseCharge, ChargePerWeight;
            /// <summary>
            /// 0 for ground, whose days follow the distance.
            /// </summary>
            public int Days;
        }

        private static readonly Service[] services =
        {
            new Service { Code = "01", TransitCode = "1DA", Description = "Next Day Air", BaseCharge = 30m, ChargePerWeight = 3m, Days = 1 },
            new Service { Code = "02", TransitCode = "2DA", Description = "2nd Day Air", BaseCharge = 18m, ChargePerWeight = 1.8m, Days = 2 },
            new Service { Code = "12", TransitCode = "3DS", Description = "3 Day Select", BaseCharge = 14m, ChargePerWeight = 1.4m, Days = 3 },
            new Service { Code = "03", TransitCode = "GND", Description = "Ground", BaseCharge = 9m, ChargePerWeight = 0.9m, Days = 0 },
        };

        private class Package
        {
            public string TrackingNumber;
            public decimal Weight;
            public List<string> References;
            public DateTime? VoidedAt;
        }

        private class Shipment
        {
            public string Id, ShipperNumber, Unit;
            public Service Service;
            public JToken Shipper, ShipTo;
            public List<string> References;
            public List<Package> Packages;
            public DateTime Created;
        }

        private (int, object) Carrier(HttpListenerRequest request, string path, string body)
        {
            string method = request.HttpMethod;
            if (method == "POST" && path == "/security/v1/oauth/refresh")
            {
                return Refresh(HttpUtility.ParseQueryString(body));
            }

            if (!accessTokens.TryGetValue(BearerToken(request), out DateTime expiry) || expiry <= DateTime.UtcNow)
            {
                return Error(401, "250002", "Invalid Authentication Information.");
            }

            string last = path.Substring(path.LastIndexOf('/') + 1);
            if (method == "POST" && path.StartsWith("/api/rating/v1/"))
            {
                return Rate(JObject.Parse(body), last);
            }
            if (method == "POST" && path.StartsWith("/api/addressvalidation/v1/"))
            {
                return Verify(JObject.Parse(body));
            }
            if (method == "POST" && path.StartsWith("/api/freight/v1/rating/"))
            {
                return FreightRate(JObject.Parse(body));
            }
            if (method == "POST" && path == "/api/shipments/v1/transittimes")
            {
                return TimeInTransit(JObject.Parse(body));
            }
            if (method == "POST" && path == "/api/shipments/v1/ship")
            {
                return Ship(JObject.Parse(body));
            }
            if (method == "DELETE" && path.StartsWith("/api/shipments/v1/void/cancel/"))
            {
                return Void(last, request.QueryString["trackingnumber"]);
            }
            if (method == "POST" && path == "/api/quantumview/v1/events")
            {
                return Events(JObject.Parse(body));
            }
            if (method == "GET" && path.StartsWith("/api/track/v1/reference/details/"))
            {
                return Track(last, true);
            }
            if (method == "GET" && path.StartsWith("/api/track/v1/details/"))
            {
                return Track(last, false);
            }
            return Error(404, "404", "No such path.");
        }

        /// <summary>
        /// Swaps a refresh token issued here (or seeded) for a new access and refresh token.
        /// </summary>
        private (int, object) Refresh(System.Collections.Specialized.NameValueCollection form)
        {
            string oldToken = form["refresh_token"] ?? "";
            if (form["grant_type"] != "refresh_token" || !refreshTokens.TryGetValue(oldToken, out string clientId))
            {
                return Error(401, "250003", "Invalid or expired refresh token.");
            }

            refreshTokens.Remove(oldToken);
            string accessToken = NewToken();
            string refreshToken = NewToken();
            accessTokens[accessToken] = DateTime.UtcNow.AddSeconds(AccessTokenLifetime);
            refreshTokens[refreshToken] = clientId;
            string now = NowInEpochMillisec().ToString();

            return (200, new
            {
                refresh_token_expires_in = RefreshTokenLifetime.ToString(),
                refresh_token_status = "approved",
                token_type = "Bearer",
                issued_at = now,
                client_id = clientId,
                access_token = accessToken,
                refresh_token = refreshToken,
                refresh_token_issued_at = now,
                expires_in = AccessTokenLifetime.ToString(),
                status = "approved",
            });
        }

        /// <summary>
        /// Rates the packages' weights for the requested service, or for every service with the
        /// Shop option.
        /// </summary>
        private (int, object) Rate(JObject request, string requestOption)
        {
            JToken shipment = request.SelectToken("RateRequest.Shipment");
            List<decimal> weights = Weights(shipment?["Package"]);
            if (weights == null)
            {
                return Error(400, "111210", "Each package needs a weight.");
            }

            string serviceCode = (string)shipment.SelectToken("Service.Code");
            Service[] rated = requestOption.Equals("Shop", StringComparison.OrdinalIgnoreCase) ? services : services.Where(s => s.Code == serviceCode).ToArray();
            if (rated.Length == 0)
            {
                return Error(400, "111100", "The requested service is not offered.");
            }

            string unit = WeightUnit(shipment["Package"]);
            return (200, new
            {
                RateResponse = new
                {
                    Response = Success(request.SelectToken("RateRequest.Request")),
                    RatedShipment = rated.Select(s => new
                    {
                        Service = new { s.Code, s.Description },
                        BillingWeight = new { UnitOfMeasurement = new { Code = unit }, Weight = Number(weights.Sum()) },
                        TransportationCharges = Money(weights.Sum(w => Charge(s, w))),
                        ServiceOptionsCharges = Money(0m),
                        TotalCharges = Money(weights.Sum(w => Charge(s, w))),
                        RatedPackage = weights.Select(w => new { Weight = Number(w), TotalCharges = Money(Charge(s, w)) }).ToArray(),
                    }).ToArray(),
                },
            });
        }

        /// <summary>
        /// Gives the submitted address back as the one candidate, or no candidate when it has no
        /// postal code.
        /// </summary>
        private (int, object) Verify(JObject request)
        {
            JToken address = Items(request.SelectToken("XAVRequest.AddressKeyFormat")).FirstOrDefault();
            if (address == null)
            {
                return Error(400, "264002", "An address is required.");
            }

            object response = Success(request.SelectToken("XAVRequest.Request"));
            if (string.IsNullOrEmpty((string)address["PostcodePrimaryLow"]))
            {
                return (200, new { XAVResponse = new { Response = response, NoCandidatesIndicator = "" } });
            }
            return (200, new { XAVResponse = new { Response = response, ValidAddressIndicator = "", Candidate = new[] { new { AddressKeyFormat = address } } } });
        }

        /// <summary>
        /// 75.00 a handling unit and 0.15 a unit of commodity weight, less a fifth.
        /// </summary>
        private (int, object) FreightRate(JObject request)
        {
            JToken freight = request["FreightRateRequest"];
            int units = Quantity(freight?["HandlingUnitOne"]) + Quantity(freight?["HandlingUnitTwo"]);
            if (units == 0)
            {
                return Error(400, "9360050", "A handling unit is required.");
            }

            decimal weight = 0m;
            foreach (JToken commodity in Items(freight["Commodity"]))
            {
                if (!decimal.TryParse((string)commodity.SelectToken("Weight.Value"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal commodityWeight))
                {
                    return Error(400, "9360051", "Each commodity needs a weight.");
                }
                weight += commodityWeight;
            }

            decimal gross = units * 75m + weight * 0.15m;
            decimal discount = Math.Round(gross / 5m, 2);
            return (200, new
            {
                FreightRateResponse = new
                {
                    Response = Success(freight["Request"]),
                    Rate = new[] { FreightRateLine("LND_GROSS", gross), FreightRateLine("DSCNT", discount) },
                    TotalShipmentCharge = Money(gross - discount),
                    BillableShipmentWeight = new { Value = Number(weight) },
                    Service = freight["Service"],
                },
            });
        }

        private (int, object) TimeInTransit(JObject request)
        {
            string[] required = { "originCountryCode", "destinationCountryCode" };
            string[] invalid = required.Where(field => string.IsNullOrEmpty((string)request[field])).ToArray();
            if (invalid.Length > 0)
            {
                return (200, new { validationList = new { invalidFieldList = invalid, destinationAmbiguous = false, originAmbiguous = false } });
            }

            if (!DateTime.TryParseExact((string)request["shipDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime shipDate))
            {
                shipDate = DateTime.UtcNow.Date;
            }

            int groundDays = GroundDays(request);
            var list = services.Select(s =>
            {
                int days = s.Days > 0 ? s.Days : groundDays;
                DateTime delivery = AddBusinessDays(shipDate, days);
                return new
                {
                    serviceLevel = s.TransitCode,
                    serviceLevelDescription = s.Description,
                    shipDate = shipDate.ToString("yyyy-MM-dd"),
                    deliveryDate = delivery.ToString("yyyy-MM-dd"),
                    deliveryDayOfWeek = delivery.DayOfWeek.ToString().ToUpperInvariant(),
                    businessTransitDays = days,
                    totalTransitDays = (delivery - shipDate).Days,
                };
            }).ToArray();

            return (200, new
            {
                validationList = new { invalidFieldList = new string[0], destinationAmbiguous = false, originAmbiguous = false },
                emsResponse = new
                {
                    shipDate = shipDate.ToString("yyyy-MM-dd"),
                    originCountryCode = (string)request["originCountryCode"],
                    originPostalCodeLow = (string)request["originPostalCode"],
                    destinationCountryCode = (string)request["destinationCountryCode"],
                    destinationPostalCode = (string)request["destinationPostalCode"],
                    weight = (string)request["weight"],
                    weightUnitOfMeasure = (string)request["weightUnitOfMeasure"],
                    numberOfServices = list.Length,
                    services = list,
                },
            });
        }

        /// <summary>
        /// Stores the shipment with one tracking number per package; the first is also the
        /// shipment's identification number.
        /// </summary>
        private (int, object) Ship(JObject request)
        {
            JToken shipmentRequest = request.SelectToken("ShipmentRequest.Shipment");
            List<decimal> weights = Weights(shipmentRequest?["Package"]);
            if (weights == null)
            {
                return Error(400, "120802", "Each package needs a weight.");
            }
            Service service = services.FirstOrDefault(s => s.Code == (string)shipmentRequest.SelectToken("Service.Code"));
            if (service == null)
            {
                return Error(400, "120100", "The requested service is not offered.");
            }
            if (shipmentRequest.SelectToken("ShipTo.Address") == null)
            {
                return Error(400, "120200", "ShipTo needs an address.");
            }

            Shipment shipment = new Shipment
            {
                ShipperNumber = (string)shipmentRequest.SelectToken("Shipper.ShipperNumber") ?? "",
                Unit = WeightUnit(shipmentRequest["Package"]),
                Service = service,
                Shipper = shipmentRequest["Shipper"],
                ShipTo = shipmentRequest["ShipTo"],
                References = References(shipmentRequest["ReferenceNumber"]),
                Packages = new List<Package>(),
                Created = DateTime.UtcNow,
            };
            List<JToken> packages = Items(shipmentRequest["Package"]);
            for (int i = 0; i < packages.Count; i++)
            {
                string trackingNumber = "1Z" + shipment.ShipperNumber + service.Code + (++lastPackageNumber).ToString("D8");
                shipment.Packages.Add(new Package { TrackingNumber = trackingNumber, Weight = weights[i], References = References(packages[i]["ReferenceNumber"]) });
            }
            shipment.Id = shipment.Packages[0].TrackingNumber;
            shipments.Add(shipment);

            return (200, new
            {
                ShipmentResponse = new
                {
                    Response = Success(request.SelectToken("ShipmentRequest.Request")),
                    ShipmentResults = new
                    {
                        ShipmentCharges = new
                        {
                            TransportationCharges = Money(weights.Sum(w => Charge(service, w))),
                            ServiceOptionsCharges = Money(0m),
                            TotalCharges = Money(weights.Sum(w => Charge(service, w))),
                        },
                        BillingWeight = new { UnitOfMeasurement = new { Code = shipment.Unit }, Weight = Number(weights.Sum()) },
                        ShipmentIdentificationNumber = shipment.Id,
                        PackageResults = shipment.Packages.Select(p => new { p.TrackingNumber, BaseServiceCharge = Money(Charge(service, p.Weight)) }).ToArray(),
                    },
                },
            });
        }

        /// <summary>
        /// Voids every package of the shipment, or only the one of trackingNumber.
        /// </summary>
        private (int, object) Void(string shipmentIdentificationNumber, string trackingNumber)
        {
            Shipment shipment = shipments.FirstOrDefault(s => s.Id == shipmentIdentificationNumber);
            if (shipment == null)
            {
                return Error(404, "190101", "No shipment was found for this identification number.");
            }

            List<Package> voiding = shipment.Packages.Where(p => string.IsNullOrEmpty(trackingNumber) || p.TrackingNumber == trackingNumber).ToList();
            if (voiding.Count == 0)
            {
                return Error(404, "190102", "The tracking number is not part of this shipment.");
            }
            if (voiding.All(p => p.VoidedAt != null))
            {
                return Error(400, "190117", "The shipment has already been voided.");
            }

            foreach (Package package in voiding)
            {
                package.VoidedAt = package.VoidedAt ?? DateTime.UtcNow;
            }

            var voided = new { Code = "1", Description = "Voided" };
            return (200, new
            {
                VoidShipmentResponse = new
                {
                    Response = Success(null),
                    SummaryResult = new { Status = voided },
                    PackageLevelResult = voiding.Select(p => new { p.TrackingNumber, Status = voided }).ToArray(),
                },
            });
        }

        /// <summary>
        /// Finds the shipment by one of its tracking numbers, or by a reference number, and answers
        /// for every package of it.
        /// </summary>
        private (int, object) Track(string number, bool byReference)
        {
            Shipment shipment = shipments.FirstOrDefault(s => byReference
                ? s.References.Contains(number) || s.Packages.Any(p => p.References.Contains(number))
                : s.Packages.Any(p => p.TrackingNumber == number));
            if (shipment == null)
            {
                return Error(404, "TW0001", "Tracking Information Not Found");
            }

            var created = TrackingStatus("M", "MP", "003", "Shipper created a label");
            var voided = TrackingStatus("X", "VD", "000", "Label voided by the shipper");
            return (200, new
            {
                trackResponse = new
                {
                    shipment = new[]
                    {
                        new
                        {
                            inquiryNumber = number,
                            package = shipment.Packages.Select(p => new
                            {
                                trackingNumber = p.TrackingNumber,
                                packageCount = shipment.Packages.Count,
                                currentStatus = p.VoidedAt == null ? created : voided,
                                activity = p.VoidedAt == null
                                    ? new[] { TrackingActivity(shipment.Created, created) }
                                    : new[] { TrackingActivity(p.VoidedAt.Value, voided), TrackingActivity(shipment.Created, created) },
                                service = new { code = shipment.Service.Code, description = shipment.Service.Description },
                                weight = new { unitOfMeasurement = shipment.Unit, weight = Number(p.Weight) },
                            }).ToArray(),
                        },
                    },
                },
            });
        }

        /// <summary>
        /// One event file per subscription, with a manifest for each shipment made within its
        /// date range (yyyyMMddHHmmss, UTC; an open end takes all).
        /// </summary>
        private (int, object) Events(JObject request)
        {
            JToken quantumView = request["QuantumViewRequest"];
            var events = Items(quantumView?["SubscriptionRequest"]).Select((subscription, i) =>
            {
                string begin = (string)subscription.SelectToken("DateTimeRange.BeginDateTime");
                string end = (string)subscription.SelectToken("DateTimeRange.EndDateTime");
                return new
                {
                    Name = (string)subscription["Name"],
                    Number = (i + 1).ToString(),
                    SubscriptionStatus = new { Code = "A", Description = "Active" },
                    DateRange = new { BeginDate = begin, EndDate = end },
                    SubscriptionFile = new[]
                    {
                        new
                        {
                            FileName = DateTime.UtcNow.ToString("yyMMdd_HHmmss") + "_" + (i + 1),
                            StatusType = new { Code = "U", Description = "Unread" },
                            Manifest = shipments.Where(s => Within(s.Created, begin, end)).Select(s => new
                            {
                                Shipper = new { Name = (string)s.Shipper?["Name"], s.ShipperNumber },
                                ShipTo = new { CompanyName = (string)s.ShipTo["Name"], AttentionName = (string)s.ShipTo["AttentionName"], Address = EventAddress(s.ShipTo["Address"]) },
                                Service = new { s.Service.Code, s.Service.Description },
                                PickupDate = s.Created.ToString("yyyyMMdd"),
                                Package = s.Packages.Select(p => new
                                {
                                    Activity = new { Date = s.Created.ToString("yyyyMMdd"), Time = s.Created.ToString("HHmmss") },
                                    p.TrackingNumber,
                                    PackageWeight = new { Weight = Number(p.Weight) },
                                }).ToArray(),
                            }).ToArray(),
                        },
                    },
                };
            }).ToArray();

            return (200, new
            {
                QuantumViewResponse = new
                {
                    Response = new { ResponseStatusCode = "1", ResponseStatusDescription = "Success" },
                    QuantumViewEvents = new { SubscriptionEvents = events },
                },
            });
        }

        private static object Success(JToken request)
        {
            return new
            {
                ResponseStatus = new { Code = "1", Description = "Success" },
                TransactionReference = new { CustomerContext = (string)request?.SelectToken("TransactionReference.CustomerContext") },
            };
        }

        private static decimal Charge(Service service, decimal weight)
        {
            return service.BaseCharge + service.ChargePerWeight * weight;
        }

        private static object Money(decimal value)
        {
            return new { CurrencyCode = "USD", MonetaryValue = value.ToString("0.00", CultureInfo.InvariantCulture) };
        }

        private static string Number(decimal value)
        {
            return value.ToString("0.0", CultureInfo.InvariantCulture);
        }

        private static object FreightRateLine(string code, decimal value)
        {
            return new { Type = new { Code = code, Description = code }, Factor = new { Value = value.ToString("0.00", CultureInfo.InvariantCulture), UnitOfMeasurement = new { Code = "USD" } } };
        }

        /// <summary>
        /// Each package's PackageWeight.Weight, or null when there is no package or one has no
        /// weight.
        /// </summary>
        private static List<decimal> Weights(JToken packages)
        {
            List<decimal> weights = new List<decimal>();
            foreach (JToken package in Items(packages))
            {
                if (!decimal.TryParse((string)package.SelectToken("PackageWeight.Weight"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal weight))
                {
                    return null;
                }
                weights.Add(weight);
            }
            return weights.Count > 0 ? weights : null;
        }

        private static string WeightUnit(JToken packages)
        {
            return (string)Items(packages)[0].SelectToken("PackageWeight.UnitOfMeasurement.Code") ?? "LBS";
        }

        private static List<string> References(JToken referenceNumbers)
        {
            return Items(referenceNumbers).Select(reference => (string)reference["Value"]).ToList();
        }

        private static int Quantity(JToken handlingUnit)
        {
            int.TryParse((string)handlingUnit?["Quantity"], out int quantity);
            return quantity;
        }

        /// <summary>
        /// Five days between countries; within one, a day more for every two steps between the
        /// first digits of the postal codes, three when they have none.
        /// </summary>
        private static int GroundDays(JObject request)
        {
            if ((string)request["originCountryCode"] != (string)request["destinationCountryCode"])
            {
                return 5;
            }
            string from = (string)request["originPostalCode"] ?? "";
            string to = (string)request["destinationPostalCode"] ?? "";
            if (from == "" || to == "" || !char.IsDigit(from[0]) || !char.IsDigit(to[0]))
            {
                return 3;
            }
            return 1 + Math.Abs(from[0] - to[0]) / 2;
        }

        private static DateTime AddBusinessDays(DateTime date, int days)
        {
            while (days > 0)
            {
                date = date.AddDays(1);
                if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday)
                {
                    days--;
                }
            }
            return date;
        }

        private static bool Within(DateTime created, string begin, string end)
        {
            string stamp = created.ToString("yyyyMMddHHmmss");
            return (string.IsNullOrEmpty(begin) || string.CompareOrdinal(stamp, begin) >= 0)
                && (string.IsNullOrEmpty(end) || string.CompareOrdinal(stamp, end) <= 0);
        }

        private static object EventAddress(JToken address)
        {
            return new
            {
                AddressLine1 = Items(address?["AddressLine"]).Select(line => (string)line).FirstOrDefault(),
                City = (string)address?["City"],
                StateProvinceCode = (string)address?["StateProvinceCode"],
                PostalCode = (string)address?["PostalCode"],
                CountryCode = (string)address?["CountryCode"],
            };
        }

        private static object TrackingStatus(string type, string code, string statusCode, string description)
        {
            return new { type, code, description, simplifiedTextDescription = description, statusCode };
        }

        private static object TrackingActivity(DateTime when, object status)
        {
            return new { date = when.ToString("yyyyMMdd"), time = when.ToString("HHmmss"), status };
        }
    }
}
