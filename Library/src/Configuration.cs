namespace Library
{
    /// <summary>
    /// Root addresses for the API and the web pages. BASE_URL is read from the environment
    /// variable TAKEAWAY_API_URL (ending with "/") when that is set.
    /// </summary>
    public static class Configuration
    {

        public static string BASE_URL { get { return System.Environment.GetEnvironmentVariable("TAKEAWAY_API_URL") ?? "https://api.takeaway.example/"; } }

        public const string WEB_URL = "https://takeaway.example/web/";

    }

}
