/*
 * Contract that takes a push registration request and returns a string.
 */
namespace Library
{
    public interface IRegisterPushService
    {
        string RegisterPush(RegisterPushRequest registerPushRequest);
    }

}
