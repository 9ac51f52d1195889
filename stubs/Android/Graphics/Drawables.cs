// Stand-in for Mono.Android's Android.Graphics.Drawables: Drawable, BitmapDrawable and StateListDrawable; nothing is drawn, so they keep nothing.

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object { }

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { }
	}

	public class StateListDrawable : Drawable
	{
		public StateListDrawable() { }
		public void AddState(int[] stateSet, Drawable drawable) { }
	}
}
