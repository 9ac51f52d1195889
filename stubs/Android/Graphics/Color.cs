// Stand-in for Mono.Android's Android.Graphics.Color: an ARGB colour value, Color.ParseColor and the named colours the callers use.
using System.Collections.Generic;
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

		static readonly Dictionary<string, uint> names = new Dictionary<string, uint> {
			["black"] = 0xFF000000, ["darkgray"] = 0xFF444444, ["gray"] = 0xFF888888, ["lightgray"] = 0xFFCCCCCC, ["white"] = 0xFFFFFFFF,
			["red"] = 0xFFFF0000, ["green"] = 0xFF00FF00, ["blue"] = 0xFF0000FF, ["yellow"] = 0xFFFFFF00, ["cyan"] = 0xFF00FFFF,
			["magenta"] = 0xFFFF00FF, ["aqua"] = 0xFF00FFFF, ["fuchsia"] = 0xFFFF00FF, ["darkgrey"] = 0xFF444444, ["grey"] = 0xFF888888,
			["lightgrey"] = 0xFFCCCCCC, ["lime"] = 0xFF00FF00, ["maroon"] = 0xFF800000, ["navy"] = 0xFF000080, ["olive"] = 0xFF808000,
			["purple"] = 0xFF800080, ["silver"] = 0xFFC0C0C0, ["teal"] = 0xFF008080 };

		/// <summary>"#RRGGBB" (opaque), "#AARRGGBB" or one of Android's colour names; anything else throws IllegalArgumentException.</summary>
		public static Color ParseColor(string colorString)
		{
			if (colorString.StartsWith("#") && (colorString.Length == 7 || colorString.Length == 9)
				&& uint.TryParse(colorString.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint v))
				return new Color(unchecked((int)(colorString.Length == 7 ? v | 0xFF000000 : v)));
			if (!colorString.StartsWith("#") && names.TryGetValue(colorString.ToLowerInvariant(), out uint n))
				return new Color(unchecked((int)n));
			throw new Java.Lang.IllegalArgumentException("Unknown color");
		}
	}
}
