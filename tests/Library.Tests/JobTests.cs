using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Library.Tests
{
    /// <summary>
    /// Starts the back-end stand-in in this process on a free 127.0.0.1 port, points
    /// TAKEAWAY_API_URL at it, checks both seeded apps in and signs the demo user in.
    /// </summary>
    public class BackendFixture : IDisposable
    {
        public const string Demo = "demo@takeaway.example", Password = "Password1!";
        public readonly WebApplication Backend = global::Backend.BackendHost.Start("http://127.0.0.1:0");
        public readonly MobileApplicationProfile PelreLix, Default;
        public readonly IAuthenticationSession Session;

        public BackendFixture()
        {
            Environment.SetEnvironmentVariable("TAKEAWAY_API_URL", Backend.Urls.First() + "/");
            PelreLix = new AppService().CheckIn(new CheckInRequest { AppIdentifier = "pelrelix-android", DeviceOsType = DeviceOsType.Android });
            Default = new AppService().CheckIn(new CheckInRequest { AppIdentifier = "takeaway-default", DeviceOsType = DeviceOsType.Android });
            Session = JobTests.NewAuth().Authenticate(new AuthenticationCredentials { UserName = Demo, Password = Password });
        }

        public void Dispose() => Backend.StopAsync().Wait();
    }

    public class JobTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture f;
        readonly UserService users = new UserService();

        public JobTests(BackendFixture f) => this.f = f;

        public static AuthenticationService NewAuth() => new AuthenticationService(new AuthenticationSessionStore(new MemoryFileManager()));

        [Fact]
        public void CheckIn_returns_the_app_profile_and_refuses_an_unknown_app()
        {
            Assert.NotEqual(Guid.Empty, f.PelreLix.ApplicationId);
            Assert.Equal(new[] { "1.0" }, f.PelreLix.AppVersions.Select(v => v.Version));
            Assert.Equal(new[] { 101 }, f.PelreLix.MerchantIds);
            Assert.Equal((int)DeviceOsType.Android, f.PelreLix.OsType);
            Assert.StartsWith("https://", f.PelreLix.AppInstallLink);
            var ex = Assert.ThrowsAny<Exception>(() => new AppService().CheckIn(new CheckInRequest { AppIdentifier = "nope" }));
            Assert.Equal("No application is registered as 'nope'.", ex.Message);
        }

        [Fact]
        public void SignIn_keeps_the_session_and_a_wrong_password_keeps_none()
        {
            var auth = NewAuth();
            var failed = auth.Authenticate(new AuthenticationCredentials { UserName = BackendFixture.Demo, Password = "wrong" });
            Assert.Equal("invalid_grant", failed.Error);
            Assert.False(auth.IsAuthenticated);
            var session = auth.Authenticate(new AuthenticationCredentials { UserName = BackendFixture.Demo, Password = BackendFixture.Password });
            Assert.Null(session.Error);
            Assert.Equal(BackendFixture.Demo, session.UserName);
            Assert.True(session.ExpirationDate > DateTime.UtcNow.AddDays(13));
            Assert.True(auth.IsAuthenticated);
            Assert.Equal(session.AccessToken, auth.GetSession().AccessToken);
        }

        [Fact]
        public async Task Register_then_sign_in_and_a_taken_email_is_refused()
        {
            var email = "n" + Guid.NewGuid().ToString("N") + "@takeaway.example";
            var request = new SignUpRequest { EmailAddress = email, Password = "Secret99", FirstName = "Nia", LastName = "New", BirthDate = new DateTime(1995, 1, 2), ApplicationId = f.Default.ApplicationId };
            Assert.True(users.Register(request));
            var session = NewAuth().Authenticate(new AuthenticationCredentials { UserName = email, Password = "Secret99" });
            Assert.Equal("Nia", (await users.Get(session, f.Default.ApplicationId)).FirstName);
            var ex = Assert.ThrowsAny<Exception>(() => users.Register(request));
            Assert.Equal("The email address " + email + " is already taken.", ex.Message);
        }

        [Fact]
        public async Task Locations_of_an_app_come_with_hour_spans_and_coordinates()
        {
            var locations = await new MerchantLocationService().GetByAppId(f.PelreLix.ApplicationId);
            Assert.Equal(new[] { "PelreLix Food Truck", "PelreLix Kitchen" }, locations.Select(l => l.LocationName));
            Assert.Equal(7, locations[0].HourSpans.Count);
            Assert.Equal((40.7484, -73.9857), (locations[0].GeoLat, locations[0].GeoLon));
        }

        [Fact]
        public async Task Sites_for_today_keep_only_the_spans_starting_today()
        {
            var today = (byte)DateTime.Now.DayOfWeek;
            var sites = await new MerchantLocationService().GetSitesForToday(f.Default.ApplicationId);
            Assert.Contains(sites, l => l.LocationName == "Takeaway Downtown");
            Assert.Equal(today == 0 || today >= 5, sites.Any(l => l.LocationName == "Takeaway Harbour"));
            Assert.All(sites.SelectMany(l => l.HourSpans), h => Assert.Equal(today, h.StartDayOfWeek));
        }

        [Fact]
        public async Task Orders_are_the_user_s_at_the_app_s_locations_and_need_a_valid_token()
        {
            var orders = await users.GetOrders(f.Session, f.PelreLix.ApplicationId);
            Assert.Equal(new[] { 5001, 5002, 5003 }, orders.Select(o => o.Id).OrderBy(i => i));
            var order = orders.Single(o => o.Id == 5001);
            Assert.Equal((1, 14.75m, "2 x Fish Taco, 1 x Lemonade"), (order.Location.Id, order.Total, order.ItemsString));
            var ex = await Assert.ThrowsAnyAsync<Exception>(() => users.GetOrders(new AuthenticationSession { AccessToken = "forged" }, f.PelreLix.ApplicationId));
            Assert.Equal("Authorization has been denied for this request.", ex.Message);
        }

        [Fact]
        public async Task UpdateUser_keeps_name_and_birthday_and_refuses_a_bad_password_change()
        {
            await users.UpdateUser(f.Session, new UpdateUserRequest { FirstName = "Dee", BirthDate = new DateTime(1991, 6, 1) });
            var user = await users.Get(f.Session, f.Default.ApplicationId);
            Assert.Equal(("Dee", "Demo", new DateTime(1991, 6, 1)), (user.FirstName, user.LastName, user.DateOfBirth.Value));
            var ex = await Assert.ThrowsAnyAsync<Exception>(() => users.UpdateUser(f.Session, new UpdateUserRequest { CurrentPassword = "wrong", Password = "NewPass1!", ConfirmPassword = "NewPass1!" }));
            Assert.Equal("The current password is incorrect.", ex.Message);
            ex = await Assert.ThrowsAnyAsync<Exception>(() => users.UpdateUser(f.Session, new UpdateUserRequest { CurrentPassword = BackendFixture.Password, Password = "NewPass1!", ConfirmPassword = "Other1!" }));
            Assert.Equal("The new password and confirmation password do not match.", ex.Message);
        }

        [Fact]
        public async Task RemovePaymentMethod_drops_that_card_only()
        {
            var before = (await users.Get(f.Session, f.PelreLix.ApplicationId)).PaymentMethods;
            await users.RemovePaymentMethod(f.Session, before[1]);
            var after = (await users.Get(f.Session, f.PelreLix.ApplicationId)).PaymentMethods;
            Assert.Equal(new[] { before[0].Id, before[2].Id }, after.Select(p => p.Id));
        }

        [Fact]
        public async Task AddRewardCard_needs_both_fields_and_claims_a_card_by_number_and_pin()
        {
            Assert.Throws<ValidationException>(() => users.AddRewardCard(f.Session, 201, "", "2468"));
            Assert.Throws<ValidationException>(() => users.AddRewardCard(f.Session, 201, "6000000000002001", null));
            var ex = Assert.ThrowsAny<Exception>(() => users.AddRewardCard(f.Session, 201, "6000000000002001", "0000"));
            Assert.Equal("The card number or PIN is not valid.", ex.Message);
            Assert.True(users.AddRewardCard(f.Session, 201, "6000000000002001", "2468"));
            var user = await users.Get(f.Session, f.Default.ApplicationId);
            Assert.Equal(5m, user.LoyaltyAccounts.Single(a => a.AccountNumber == "6000000000002001").UsdBalance);
        }

        [Fact]
        public async Task CreateRewardCard_opens_an_account_with_a_track_and_LoadRewardCard_adds_to_it()
        {
            Assert.True(users.CreateRewardCard(f.Session, 101));
            var card = (await users.Get(f.Session, f.PelreLix.ApplicationId)).LoyaltyAccounts.Single();
            Assert.Equal(("6000000000002101", ";6000000000002101=101?", 0m), (card.AccountNumber, card.Track, card.UsdBalance));
            await users.LoadRewardCard(f.Session, 101, card.AccountNumber, 25);
            await users.LoadRewardCard(f.Session, 101, card.AccountNumber, 25);
            Assert.Equal(50m, (await users.Get(f.Session, f.PelreLix.ApplicationId)).LoyaltyAccounts.Single().UsdBalance);
        }

        [Fact]
        public void SendPasswordLink_refuses_an_unknown_email()
        {
            new AccountService().SendPasswordLink(BackendFixture.Demo);
            var ex = Assert.ThrowsAny<Exception>(() => new AccountService().SendPasswordLink("nobody@takeaway.example"));
            Assert.Equal("No account uses the email address nobody@takeaway.example.", ex.Message);
        }

        [Fact]
        public void RegisterPush_records_the_token()
        {
            var body = new RegisterPushService().RegisterPush(new RegisterPushRequest { AppIdentifier = "pelrelix-android", Token = "tok-1", OsType = DeviceOsType.Android });
            Assert.Contains("\"Token\":\"tok-1\"", body);
            Assert.Contains("\"Registrations\":1", body);
        }
    }
}
