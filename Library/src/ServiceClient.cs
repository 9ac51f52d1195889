using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ModernHttpClient;

namespace Library
{
    /// <summary>
    /// Sends one JSON call to the back end under Configuration.BASE_URL, signed with the session's
    /// bearer token when a session is given. A refused call throws with the back end's message.
    /// </summary>
    internal static class ServiceClient
    {
        public static async Task<T> Send<T>(HttpMethod method, string path, IAuthenticationSession session, object body)
        {
            using (var client = new HttpClient(new NativeMessageHandler()))
            {
                var request = new HttpRequestMessage(method, Configuration.BASE_URL + path);
                if (session != null)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", session.AccessToken);
                }
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                // ConfigureAwait(false) lets the synchronous callers block on the result from the
                // UI thread without a deadlock.
                var response = await client.SendAsync(request).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    var error = JsonConvert.DeserializeObject<ErrorResult>(content) ?? new ErrorResult { Message = response.ReasonPhrase };
                    throw new HttpRequestException(error.Message, null, response.StatusCode);
                }
                return JsonConvert.DeserializeObject<T>(content);
            }
        }

        /// <summary>
        /// The error body the back end returns with a refused call: {"Message":"..."}.
        /// </summary>
        private class ErrorResult
        {
            public string Message { get; set; }
        }
    }
}
