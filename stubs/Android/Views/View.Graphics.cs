// Stand-in for Mono.Android's Android.Views.View (continued) and Android.Content.Res.Resources (continued): the members that use
// Android.Graphics types (background, animation, drawables, colours), and ImageView / TextView's image and colour members.
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;

namespace Android.Views
{
	public partial class View
	{
		public void SetBackgroundResource(int resid) => Context?.Resources.GetDrawable(resid);
		public void SetBackgroundColor(Color color) { }
		public void SetBackgroundDrawable(Drawable d) { }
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
		partial void SetImageFromResource(int resId) { bitmap = null; }
		public void SetImageBitmap(Bitmap bm) { ImageResourceId = 0; bitmap = bm; ImageInfo = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height; }
	}

	public partial class TextView
	{
		public void SetTextColor(Color color) { }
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
