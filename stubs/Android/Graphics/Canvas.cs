// Stand-in for Mono.Android's Android.Graphics.Canvas, Paint and Matrix: a canvas draws into its (mutable) bitmap's
// pixels with source-over blending; DrawBitmap maps the source through a scale-and-translate matrix or an offset.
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
		internal float ScaleX = 1, ScaleY = 1, TransX, TransY;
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

		public void DrawBitmap(Bitmap source, Matrix matrix, Paint paint) => Draw(source, matrix.ScaleX, matrix.ScaleY, matrix.TransX, matrix.TransY);
		public void DrawBitmap(Bitmap source, float left, float top, Paint paint) => Draw(source, 1, 1, left, top);

		void Draw(Bitmap src, float sx, float sy, float tx, float ty)
		{
			int x0 = Math.Max(0, (int)MathF.Floor(Math.Min(tx, tx + sx * src.Width))), x1 = Math.Min(Width, (int)MathF.Ceiling(Math.Max(tx, tx + sx * src.Width)));
			int y0 = Math.Max(0, (int)MathF.Floor(Math.Min(ty, ty + sy * src.Height))), y1 = Math.Min(Height, (int)MathF.Ceiling(Math.Max(ty, ty + sy * src.Height)));
			for (int y = y0; y < y1; y++)
				for (int x = x0; x < x1; x++)
				{
					// Nearest source pixel of this destination pixel's centre.
					int u = (int)MathF.Floor((x + 0.5f - tx) / sx), v = (int)MathF.Floor((y + 0.5f - ty) / sy);
					if (u >= 0 && v >= 0 && u < src.Width && v < src.Height) Blend(x, y, src.Pixels[v * src.Width + u]);
				}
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
