// Stand-in for the restaurant back end's database: the apps, locations, unclaimed reward cards and
// users it serves, held in memory and seeded from a JSON data file (data.json, copied to the output
// as backend-data.json, unless --data names another).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Backend
{
    public class State
    {
        public List<App> Apps { get; set; } = new();
        public List<Location> Locations { get; set; } = new();
        public List<Card> RewardCards { get; set; } = new();
        public List<User> Users { get; set; } = new();

        // Issued bearer tokens by token text, and the push registrations received.
        public Dictionary<string, (User User, DateTime Expires)> Tokens = new();
        public List<Push> PushTokens = new();

        public static State Load(string path)
        {
            var state = JsonSerializer.Deserialize<State>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            foreach (var location in state.Locations)
            {
                foreach (var span in location.HourSpans)
                {
                    span.LocationId = location.Id;
                    span.Id = span.Id == Guid.Empty ? Guid.NewGuid() : span.Id;
                }
            }
            return state;
        }

        public IEnumerable<Location> LocationsOf(App app) => Locations.Where(l => app.MerchantIds.Contains(l.MerchantId));

        public IEnumerable<Card> AllCards() => RewardCards.Concat(Users.SelectMany(u => u.LoyaltyAccounts));
    }

    public class App
    {
        public string AppIdentifier { get; set; }
        public Guid ApplicationId { get; set; }
        public string AppInstallLink { get; set; }
        public bool IsDiscountRate { get; set; }
        public List<AppVersion> AppVersions { get; set; } = new();
        public List<int> MerchantIds { get; set; } = new();
    }

    public class AppVersion
    {
        public string Version { get; set; }
    }

    public record Location
    {
        public int Id { get; set; }
        public int MerchantId { get; set; }
        public string LocationName { get; set; }
        public string Address1 { get; set; }
        public string Phone1 { get; set; }
        public double GeoLat { get; set; }
        public double GeoLon { get; set; }
        public List<HourSpan> HourSpans { get; set; } = new();
    }

    /// <summary>StartDayOfWeek is a System.DayOfWeek value; StartTimeOfDay is "HHmm".</summary>
    public class HourSpan
    {
        public Guid Id { get; set; }
        public int LocationId { get; set; }
        public byte StartDayOfWeek { get; set; }
        public string StartTimeOfDay { get; set; }
        public long DurationInTicks { get; set; }
        public string Description { get; set; }
        public string SiteAddress { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class Card
    {
        public int MerchantId { get; set; }
        public string AccountNumber { get; set; }
        public string Pin { get; set; }
        public decimal UsdBalance { get; set; }
        public int PointBalance { get; set; }
        public string Track { get; set; }
    }

    public class User
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public List<PaymentMethod> PaymentMethods { get; set; } = new();
        public List<Card> LoyaltyAccounts { get; set; } = new();
        public List<Order> Orders { get; set; } = new();
    }

    /// <summary>CardType is the Library's CardType value (1 Visa, 2 Master, 3 Disc, 4 Amex).</summary>
    public class PaymentMethod
    {
        public int Id { get; set; }
        public int CardType { get; set; }
        public string LastFourDigits { get; set; }
        public int ExMonth { get; set; }
        public int ExYear { get; set; }
    }

    public class Order
    {
        public int Id { get; set; }
        public LocationRef Location { get; set; }
        public DateTime OrderDate { get; set; }
        public decimal Total { get; set; }
        public string ItemsString { get; set; }
    }

    public class LocationRef
    {
        public int Id { get; set; }
    }

    public class Push
    {
        public string AppIdentifier { get; set; }
        public string Token { get; set; }
        public int OsType { get; set; }
    }
}
