// Stand-in for Mono.Android's Android.Graphics.Rect and RectF: integer and float rectangles (right and bottom exclusive).
using System;

namespace Android.Graphics
{
	public class Rect : Java.Lang.Object
	{
		public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width() => Right - Left;
		public int Height() => Bottom - Top;
	}

	public class RectF : Java.Lang.Object
	{
		public RectF() { }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
		/// <summary>Sets dst to this rectangle's coordinates rounded to the nearest integers.</summary>
		public void Round(Rect dst)
		{
			dst.Left = R(Left); dst.Top = R(Top); dst.Right = R(Right); dst.Bottom = R(Bottom);
		}
		static int R(float v) => (int)MathF.Floor(v + 0.5f);
	}
}
