// Stand-in for Mono.Android's Android.Content.Res.Resources: colours (Resources/values/*.xml) and drawables of the running app.

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources();

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string message) : base(message) { }
		}
	}
}
