/*
 * Contract for asking that a password link be sent to an email address.
 */
namespace Library
{
    public interface IAccountService
    {
        void SendPasswordLink(string emailAddress);
    }

}
