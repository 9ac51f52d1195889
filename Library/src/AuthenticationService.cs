/*
 * Signs a user in against the back end's token endpoint and keeps the resulting session through
 * the injected session store. Authenticate posts the credentials, turns every failure into a
 * session carrying an Error, and saves only sessions without one. IsAuthenticated and GetSession
 * read back whatever the store last saved, and LogOut deletes it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Library
{
    public class AuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// Sole source of session state; this class keeps none of its own between calls.
        /// </summary>
        IAuthenticationSessionStore _authenticationSessionStore;

        public AuthenticationService(IAuthenticationSessionStore authenticationSessionStore)
        {
            _authenticationSessionStore = authenticationSessionStore;
        }

        public bool IsAuthenticated
        {
            get
            {
                var authenticationSession = _authenticationSessionStore.Get();

                if(authenticationSession == null)
                {
                    return false;
                }

                // A session counts only while more than ten minutes remain. If it expires at
                // 12:05, this is already false at 12:00, so callers sign in again before the token
                // runs out.
                return authenticationSession.ExpirationDate > DateTime.UtcNow.AddMinutes(10);
            }
        }

        public void LogOut()
        {
             _authenticationSessionStore.Delete();
        }

        public AuthenticationSession Authenticate(AuthenticationCredentials credentials)
        {
            using (var client = new HttpClient())
            {
                var content = new FormUrlEncodedContent(new[] 
                {
                    new KeyValuePair<string, string>("grant_type", "password"),
                    new KeyValuePair<string, string>("username", credentials.UserName),
                    new KeyValuePair<string, string>("password", credentials.Password)
                });

                // Password-grant form post. The call blocks on Result below, so network failures
                // surface as AggregateException.
                var task = client.PostAsync(Configuration.BASE_URL + "token", content);

                HttpResponseMessage response = null;
                AuthenticationSession authenticationSession = null;
                try
                {
                    response = task.Result;

                    var contentString = response.Content.ReadAsStringAsync().Result;

                    authenticationSession =  JsonConvert.DeserializeObject<AuthenticationSession>(contentString);
                }
                catch (AggregateException) { }
                catch (JsonException) { }

                // No reply (the back end out of reach), a reply with no session in it (an empty
                // body or an error page), or a refusal with no error of its own is returned as a
                // failed sign-in too.
                if (authenticationSession == null || (!response.IsSuccessStatusCode && string.IsNullOrEmpty(authenticationSession.Error)))
                {
                    authenticationSession = new AuthenticationSession { Error = "server_error", ErrorDescription = "Could not sign in, please try again." };
                }

                // Only error-free sessions are stored, so a failed sign-in leaves any earlier
                // saved session in place.
                if(authenticationSession.Error == null || authenticationSession.Error.Equals(string.Empty))
                {
                    _authenticationSessionStore.Save(authenticationSession);
                }

                return authenticationSession;
            }
        }

        public IAuthenticationSession GetSession()
        {
            return _authenticationSessionStore.Get();
        }
    }
}
