// Stand-in for Mono.Android's Android.Widget.ImageView and ImageButton: the view keeps what it shows (host-readable ImageInfo / ImageResourceId).
using Android.Content;
using Android.Host;
using Android.Views;

namespace Android.Widget
{
	public partial class ImageView : View
	{
		public ImageView(Context context) : base(context) { }
		/// <summary>Host-readable: what the view shows: "drawable/NAME", "bitmap WxH" or null.</summary>
		public string ImageInfo { get; internal set; }
		/// <summary>Host-readable: the resource id last set with SetImageResource (0 otherwise).</summary>
		public int ImageResourceId { get; internal set; }
		public void SetScaleType(ScaleType scaleType) { }
		public void SetImageResource(int resId)
		{
			ImageResourceId = resId;
			ImageInfo = AppResources.KindOf(resId) + "/" + (AppResources.NameOf(resId) ?? "#" + resId);
			SetImageFromResource(resId);
		}
		partial void SetImageFromResource(int resId);

		public sealed class ScaleType : Java.Lang.Object
		{
			ScaleType() { }
			public static readonly ScaleType CenterCrop = new ScaleType();
		}
	}

	public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { Clickable = true; } }
}
