using System.Net.Http;

namespace Library
{
    public class AccountService : IAccountService
    {
        public AccountService()
        {
        }

        /// <summary>
        /// Asks the back end to mail a password link; an unknown address throws with its message.
        /// </summary>
        public void SendPasswordLink(string emailAddress)
        {
            ServiceClient.Send<object>(HttpMethod.Post, "api/Account/SendPasswordLink/", null, new { EmailAddress = emailAddress }).GetAwaiter().GetResult();
        }
    }
}
