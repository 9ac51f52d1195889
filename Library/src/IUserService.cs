/*
 * User-account operations on a merchant's reward cards, payment methods, orders and profile, plus
 * sign-up. Every method except Register takes the current IAuthenticationSession.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Library
{

    public interface IUserService
    {

        Task LoadRewardCard(IAuthenticationSession session, int merchantId, string cardNumber, decimal amount);

        Task RemovePaymentMethod(IAuthenticationSession session, PaymentMethod paymentMethod);

        Task<User> Get(IAuthenticationSession session, Guid applicationId);

        Task<List<Order>> GetOrders(IAuthenticationSession session, Guid applicationId);

        /// <summary>
        /// Unlike the Task-returning members, AddRewardCard, CreateRewardCard and Register run
        /// synchronously and report their outcome as a bool.
        /// </summary>
        bool AddRewardCard(IAuthenticationSession session, int merchantId, string cardNumber, string pin);

        bool CreateRewardCard(IAuthenticationSession session, int merchantId);

        Task UpdateUser(IAuthenticationSession session, UpdateUserRequest updateUserRequest);
        bool Register(SignUpRequest user);
    }

}
