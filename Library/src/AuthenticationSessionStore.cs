/*
 * Persists one session as JSON in a file named "token" through the file manager, so Save, Get and
 * Delete all act on that same file.
 */
using Newtonsoft.Json;
using System;

namespace Library
{
    public class AuthenticationSessionStore : IAuthenticationSessionStore
    {
        private IFileManager fileManager;

        public AuthenticationSessionStore(IFileManager fileManager)
        {
            this.fileManager = fileManager;
        }

        /// <summary>
        /// Returns null in the case that the session does not exist
        /// </summary>
        /// <returns></returns>
        public IAuthenticationSession Get()
        {
            // Any failure, whether reading the file or parsing its JSON, is reported as null, the
            // same as having no session.
            try
            {
                var sessionString = fileManager.RetrieveDataFromFile("token");
                var session = JsonConvert.DeserializeObject<AuthenticationSession>(sessionString);

                return session;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void Save(IAuthenticationSession authenticationSession)
        {
            // A null session is ignored rather than clearing the file; use Delete for that.
            if (authenticationSession == null)
            {
                return;
            }
            var sessionString = JsonConvert.SerializeObject(authenticationSession);
            fileManager.SaveDataToFile("token", sessionString);
        }

        public void Delete()
        {
            fileManager.DeleteFile("token");
        }
    }
}
