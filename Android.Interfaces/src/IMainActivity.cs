namespace Android.Interfaces
{
    /// <summary>
    /// The app's launcher activity; opens a link in the browser.
    /// </summary>
    public interface IMainActivity
    {
        void OpenUrl(string url);
    }
}
