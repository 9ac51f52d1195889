using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Library
{
    public class UserService : IUserService
    {
        public UserService()
        {
        }

        public async Task LoadRewardCard(IAuthenticationSession session, int merchantId, string cardNumber, decimal amount)
        {
            await ServiceClient.Send<object>(HttpMethod.Post, "api/User/LoadRewardCard/", session, new { MerchantId = merchantId, CardNumber = cardNumber, Amount = amount });
        }

        public async Task RemovePaymentMethod(IAuthenticationSession session, PaymentMethod paymentMethod)
        {
            await ServiceClient.Send<object>(HttpMethod.Post, "api/User/RemovePaymentMethod/", session, paymentMethod);
        }

        /// <summary>
        /// The user's profile, with the loyalty accounts of the application's merchants.
        /// </summary>
        public Task<User> Get(IAuthenticationSession session, Guid applicationId)
        {
            return ServiceClient.Send<User>(HttpMethod.Get, "api/User/Get/" + applicationId.ToString() + "/", session, null);
        }

        /// <summary>
        /// The user's past orders at the application's locations.
        /// </summary>
        public Task<List<Order>> GetOrders(IAuthenticationSession session, Guid applicationId)
        {
            return ServiceClient.Send<List<Order>>(HttpMethod.Get, "api/User/GetOrders/" + applicationId.ToString() + "/", session, null);
        }

        /// <summary>
        /// Claims an existing card; throws ValidationException before any call when the card number
        /// or the PIN is empty.
        /// </summary>
        public bool AddRewardCard(IAuthenticationSession session, int merchantId, string cardNumber, string pin)
        {
            if (string.IsNullOrEmpty(cardNumber) || string.IsNullOrEmpty(pin))
            {
                throw new ValidationException("Card Number and Pin are required.");
            }
            ServiceClient.Send<object>(HttpMethod.Post, "api/User/AddRewardCard/", session, new { MerchantId = merchantId, CardNumber = cardNumber, Pin = pin }).GetAwaiter().GetResult();
            return true;
        }

        public bool CreateRewardCard(IAuthenticationSession session, int merchantId)
        {
            ServiceClient.Send<object>(HttpMethod.Post, "api/User/CreateRewardCard/", session, new { MerchantId = merchantId }).GetAwaiter().GetResult();
            return true;
        }

        /// <summary>
        /// Only the fields set on the request change; a password change needs CurrentPassword.
        /// </summary>
        public async Task UpdateUser(IAuthenticationSession session, UpdateUserRequest updateUserRequest)
        {
            await ServiceClient.Send<object>(HttpMethod.Post, "api/User/Update/", session, updateUserRequest);
        }

        public bool Register(SignUpRequest user)
        {
            ServiceClient.Send<object>(HttpMethod.Post, "api/User/Register/", null, user).GetAwaiter().GetResult();
            return true;
        }
    }
}
