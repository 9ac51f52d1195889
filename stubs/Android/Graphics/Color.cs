// Stand-in for Mono.Android's Android.Graphics.Color: an ARGB colour value, Color.ParseColor and the named colours the callers use.
using System.Globalization;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;
		public Color(int argb) { this.argb = argb; }
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;
		public static implicit operator int(Color c) => c.argb;

		public static Color Black => new Color(unchecked((int)0xFF000000));
		public static Color White => new Color(-1);

		/// <summary>"#RRGGBB" (opaque); anything else throws IllegalArgumentException.</summary>
		public static Color ParseColor(string colorString)
		{
			if (colorString.StartsWith("#") && colorString.Length == 7
				&& uint.TryParse(colorString.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint v))
				return new Color(unchecked((int)(v | 0xFF000000)));
			throw new Java.Lang.IllegalArgumentException("Unknown color");
		}
	}
}
