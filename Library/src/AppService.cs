using System.Net.Http;

namespace Library
{
    public class AppService : IAppService
    {
        public AppService()
        {
        }

        /// <summary>
        /// Blocks until the back end returns the profile of the app with the request's identifier.
        /// </summary>
        public MobileApplicationProfile CheckIn(CheckInRequest request)
        {
            return ServiceClient.Send<MobileApplicationProfile>(HttpMethod.Post, "api/App/CheckIn/", null, request).GetAwaiter().GetResult();
        }
    }
}
