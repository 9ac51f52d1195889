/*
 * Blurs a bitmap with two separable averaging passes over a square window of 2*radius+1 pixels.
 * The horizontal pass reads the source pixels and stores per-channel averages in the r, g and b
 * arrays. The vertical pass averages those arrays down each column and writes opaque pixels back
 * into the pixel buffer. Both passes keep running sums, adding the pixel that enters the window
 * and subtracting the one that leaves, so the cost per pixel does not grow with the radius. Edge
 * pixels are repeated beyond the borders, alpha is dropped, and the result is a new RGB_565
 * bitmap.
 */
using Android.Graphics;
using System;

namespace Android.Interfaces
{
    public static class StackBlur
    {
        public static Bitmap GetBlurredBitmap(Bitmap original, int radius)
        {
            if (radius < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(radius), "Radius must be > =1.");
            }

            int width = original.Width;
            int height = original.Height;
            int wm = width - 1;
            int hm = height - 1;
            int wh = width * height;
            // Window width, for example radius 2 gives 5 pixels.
            int div = radius + radius + 1;

            int[] r = new int[wh];
            int[] g = new int[wh];
            int[] b = new int[wh];
            int rSum, gSum, bSum, x, y, i, p, yp, yi, yw;
            int[] vmin = new int[Math.Max(width, height)];
            int[] vmax = new int[Math.Max(width, height)];

            // Lookup table for division: a sum of div channel values, each at most 255, is always
            // below 256*div, so dv[sum] equals sum / div, for example div 5 and sum 640 give 128.
            int[] dv = new int[256 * div];
            for (i = 0; i < 256 * div; i++)
            {
                dv[i] = (i / div);
            }

            int[] originalPixels = new int[wh];
            original.GetPixels(originalPixels, 0, width, 0, 0, width, height);

            yw = yi = 0;

            for (y = 0; y < height; y++)
            {
                rSum = gSum = bSum = 0;

                for (i = -radius; i <= radius; i++)
                {
                    // Negative offsets are clamped to column 0, so with radius 2 the first pixel
                    // is counted three times (i = -2, -1, 0), then columns 1 and 2.
                    p = originalPixels[yi + Math.Min(wm, Math.Max(i, 0))];
                    rSum += (p & 0xff0000) >> 16;
                    gSum += (p & 0x00ff00) >> 8;
                    bSum += p & 0x0000ff;
                }

                for (x = 0; x < width; x++)
                {
                    r[yi] = dv[rSum];
                    g[yi] = dv[gSum];
                    b[yi] = dv[bSum];

                    if (y == 0)
                    {
                        // Column entering the window for the next x (x+radius+1) and column
                        // leaving it (x-radius), both clamped to the row; they depend only on x,
                        // so the first row computes them and later rows reuse them.
                        vmin[x] = Math.Min(x + radius + 1, wm);
                        vmax[x] = Math.Max(x - radius, 0);
                    }

                    int p1 = originalPixels[yw + vmin[x]];
                    int p2 = originalPixels[yw + vmax[x]];

                    // Masked values are subtracted before shifting, and the arithmetic shift keeps
                    // a negative difference negative, for example (0x100000 - 0x300000) >> 16
                    // gives -32.
                    rSum += ((p1 & 0xff0000) - (p2 & 0xff0000)) >> 16;
                    gSum += ((p1 & 0x00ff00) - (p2 & 0x00ff00)) >> 8;
                    bSum += (p1 & 0x0000ff) - (p2 & 0x0000ff);
                    yi++;
                }
                yw += width;
            }

            for (x = 0; x < width; x++)
            {
                rSum = gSum = bSum = 0;
                // Starts radius rows above row 0, one row below per step.
                yp = -radius * width;
                for (i = -radius; i <= radius; i++)
                {
                    // Row offsets outside the bitmap are clamped to the first and last rows, so
                    // the top and bottom edges repeat their border colour.
                    yi = Math.Min(hm * width, Math.Max(0, yp)) + x;
                    rSum += r[yi];
                    gSum += g[yi];
                    bSum += b[yi];
                    yp += width;
                }

                yi = x;
                for (y = 0; y < height; y++)
                {
                    // The source pixels are no longer needed after the first pass, so the buffer
                    // is reused for output; alpha is forced to 0xff, and unchecked lets that value
                    // above int.MaxValue become a negative int.
                    originalPixels[yi] = unchecked((int)(0xff000000 | (dv[rSum] << 16) | (dv[gSum] << 8) | dv[bSum]));

                    if (x == 0)
                    {
                        // The same arrays now hold row offsets already multiplied by width; they
                        // are sized by the larger of width and height, so they fit both passes.
                        vmin[y] = Math.Min(y + radius + 1, hm) * width;
                        vmax[y] = Math.Max(y - radius, 0) * width;
                    }

                    int p1 = x + vmin[y];
                    int p2 = x + vmax[y];

                    rSum += r[p1] - r[p2];
                    gSum += g[p1] - g[p2];
                    bSum += b[p1] - b[p2];

                    yi += width;
                }
            }

            // RGB_565 has no alpha and keeps fewer bits per channel than the computed 8-bit
            // values.
            Bitmap.Config conf = Bitmap.Config.Rgb565;

            return Bitmap.CreateBitmap(originalPixels, width, height, conf);
        }
    }
}
