// Stand-in for Xamarin.Insights: analytics is not rebuilt; Initialize does nothing.
using Android.Content;

namespace Xamarin
{
	public static class Insights
	{
		public static void Initialize(string apiKey, Context appContext, bool blockOnStartup)
		{
		}
	}
}
