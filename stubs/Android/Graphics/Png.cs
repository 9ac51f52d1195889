// Part of the Android stand-in for Android.Graphics (not a real Android API): the PNG reading and writing behind
// BitmapFactory and Bitmap.Compress. Reads and writes 8-bit, non-interlaced RGBA images.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Android.Graphics
{
	static class Png
	{
		static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

		/// <summary>ARGB pixels of a PNG stream, or null when it is no PNG this reader knows.</summary>
		internal static int[] Decode(Stream s, out int width, out int height)
		{
			width = height = 0;
			var r = new BinaryReader(s);
			var sig = r.ReadBytes(8);
			if (sig.Length != 8 || !sig.AsSpan().SequenceEqual(Signature)) return null;
			int depth = 0, type = 0, interlace = 0;
			var idat = new MemoryStream();
			while (true)
			{
				int len = BE(r.ReadBytes(4), 0);
				string kind = Encoding.ASCII.GetString(r.ReadBytes(4));
				byte[] data = r.ReadBytes(len);
				r.ReadBytes(4); // CRC
				if (kind == "IHDR") { width = BE(data, 0); height = BE(data, 4); depth = data[8]; type = data[9]; interlace = data[12]; }
				else if (kind == "IDAT") idat.Write(data, 0, data.Length);
				else if (kind == "IEND") break;
			}
			const int channels = 4;
			// A palette, greyscale, RGB, 16-bit or interlaced PNG gives null here, so
			// DecodeResource returns null where a device's decoder would give a bitmap.
			if (depth != 8 || type != 6 || interlace != 0) return null;
			int stride = width * channels;
			var raw = new byte[(stride + 1) * height];
			idat.Position = 0;
			using (var z = new ZLibStream(idat, CompressionMode.Decompress)) z.ReadExactly(raw);
			var prev = new byte[stride];
			var cur = new byte[stride];
			var pixels = new int[width * height];
			for (int y = 0; y < height; y++)
			{
				int f = raw[y * (stride + 1)];
				Array.Copy(raw, y * (stride + 1) + 1, cur, 0, stride);
				for (int i = 0; i < stride; i++)
				{
					int a = i >= channels ? cur[i - channels] : 0, b = prev[i], c = i >= channels ? prev[i - channels] : 0;
					cur[i] += (byte)(f switch { 1 => a, 2 => b, 3 => (a + b) >> 1, 4 => Paeth(a, b, c), _ => 0 });
				}
				for (int x = 0, o = 0; x < width; x++, o += channels)
					pixels[y * width + x] = Argb(cur[o + 3], cur[o], cur[o + 1], cur[o + 2]);
				(prev, cur) = (cur, prev);
			}
			return pixels;
		}

		/// <summary>Writes ARGB pixels as an 8-bit RGBA PNG (filter type 0 on every row).</summary>
		internal static void Encode(int[] pixels, int width, int height, Stream s)
		{
			var raw = new byte[(width * 4 + 1) * height];
			for (int y = 0, o = 0; y < height; y++)
			{
				raw[o++] = 0;
				for (int x = 0; x < width; x++)
				{
					int p = pixels[y * width + x];
					raw[o++] = (byte)(p >> 16); raw[o++] = (byte)(p >> 8); raw[o++] = (byte)p; raw[o++] = (byte)(p >> 24);
				}
			}
			var z = new MemoryStream();
			using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) zs.Write(raw);
			var hdr = new byte[13];
			PutBE(hdr, 0, width); PutBE(hdr, 4, height); hdr[8] = 8; hdr[9] = 6;
			s.Write(Signature);
			Chunk(s, "IHDR", hdr);
			Chunk(s, "IDAT", z.ToArray());
			Chunk(s, "IEND", Array.Empty<byte>());
		}

		static void Chunk(Stream s, string kind, byte[] data)
		{
			var b = new byte[data.Length + 12];
			PutBE(b, 0, data.Length);
			Encoding.ASCII.GetBytes(kind, 0, 4, b, 4);
			data.CopyTo(b, 8);
			PutBE(b, b.Length - 4, (int)Crc(b, 4, data.Length + 4));
			s.Write(b);
		}

		static uint[] crcTable;
		static uint Crc(byte[] b, int start, int count)
		{
			if (crcTable == null)
			{
				var t = new uint[256];
				for (uint n = 0; n < 256; n++) { uint c = n; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1; t[n] = c; }
				crcTable = t;
			}
			uint crc = 0xFFFFFFFF;
			for (int i = start; i < start + count; i++) crc = crcTable[(crc ^ b[i]) & 0xFF] ^ (crc >> 8);
			return crc ^ 0xFFFFFFFF;
		}

		static int Paeth(int a, int b, int c)
		{
			int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
			return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
		}
		static int Argb(int a, int r, int g, int b) => (a << 24) | (r << 16) | (g << 8) | b;
		static int BE(byte[] b, int o) => (b[o] << 24) | (b[o + 1] << 16) | (b[o + 2] << 8) | b[o + 3];
		static void PutBE(byte[] b, int o, int v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }
	}
}
