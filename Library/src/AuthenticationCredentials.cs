/*
 * Holds the user name and password sent to sign in.
 */
namespace Library
{
    public class AuthenticationCredentials
    {
        public AuthenticationCredentials()
        {
        }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
