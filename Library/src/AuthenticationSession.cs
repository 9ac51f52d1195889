/*
 * Session returned by the token endpoint and saved by the store; a non-empty Error marks a failed
 * sign-in instead of a usable token.
 */
using System;

namespace Library
{
    public class AuthenticationSession : IAuthenticationSession
    {
        public AuthenticationSession()
        {
        }

        public DateTime IssueDate { get; set; }

        public string UserName { get; set; }

        public string AccessToken { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string Error { get; set; }

        public string ErrorDescription { get; set; }
    }
}
