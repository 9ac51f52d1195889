/*
 * Registers a device for push notifications by posting the request as JSON and returning the raw
 * reply.
 */
using System.Net.Http;
using Newtonsoft.Json;
using ModernHttpClient;
using System.Text;

namespace Library
{
    public class RegisterPushService : IRegisterPushService
    {
        public RegisterPushService()
        {

        }

        public string RegisterPush(RegisterPushRequest registerPushRequest)
        {
            var uri = Configuration.BASE_URL + "api/App/RegisterPush/";

            using (var client = new HttpClient(new NativeMessageHandler()))
            {
                var json = JsonConvert.SerializeObject(registerPushRequest);

                var task = client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"));

                // Blocks until the reply arrives. The body is returned whatever the status code,
                // so callers must read it to tell success from failure.
                var response = task.Result;

                var content = response.Content.ReadAsStringAsync().Result;

                return content;
            }
        }
    }
}
