/*
 * Payload for IUserService.UpdateUser: current, new and confirming passwords, first and last name,
 * and a nullable birth date.
 */
using System;

namespace Library
{
    public class UpdateUserRequest
    {
        public UpdateUserRequest() { }


        public string CurrentPassword { get; set; }

        public string Password { get;  set; }

        public string ConfirmPassword { get;  set; }

        public string FirstName { get;  set; }

        public string LastName { get;  set; }

        public DateTime? BirthDate { get; set; }
    }
}
