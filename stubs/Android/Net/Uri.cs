// Stand-in for Mono.Android's Android.Net.Uri: a URI string (Parse, ToString).
namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
		public static Uri Parse(string uriString) => new StringUri(uriString);
		sealed class StringUri : Uri
		{
			readonly string text;
			public StringUri(string s) { text = s; }
			public override string ToString() => text;
		}
	}
}
