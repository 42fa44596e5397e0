/*
 * Finds bright blobs in a rectangle of a bitmap. The region is first read into one gray byte per
 * pixel. A threshold is then taken, either the given one or Otsu's, and 4-connected pixels above
 * it are grouped by an iterative flood fill. Each kept blob's bounding box is returned in
 * whole-image coordinates. ReadGray and OtsuThreshold are used only by FindRects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Keyboard_GAP.App.Core.Common
{
    public static class GapArithm
    {
        /// <summary>
        /// Finds the keycaps inside the region (location, width, height) of a gray or colour image:
        /// the bright connected areas above the threshold (0 = Otsu's threshold of the region), in
        /// image pixels. Areas touching the region's border or smaller than a tenth of the region's
        /// shorter side are left out.
        /// </summary>
        public static Rectangle[] FindRects(Bitmap image, Point location, int width, int height, int threshold)
        {
            // Clips the requested region to the image. A region partly outside the image is
            // shrunk, and one fully outside returns an empty array.
            var region = Rectangle.Intersect(new Rectangle(location, new Size(width, height)), new Rectangle(Point.Empty, image.Size));
            if (region.Width <= 0 || region.Height <= 0) return new Rectangle[0];
            var gray = ReadGray(image, region);
            int w = region.Width, h = region.Height;
            // A pixel is foreground only when strictly greater than the threshold, so a caller
            // cannot ask for a threshold of 0 meaning "everything above black".
            if (threshold <= 0) threshold = OtsuThreshold(gray);

            // Every visited pixel is marked 1, whatever blob it joins. The marks only prevent a
            // pixel from joining a second blob; they do not number the blobs.
            var label = new int[w * h];
            var rects = new List<Rectangle>();
            // Example: a 300×120 region gives a minimum size of 12, and a 15×15 region gives
            // max(2, 1) = 2.
            var minSize = Math.Max(2, Math.Min(w, h) / 10);
            // An explicit stack avoids deep recursion on large blobs. It is reused for every blob
            // and is empty whenever a new start pixel is taken.
            var stack = new Stack<int>();
            // Scans in row-major order, so the results are ordered by each blob's first pixel, by
            // row and then by column.
            for (int start = 0; start < gray.Length; start++)
            {
                if (label[start] != 0 || gray[start] <= threshold) continue;
                int left = w, top = h, right = -1, bottom = -1;
                // Marking on push rather than on pop keeps a pixel from being pushed twice.
                label[start] = 1;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int p = stack.Pop(), x = p % w, y = p / w;
                    left = Math.Min(left, x); right = Math.Max(right, x);
                    top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    // Only the four edge neighbours are followed, so blobs that touch only at a
                    // corner stay separate.
                    if (x > 0) Visit(p - 1);
                    if (x < w - 1) Visit(p + 1);
                    if (y > 0) Visit(p - w);
                    if (y < h - 1) Visit(p + w);
                }

                // A blob touching the region edge may continue outside it, so it is dropped
                // whatever its size. Both width and height must reach minSize.
                bool touchesBorder = left == 0 || top == 0 || right == w - 1 || bottom == h - 1;
                if (!touchesBorder && right - left + 1 >= minSize && bottom - top + 1 >= minSize)
                    rects.Add(new Rectangle(region.X + left, region.Y + top, right - left + 1, bottom - top + 1));
            }

            return rects.ToArray();

            // Local function sharing label, gray, threshold and stack with the loop above.
            void Visit(int q)
            {
                if (label[q] != 0 || gray[q] <= threshold) return;
                label[q] = 1;
                stack.Push(q);
            }
        }

        /// <summary>
        /// Returns region.Width × region.Height gray bytes in row-major order.
        /// </summary>
        private static byte[] ReadGray(Bitmap image, Rectangle region)
        {
            // The whole image is locked: libgdiplus misplaces a locked part of an 8-bit image.
            var data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, image.PixelFormat);
            try
            {
                // Gives 1 byte per pixel for 8-bit images, 3 for 24-bit and 4 for 32-bit; in the
                // 32-bit case the fourth byte is ignored.
                int bytesPerPixel = Image.GetPixelFormatSize(image.PixelFormat) / 8;
                var row = new byte[region.Width * bytesPerPixel];
                var gray = new byte[region.Width * region.Height];
                var palette = bytesPerPixel == 1 ? image.Palette.Entries : null;
                for (int y = 0; y < region.Height; y++)
                {
                    // Row addresses use Stride because rows can be padded, and the offsets are
                    // relative to the whole-image lock.
                    Marshal.Copy(data.Scan0 + (region.Y + y) * data.Stride + region.X * bytesPerPixel, row, 0, row.Length);
                    for (int x = 0; x < region.Width; x++)
                    {
                        int i = x * bytesPerPixel;
                        // For 8-bit images the palette entry's red value is used, or the raw index
                        // when there is no palette. For colour images the bytes are in blue,
                        // green, red order, and the weights 29 + 150 + 77 sum to 256, so white
                        // stays (255 × 256) >> 8 = 255.
                        gray[y * region.Width + x] = bytesPerPixel == 1
                            ? palette.Length == 0 ? row[i] : palette[row[i]].R
                            : (byte)((row[i] * 29 + row[i + 1] * 150 + row[i + 2] * 77) >> 8);
                    }
                }
                return gray;
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        /// <summary>
        /// Tries every t as a split, with background being the values up to and including t, and
        /// keeps the t that maximises wB·wF·(mB−mF)². The strict greater-than keeps the lowest t on
        /// ties. The sums are done in double so that wB·wF cannot overflow int; a 2000×2000 region,
        /// for example, reaches 4·10¹². If all pixels share one value, the loop breaks at once and
        /// returns 0.
        /// </summary>
        private static int OtsuThreshold(byte[] gray)
        {
            var histogram = new int[256];
            foreach (var g in gray) histogram[g]++;
            double sum = 0;
            for (int i = 0; i < 256; i++) sum += i * (double)histogram[i];
            double sumBackground = 0, best = -1;
            int weightBackground = 0, threshold = 0;
            for (int t = 0; t < 256; t++)
            {
                weightBackground += histogram[t];
                if (weightBackground == 0) continue;
                int weightForeground = gray.Length - weightBackground;
                if (weightForeground == 0) break;
                sumBackground += t * (double)histogram[t];
                double meanBackground = sumBackground / weightBackground;
                double meanForeground = (sum - sumBackground) / weightForeground;
                double between = (double)weightBackground * weightForeground * (meanBackground - meanForeground) * (meanBackground - meanForeground);
                if (between > best)
                {
                    best = between;
                    threshold = t;
                }
            }
            return threshold;
        }
    }
}
