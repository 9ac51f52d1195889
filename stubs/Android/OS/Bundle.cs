// Stand-in for Mono.Android's Android.OS.Bundle (saved state): the callers only pass it on (always null here).
namespace Android.OS
{
	public class Bundle : Java.Lang.Object { }
}
