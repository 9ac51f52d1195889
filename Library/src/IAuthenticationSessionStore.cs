/*
 * Contract for getting, saving and deleting one stored authentication session.
 */
namespace Library
{
    public interface IAuthenticationSessionStore
    {

        IAuthenticationSession Get();

        void Save(IAuthenticationSession authenticationSession);

        void Delete();

    }
}
