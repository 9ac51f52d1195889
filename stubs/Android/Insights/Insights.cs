// Stand-in for Xamarin.Insights: analytics is not rebuilt; Initialize only records the API key.
using Android.Content;

namespace Xamarin
{
	public static class Insights
	{
		internal static string ApiKey;

		public static void Initialize(string apiKey, Context appContext, bool blockOnStartup)
		{
			ApiKey = apiKey;
		}
	}
}
