// Stand-in for ZXing.Net.Mobile's ZXing.Mobile.BarcodeWriter and BitmapRenderer: ZXing.Net encodes the content into a BitMatrix
// and the renderer turns it into an Android.Graphics.Bitmap, black modules on white.
using Android.Graphics;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Mobile
{
	public class BarcodeWriter : BarcodeWriter<Bitmap>
	{
		public BarcodeWriter() { Renderer = new BitmapRenderer(); }
	}

	public class BitmapRenderer : IBarcodeRenderer<Bitmap>
	{
		public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null);

		public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
		{
			int w = matrix.Width, h = matrix.Height;
			var pixels = new int[w * h];
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
					pixels[y * w + x] = matrix[x, y] ? Color.Black : Color.White;
			return Bitmap.CreateBitmap(pixels, w, h, Bitmap.Config.Argb8888);
		}
	}
}
