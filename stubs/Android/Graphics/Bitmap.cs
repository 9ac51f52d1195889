// Stand-in for Mono.Android's Android.Graphics.Bitmap and BitmapFactory: a bitmap is an array of ARGB int pixels;
// DecodeResource reads the PNG file that ships for a drawable id, Compress writes a PNG.
using System;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		public sealed class Config : Java.Lang.Object
		{
			Config() { }
			public static Config Argb8888 { get; } = new Config();
			public static Config Rgb565 { get; } = new Config();
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			CompressFormat() { }
			public static CompressFormat Png { get; } = new CompressFormat();
		}

		internal readonly int[] Pixels;
		readonly Config config;
		public int Width { get; }
		public int Height { get; }
		/// <summary>Decoded resources and bitmaps made from a colour array are immutable; a Canvas needs a mutable one.</summary>
		public bool IsMutable { get; }

		Bitmap(int width, int height, Config config, bool mutable)
		{
			if (width <= 0 || height <= 0) throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
			Width = width; Height = height; this.config = config; IsMutable = mutable;
			Pixels = new int[width * height];
		}

		internal static Bitmap FromPixels(int[] colors, int offset, int stride, int width, int height, Config config, bool mutable)
		{
			var b = new Bitmap(width, height, config, mutable);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					b.Pixels[y * width + x] = b.Store(colors[offset + y * stride + x]);
			return b;
		}

		public static Bitmap CreateBitmap(int width, int height, Config config)
		{
			var b = new Bitmap(width, height, config, true);
			Array.Fill(b.Pixels, b.Store(0));
			return b;
		}

		public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config) => FromPixels(colors, 0, width, width, height, config, false);

		/// <summary>A pixel as this bitmap's config keeps it: RGB_565 drops alpha and keeps 5/6/5 bits per channel.</summary>
		internal int Store(int argb)
		{
			if (config != Config.Rgb565) return argb;
			int r = (argb >> 19) & 31, g = (argb >> 10) & 63, b = (argb >> 3) & 31;
			return unchecked((int)0xFF000000) | (((r << 3) | (r >> 2)) << 16) | (((g << 2) | (g >> 4)) << 8) | (b << 3) | (b >> 2);
		}

		public Bitmap Copy(Config config, bool isMutable) => FromPixels(Pixels, 0, Width, Width, Height, config, isMutable);

		public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			if (x < 0 || y < 0 || x + width > Width || y + height > Height) throw new Java.Lang.IllegalArgumentException("x + width must be <= bitmap.width() and y + height must be <= bitmap.height()");
			for (int row = 0; row < height; row++)
				Array.Copy(Pixels, (y + row) * Width + x, pixels, offset + row * stride, width);
		}

		/// <summary>Writes the pixels to the stream as PNG (quality is ignored for PNG, as on a device).</summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			if (format != CompressFormat.Png) return false;
			Png.Encode(Pixels, Width, Height, stream);
			return true;
		}
	}

	public static class BitmapFactory
	{
		/// <summary>Decodes the drawable file of the id (Resources.NotFoundException when it has none); null when the file is no readable PNG.</summary>
		public static Bitmap DecodeResource(Resources res, int id)
		{
			var path = Android.Host.AppResources.PathOf(id);
			try
			{
				using var s = File.OpenRead(path);
				var pixels = Png.Decode(s, out int w, out int h);
				return pixels == null ? null : Bitmap.FromPixels(pixels, 0, w, w, h, Bitmap.Config.Argb8888, false);
			}
			catch (Exception e) when (e is InvalidDataException || e is EndOfStreamException || e is IndexOutOfRangeException || e is ArgumentException) { return null; }
		}
	}
}
