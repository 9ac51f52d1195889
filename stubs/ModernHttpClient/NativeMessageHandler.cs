// Stand-in for ModernHttpClient's NativeMessageHandler (the package's handler that sends HttpClient
// requests through the phone's native HTTP stack): here every request is handed on to the
// framework's HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
        public NativeMessageHandler()
        {
        }
    }
}
