// Stand-in for Mono.Android's Android.Graphics.Canvas, Paint and Matrix: a canvas draws into its (mutable) bitmap's
// pixels with source-over blending; DrawBitmap places the source at the identity matrix or an offset.
using System;

namespace Android.Graphics
{
	public class Paint : Java.Lang.Object
	{
		public Paint() { }
		public Color Color { get; set; } = Color.Black;
	}

	public class Matrix : Java.Lang.Object
	{
		/// <summary>The identity matrix.</summary>
		public Matrix() { }
	}

	public class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap;
		public Canvas(Bitmap bitmap)
		{
			if (!bitmap.IsMutable) throw new Java.Lang.IllegalStateException("Immutable bitmap passed to Canvas constructor");
			this.bitmap = bitmap;
		}
		public int Width => bitmap.Width;
		public int Height => bitmap.Height;

		public void DrawRect(Rect r, Paint paint)
		{
			for (int y = Math.Max(0, r.Top); y < Math.Min(Height, r.Bottom); y++)
				for (int x = Math.Max(0, r.Left); x < Math.Min(Width, r.Right); x++)
					Blend(x, y, paint.Color);
		}

		/// <summary>
		/// This stub ignores the matrix and always draws the source at the origin, and it does not
		/// use the paint. Android instead maps the bitmap through the matrix and applies the paint.
		/// </summary>
		public void DrawBitmap(Bitmap source, Matrix matrix, Paint paint) => DrawBitmap(source, 0, 0, paint);
		public void DrawBitmap(Bitmap source, float left, float top, Paint paint)
		{
			int tx = (int)MathF.Floor(left), ty = (int)MathF.Floor(top);
			for (int y = Math.Max(0, ty); y < Math.Min(Height, ty + source.Height); y++)
				for (int x = Math.Max(0, tx); x < Math.Min(Width, tx + source.Width); x++)
					Blend(x, y, source.Pixels[(y - ty) * source.Width + x - tx]);
		}

		void Blend(int x, int y, int s)
		{
			int i = y * Width + x, d = bitmap.Pixels[i];
			int sa = (s >> 24) & 255, da = (d >> 24) & 255;
			if (sa == 255 || da == 0) { if (sa != 0) bitmap.Pixels[i] = bitmap.Store(s); return; }
			if (sa == 0) return;
			int fa = da * (255 - sa) / 255, oa = sa + fa;
			int C(int sh) => ((((s >> sh) & 255) * sa + ((d >> sh) & 255) * fa) / oa) << sh;
			bitmap.Pixels[i] = bitmap.Store((oa << 24) | C(16) | C(8) | C(0));
		}
	}
}
