// Stand-in for Mono.Android's Android.Views.InputMethods.InputMethodManager: there is no soft keyboard, so hiding it does nothing.
using Android.OS;

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags { None = 0 }

	public class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => true;
	}
}

namespace Android.OS
{
	public interface IBinder { }
	sealed class WindowToken : Java.Lang.Object, IBinder { internal static readonly WindowToken Instance = new WindowToken(); }
}
