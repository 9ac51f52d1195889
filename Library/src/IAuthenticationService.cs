/*
 * Contract for signing in, reading the current session, checking sign-in state and logging out.
 */
namespace Library
{
    public interface IAuthenticationService
    {

        bool IsAuthenticated { get; }

        AuthenticationSession Authenticate(AuthenticationCredentials credentials);

        IAuthenticationSession GetSession();

        void LogOut();

    }

}
