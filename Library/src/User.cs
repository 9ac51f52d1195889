using System;
using System.Collections.Generic;

namespace Library
{
    /// <summary>
    /// The signed-in user's profile, saved cards and loyalty accounts for one application.
    /// </summary>
    public class User
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public List<PaymentMethod> PaymentMethods { get; set; }

        public List<LoyaltyAccount> LoyaltyAccounts { get; set; }
    }
}
