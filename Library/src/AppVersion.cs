namespace Library
{
    /// <summary>
    /// A published version of the app; Version is dotted text such as "1.0".
    /// </summary>
    public class AppVersion
    {
        public AppVersion()
        {
        }

        public string Version { get; set; }
    }
}
