using System;

namespace Library
{
    /// <summary>
    /// Sent as JSON to create an account for the given application.
    /// </summary>
    public class SignUpRequest
    {
        public SignUpRequest()
        {
        }

        public string EmailAddress { get; set; }

        public string Password { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime BirthDate { get; set; }

        public Guid ApplicationId { get; set; }
    }
}
