// Stand-in for the restaurant back end (its REST API under /api and its password-grant /token
// endpoint), as the Library's services call it. Every answer is computed from the in-memory State
// and the request. Run: dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5080 [--data file.json]
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Backend
{
    public static class BackendHost
    {
        public static readonly string DefaultDataFile = Path.Combine(AppContext.BaseDirectory, "backend-data.json");

        static readonly TimeSpan TokenLifetime = TimeSpan.FromDays(14);

        public static void Main(string[] args)
        {
            Create(args).Run();
        }

        /// <summary>
        /// Starts a back end in this process on url (e.g. "http://127.0.0.1:0" for a free port) with
        /// the given data file (the shipped one when null). app.Urls.First() is the bound address.
        /// </summary>
        public static WebApplication Start(string url, string dataFile = null)
        {
            var app = Create(new[] { "--urls", url, "--data", dataFile ?? DefaultDataFile });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.ClearProviders();
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            var state = State.Load(app.Configuration["data"] ?? DefaultDataFile);
            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("Backend listening on " + string.Join(", ", app.Urls)));

            app.Use(async (context, next) =>
            {
                try
                {
                    await next(context);
                }
                finally
                {
                    Console.WriteLine($"{context.Request.Method} {context.Request.Path} {context.Response.StatusCode}");
                }
            });

            IResult Refuse(int status, string message) => Results.Json(new { Message = message }, statusCode: status);
            IResult Locked(Func<IResult> answer) { lock (state) { return answer(); } }
            App AppById(Guid id) => state.Apps.Find(a => a.ApplicationId == id);
            // Email addresses match whatever their case, for sign-in, sign-up and the password link alike.
            User UserByEmail(string email) => state.Users.Find(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
            object Account(Card c) => new { c.AccountNumber, c.UsdBalance, c.PointBalance, c.Track, c.MerchantId };

            // Runs answer for the user the bearer token names, and the application when an id is given.
            IResult Signed(HttpContext context, Guid? appId, Func<User, App, IResult> answer) => Locked(() =>
            {
                var header = context.Request.Headers.Authorization.ToString();
                var token = header.StartsWith("Bearer ") ? header.Substring(7) : string.Empty;
                if (!state.Tokens.TryGetValue(token, out var entry) || entry.Expires < DateTime.UtcNow)
                {
                    return Refuse(401, "Authorization has been denied for this request.");
                }
                var found = appId.HasValue ? AppById(appId.Value) : null;
                if (appId.HasValue && found == null)
                {
                    return Refuse(404, $"No application has the id {appId}.");
                }
                return answer(entry.User, found);
            });

            app.MapPost("/token", async (HttpContext context) =>
            {
                var form = await context.Request.ReadFormAsync();
                return Locked(() =>
                {
                    if (form["grant_type"] != "password")
                    {
                        return Results.Json(new { error = "unsupported_grant_type", error_description = "Only the password grant is supported." }, statusCode: 400);
                    }
                    var user = UserByEmail(form["username"]);
                    if (user == null || user.Password != form["password"])
                    {
                        return Results.Json(new { error = "invalid_grant", error_description = "The user name or password is incorrect." }, statusCode: 400);
                    }
                    var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                    var issued = DateTime.UtcNow;
                    state.Tokens[token] = (user, issued + TokenLifetime);
                    return Results.Json(new System.Collections.Generic.Dictionary<string, object>
                    {
                        ["access_token"] = token,
                        ["userName"] = user.Email, [".issued"] = issued, [".expires"] = issued + TokenLifetime
                    });
                });
            });

            app.MapPost("/api/App/CheckIn", (CheckInBody body) => Locked(() =>
            {
                var a = state.Apps.Find(x => x.AppIdentifier == body.AppIdentifier);
                return a == null ? Refuse(404, $"No application is registered as '{body.AppIdentifier}'.")
                    : Results.Json(new { a.ApplicationId, OsType = body.DeviceOsType, a.AppInstallLink, a.IsDiscountRate, a.AppVersions, a.MerchantIds });
            }));

            app.MapPost("/api/App/RegisterPush", (Push body) => Locked(() =>
            {
                if (!state.Apps.Exists(a => a.AppIdentifier == body.AppIdentifier))
                {
                    return Refuse(404, $"No application is registered as '{body.AppIdentifier}'.");
                }
                state.PushTokens.RemoveAll(p => p.Token == body.Token);
                state.PushTokens.Add(body);
                Console.WriteLine($"push token {body.Token} registered for {body.AppIdentifier} (os {body.OsType})");
                return Results.Json(new { Message = "Registered", body.Token, Registrations = state.PushTokens.Count(p => p.AppIdentifier == body.AppIdentifier) });
            }));

            app.MapGet("/api/MerchantLocation/GetByApplicationId/{id}", (Guid id) => Locked(() =>
            {
                var a = AppById(id);
                return a == null ? Refuse(404, $"No application has the id {id}.") : Results.Json(new { MerchantLocations = state.LocationsOf(a) });
            }));

            // A site for today is a location cut down to its hour spans that start on today's day of the week.
            app.MapGet("/api/MerchantLocation/GetLocationSitesForToday/{id}", (Guid id) => Locked(() =>
            {
                var a = AppById(id);
                var today = (byte)DateTime.Now.DayOfWeek;
                return a == null ? Refuse(404, $"No application has the id {id}.") : Results.Json(new
                {
                    MerchantLocations = state.LocationsOf(a).Select(l => l with { HourSpans = l.HourSpans.Where(h => h.StartDayOfWeek == today).ToList() }).Where(l => l.HourSpans.Count > 0)
                });
            }));

            app.MapGet("/api/User/Get/{id}", (HttpContext context, Guid id) => Signed(context, id, (u, a) => Results.Json(new
            {
                u.FirstName, u.LastName, u.Email, u.DateOfBirth, u.PaymentMethods,
                LoyaltyAccounts = u.LoyaltyAccounts.Where(c => a.MerchantIds.Contains(c.MerchantId)).Select(Account)
            })));

            app.MapGet("/api/User/GetOrders/{id}", (HttpContext context, Guid id) => Signed(context, id, (u, a) =>
                Results.Json(u.Orders.Where(o => state.LocationsOf(a).Any(l => l.Id == o.Location.Id)))));

            app.MapPost("/api/User/Update", (HttpContext context, UpdateBody body) => Signed(context, null, (u, a) =>
            {
                if (!string.IsNullOrEmpty(body.Password))
                {
                    if (body.CurrentPassword != u.Password)
                    {
                        return Refuse(400, "The current password is incorrect.");
                    }
                    if (body.Password != body.ConfirmPassword)
                    {
                        return Refuse(400, "The new password and confirmation password do not match.");
                    }
                    u.Password = body.Password;
                }
                u.FirstName = body.FirstName ?? u.FirstName;
                u.LastName = body.LastName ?? u.LastName;
                u.DateOfBirth = body.BirthDate ?? u.DateOfBirth;
                return Results.Json(new { u.FirstName, u.LastName, u.Email, u.DateOfBirth });
            }));

            app.MapPost("/api/User/Register", (SignUpBody body) => Locked(() =>
            {
                if (UserByEmail(body.EmailAddress) != null)
                {
                    return Refuse(400, $"The email address {body.EmailAddress} is already taken.");
                }
                var user = new User { Email = body.EmailAddress, Password = body.Password, FirstName = body.FirstName, LastName = body.LastName, DateOfBirth = body.BirthDate };
                state.Users.Add(user);
                return Results.Json(new { user.FirstName, user.LastName, user.Email, user.DateOfBirth });
            }));

            app.MapPost("/api/Account/SendPasswordLink", (SignUpBody body) => Locked(() =>
            {
                var user = UserByEmail(body.EmailAddress);
                return user == null ? Refuse(404, $"No account uses the email address {body.EmailAddress}.")
                    : Results.Json(new { Message = $"A password link was sent to {user.Email}." });
            }));

            app.MapPost("/api/User/RemovePaymentMethod", (HttpContext context, PaymentMethod body) => Signed(context, null, (u, a) =>
                u.PaymentMethods.RemoveAll(p => p.Id == body.Id) == 0 ? Refuse(404, $"No payment method {body.Id} on this account.") : Results.Json(u.PaymentMethods)));

            app.MapPost("/api/User/AddRewardCard", (HttpContext context, CardBody body) => Signed(context, null, (u, a) =>
            {
                var card = state.RewardCards.Find(c => c.AccountNumber == body.CardNumber && c.MerchantId == body.MerchantId);
                if (card == null || card.Pin != body.Pin)
                {
                    return Refuse(400, "The card number or PIN is not valid.");
                }
                state.RewardCards.Remove(card);
                u.LoyaltyAccounts.Add(card);
                return Results.Json(Account(card));
            }));

            app.MapPost("/api/User/CreateRewardCard", (HttpContext context, CardBody body) => Signed(context, null, (u, a) =>
            {
                var number = (state.AllCards().Select(c => long.Parse(c.AccountNumber)).DefaultIfEmpty(6000000000000000).Max() + 1).ToString();
                var card = new Card { MerchantId = body.MerchantId, AccountNumber = number, Track = $";{number}={body.MerchantId}?" };
                u.LoyaltyAccounts.Add(card);
                return Results.Json(Account(card));
            }));

            app.MapPost("/api/User/LoadRewardCard", (HttpContext context, CardBody body) => Signed(context, null, (u, a) =>
            {
                var card = u.LoyaltyAccounts.Find(c => c.AccountNumber == body.CardNumber && c.MerchantId == body.MerchantId);
                if (card == null)
                {
                    return Refuse(404, $"No card {body.CardNumber} on this account.");
                }
                card.UsdBalance += body.Amount;
                return Results.Json(Account(card));
            }));

            return app;
        }
    }

    public class CheckInBody
    {
        public string AppIdentifier { get; set; }
        public int DeviceOsType { get; set; }
    }

    public class SignUpBody
    {
        public string EmailAddress { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
    }

    public class UpdateBody
    {
        public string CurrentPassword { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? BirthDate { get; set; }
    }

    public class CardBody
    {
        public int MerchantId { get; set; }
        public string CardNumber { get; set; }
        public string Pin { get; set; }
        public decimal Amount { get; set; }
    }
}
