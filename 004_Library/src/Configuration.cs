namespace Library
{
    /// <summary>
    /// Root addresses for the API and the web pages.
    /// </summary>
    public static class Configuration
    {

        public const string BASE_URL = "https://api.takeaway.example/";

        public const string WEB_URL = "https://takeaway.example/web/";

    }

}
