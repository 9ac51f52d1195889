/*
 * Tests the library's app check-in, sign-in and reward-card services against a back end run in
 * this process. xUnit creates BackendFixture once for the JobTests class. The fixture starts the
 * back end on a free port, points TAKEAWAY_API_URL at it, checks the app in, signs the demo user
 * in, and stops the back end when the class is done. Tests that need their own session store get
 * one from NewAuth, which keeps the session in memory.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Library.Tests
{
    /// <summary>
    /// Starts the back-end stand-in in this process on a free 127.0.0.1 port, points
    /// TAKEAWAY_API_URL at it, checks the PelreLix app in and signs the demo user in.
    /// </summary>
    public class BackendFixture : IDisposable
    {
        public const string Demo = "demo@takeaway.example", Password = "Password1!";
        /// <summary>
        /// Port 0 lets the system choose a free port. Urls then holds the real address used in the
        /// constructor.
        /// </summary>
        public readonly WebApplication Backend = global::Backend.BackendHost.Start("http://127.0.0.1:0");
        public readonly MobileApplicationProfile PelreLix;
        public readonly IAuthenticationSession Session;

        public BackendFixture()
        {
            // Set before the first service call below.
            Environment.SetEnvironmentVariable("TAKEAWAY_API_URL", Backend.Urls.First() + "/");
            PelreLix = new AppService().CheckIn(new CheckInRequest { AppIdentifier = "pelrelix-android", DeviceOsType = DeviceOsType.Android });
            Session = JobTests.NewAuth().Authenticate(new AuthenticationCredentials { UserName = Demo, Password = Password });
        }

        public void Dispose() => Backend.StopAsync().Wait();
    }

    public class JobTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture f;
        readonly UserService users = new UserService();

        public JobTests(BackendFixture f) => this.f = f;

        /// <summary>
        /// Each call gets its own MemoryFileManager, so a session saved in one test is not seen by
        /// another.
        /// </summary>
        public static AuthenticationService NewAuth() => new AuthenticationService(new AuthenticationSessionStore(new MemoryFileManager()));

        [Fact]
        public void CheckIn_returns_the_app_profile_and_refuses_an_unknown_app()
        {
            Assert.NotEqual(Guid.Empty, f.PelreLix.ApplicationId);
            Assert.Equal(new[] { "1.0" }, f.PelreLix.AppVersions.Select(v => v.Version));
            Assert.Equal(new[] { 101 }, f.PelreLix.MerchantIds);
            Assert.Equal((int)DeviceOsType.Android, f.PelreLix.OsType);
            Assert.StartsWith("https://", f.PelreLix.AppInstallLink);
            // ThrowsAny accepts any exception type, so only the message is checked.
            var ex = Assert.ThrowsAny<Exception>(() => new AppService().CheckIn(new CheckInRequest { AppIdentifier = "nope" }));
            Assert.Equal("No application is registered as 'nope'.", ex.Message);
        }

        [Fact]
        public void SignIn_keeps_the_session_and_a_wrong_password_keeps_none()
        {
            var auth = NewAuth();
            var failed = auth.Authenticate(new AuthenticationCredentials { UserName = BackendFixture.Demo, Password = "wrong" });
            // A refused password still returns a session object, with the error code in Error, and
            // the service stays signed out.
            Assert.Equal("invalid_grant", failed.Error);
            Assert.False(auth.IsAuthenticated);
            var session = auth.Authenticate(new AuthenticationCredentials { UserName = BackendFixture.Demo, Password = BackendFixture.Password });
            Assert.Null(session.Error);
            Assert.Equal(BackendFixture.Demo, session.UserName);
            // The session runs for more than 13 days from now.
            Assert.True(session.ExpirationDate > DateTime.UtcNow.AddDays(13));
            Assert.True(auth.IsAuthenticated);
            Assert.Equal(session.AccessToken, auth.GetSession().AccessToken);
        }

        [Fact]
        public void AddRewardCard_refuses_an_empty_card_number_or_pin()
        {
            // An empty card number and a null PIN are each refused with ValidationException.
            Assert.Throws<ValidationException>(() => users.AddRewardCard(f.Session, 201, "", "2468"));
            Assert.Throws<ValidationException>(() => users.AddRewardCard(f.Session, 201, "6000000000002001", null));
        }
    }
}
