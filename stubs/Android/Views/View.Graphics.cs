// Stand-in for Mono.Android's Android.Views.View (continued) and Android.Content.Res.Resources (continued): the members that use
// Android.Graphics types (background, animation, drawables, colours), and ImageView / TextView's image and colour members.
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;

namespace Android.Views
{
	public partial class View
	{
		Drawable background;
		public Drawable Background { get => background; set => SetBackgroundDrawable(value); }
		public void SetBackgroundResource(int resid) { background = Context?.Resources.GetDrawable(resid); BackgroundInfo = AppResources.KindOf(resid) + "/" + AppResources.NameOf(resid); }
		public void SetBackgroundColor(Color color) { background = null; BackgroundInfo = "color " + color; }
		public void SetBackgroundDrawable(Drawable d) { background = d; BackgroundInfo = d == null ? null : d is StateListDrawable ? "state list" : "drawable"; }
		public void StartAnimation(Android.Views.Animations.Animation animation) { }
	}
}

namespace Android.Widget
{
	public partial class ImageView
	{
		Bitmap bitmap;
		/// <summary>Host-readable: the bitmap shown (decoded from the resource on first read when set with SetImageResource); null when none.</summary>
		public Bitmap ImageBitmap => bitmap ?? (ImageResourceId != 0 ? bitmap = BitmapFactory.DecodeResource(Context.Resources, ImageResourceId) : null);
		public Drawable Drawable { get; private set; }
		partial void SetImageFromResource(int resId) { bitmap = null; Drawable = null; }
		public void SetImageBitmap(Bitmap bm) { ImageResourceId = 0; bitmap = bm; Drawable = bm == null ? null : new BitmapDrawable(bm); ImageInfo = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height; }
		public void SetImageDrawable(Drawable d)
		{
			if (d is BitmapDrawable b) { SetImageBitmap(b.Bitmap); Drawable = d; return; }
			ImageResourceId = 0; bitmap = null; Drawable = d; ImageInfo = d == null ? null : "drawable";
		}
	}

	public partial class TextView
	{
		/// <summary>Host-readable: the colour last set with SetTextColor.</summary>
		public Color? TextColor { get; private set; }
		public void SetTextColor(Color color) => TextColor = color;
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		/// <summary>A BitmapDrawable of the drawable's file (throws NotFoundException when there is none).</summary>
		public Drawable GetDrawable(int id) => new BitmapDrawable(BitmapFactory.DecodeResource(this, id));
		/// <summary>The &lt;color name="..."&gt; of Resources/values/*.xml for the id.</summary>
		public Color GetColor(int id)
		{
			var name = AppResources.NameOf(id);
			var value = name == null ? null : AppResources.Value("color", name);
			return value != null ? Color.ParseColor(value.Trim()) : throw new NotFoundException("Color resource ID #0x" + id.ToString("x"));
		}
	}
}
