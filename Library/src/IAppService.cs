/*
 * Contract that turns a check-in request into the application's mobile profile.
 */
namespace Library
{
    public interface IAppService
    {

        MobileApplicationProfile CheckIn(CheckInRequest request);

    }

}
