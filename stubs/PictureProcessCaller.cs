// Stand-in for the PictureProcessCaller native image-processing library (not available): a small
// working replacement in plain C# with only the members the program calls, written from its callers;
// not the original library. Bitmaps are handled as 8-bit gray (8-bit indexed) or 24-bit BGR (all
// other formats); the DllInterface functions work on 8-bit gray buffers.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;

namespace PictureProcessCaller
{
    public static class PictureProcessArithm
    {
        /// <summary>A new bitmap resized by the factors (at least 1x1), bilinear sampling.</summary>
        public static Bitmap scale(Bitmap bitmap, float scaleX, float scaleY)
        {
            int width = Math.Max(1, (int)Math.Round(bitmap.Width * scaleX));
            int height = Math.Max(1, (int)Math.Round(bitmap.Height * scaleY));
            bool gray = bitmap.PixelFormat == PixelFormat.Format8bppIndexed;
            var result = new Bitmap(width, height, gray ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb);
            if (gray) result.SetGray8ColorPalette();
            double fx = (double)bitmap.Width / width, fy = (double)bitmap.Height / height;
            using (var src = new BitmapAdapter(bitmap, ImageLockMode.ReadOnly))
            using (var dst = new BitmapAdapter(result, ImageLockMode.WriteOnly))
            {
                ImageOps.Affine(src, dst, fx, 0, fx / 2 - 0.5, 0, fy, fy / 2 - 0.5, 0);
            }
            return result;
        }

        /// <summary>
        /// Replaces bitmap (which is disposed) by the width x height patch centred on (cx, cy) of a
        /// rectangle turned by angle degrees, as IBitmapData.GetSubExtTo cuts it.
        /// </summary>
        public static void getSubExt(ref Bitmap bitmap, int width, int height, int cx, int cy, float angle)
        {
            var source = bitmap;
            using (var src = new BitmapAdapter(source, ImageLockMode.ReadOnly))
            using (var sub = src.GetSubExtTo(cx, cy, angle, width, height, nameof(getSubExt)))
            {
                bitmap = sub.ToBitmap();
            }
            source.Dispose();
        }

        /// <summary>
        /// Turns the picture in place by angle degrees (clockwise on screen) about center (the image
        /// centre when null), then shifts it by (moveX, moveY); uncovered pixels get fillValue.
        /// </summary>
        public static void rotateAndMove(Bitmap bitmap, PointF? center, float angle, int moveX, int moveY, int fillValue)
        {
            var c = center ?? new PointF((bitmap.Width - 1) / 2f, (bitmap.Height - 1) / 2f);
            double rad = angle * Math.PI / 180, cos = Math.Cos(rad), sin = Math.Sin(rad);
            double ox = c.X + moveX, oy = c.Y + moveY;
            using (var dst = bitmap.CreateAdapter())
            using (var src = dst.CloneData(true))
            {
                ImageOps.Affine(src, dst, cos, sin, c.X - cos * ox - sin * oy, -sin, cos, c.Y + sin * ox - cos * oy, (byte)fillValue);
            }
        }

        /// <summary>Binarises in place at the Otsu threshold (above it 255, else 0); returns the threshold.</summary>
        public static unsafe int AutoThreshold(Bitmap bitmap)
        {
            var histogram = new long[256];
            using (var data = new BitmapAdapter(bitmap, ImageLockMode.ReadOnly))
            {
                int rowBytes = data.Width * data.PixelFormat.Channels;
                for (int y = 0; y < data.Height; y++)
                {
                    byte* p = (byte*)data.Scan0 + (long)y * data.Stride;
                    for (int x = 0; x < rowBytes; x++) histogram[p[x]]++;
                }
            }
            double total = 0, sumAll = 0, weightBack = 0, sumBack = 0, best = -1;
            for (int i = 0; i < 256; i++)
            {
                total += histogram[i];
                sumAll += i * (double)histogram[i];
            }
            int threshold = 0;
            for (int t = 0; t < 256; t++)
            {
                weightBack += histogram[t];
                sumBack += t * (double)histogram[t];
                double weightFore = total - weightBack;
                if (weightBack == 0) continue;
                if (weightFore == 0) break;
                double diff = sumBack / weightBack - (sumAll - sumBack) / weightFore;
                double between = weightBack * weightFore * diff * diff;
                if (between > best)
                {
                    best = between;
                    threshold = t;
                }
            }
            Gray2Mono(bitmap, threshold, 255, false);
            return threshold;
        }

        /// <summary>In place: values above threshold become maxValue, the rest 0 (swapped when inverse).</summary>
        public static unsafe void Gray2Mono(Bitmap bitmap, int threshold, int maxValue, bool inverse)
        {
            using (var data = bitmap.CreateAdapter())
            {
                int rowBytes = data.Width * data.PixelFormat.Channels;
                for (int y = 0; y < data.Height; y++)
                {
                    byte* p = (byte*)data.Scan0 + (long)y * data.Stride;
                    for (int x = 0; x < rowBytes; x++) p[x] = (p[x] > threshold) != inverse ? (byte)maxValue : (byte)0;
                }
            }
        }

        /// <summary>In-place box blur over a (2 * radius + 1) square, edges repeated.</summary>
        public static void FastBlur(Bitmap bitmap, int radius)
        {
            if (radius < 1) return;
            using (var data = bitmap.CreateAdapter())
            {
                ForEachLine(data.Scan0, data.Width, data.Stride, data.Height, data.PixelFormat.Channels, (src, dst, n) =>
                {
                    int sum = 0, size = 2 * radius + 1;
                    for (int i = -radius; i <= radius; i++) sum += src[Clamp(i, n)];
                    for (int i = 0; i < n; i++)
                    {
                        dst[i] = (byte)((sum + size / 2) / size);
                        sum += src[Clamp(i + radius + 1, n)] - src[Clamp(i - radius, n)];
                    }
                });
            }
        }

        private static int Clamp(int i, int n) => i < 0 ? 0 : i >= n ? n - 1 : i;

        /// <summary>Runs filter(line, result, length) over every row, then every column, of each channel in place.</summary>
        private static unsafe void ForEachLine(IntPtr scan0, int width, int stride, int height, int channels, Action<byte[], byte[], int> filter)
        {
            byte* p = (byte*)scan0;
            var line = new byte[Math.Max(width, height)];
            var result = new byte[line.Length];
            for (int c = 0; c < channels; c++)
            {
                for (int y = 0; y < height; y++)
                {
                    byte* row = p + (long)y * stride + c;
                    for (int x = 0; x < width; x++) line[x] = row[x * channels];
                    filter(line, result, width);
                    for (int x = 0; x < width; x++) row[x * channels] = result[x];
                }
                for (int x = 0; x < width; x++)
                {
                    byte* column = p + x * channels + c;
                    for (int y = 0; y < height; y++) line[y] = column[(long)y * stride];
                    filter(line, result, height);
                    for (int y = 0; y < height; y++) column[(long)y * stride] = result[y];
                }
            }
        }

        /// <summary>Filters on 8-bit gray buffers given as (scan0, width, stride, height), all in place.</summary>
        public static class DllInterface
        {
            /// <summary>Gray dilation: each pixel becomes the maximum of its (2 * radius + 1) square.</summary>
            public static void MaxValueGrayDll(IntPtr scan0, int width, int stride, int height, int radius)
            {
                if (radius < 1) return;
                ForEachLine(scan0, width, stride, height, 1, (src, dst, n) =>
                {
                    for (int i = 0; i < n; i++)
                    {
                        byte max = 0;
                        for (int j = Math.Max(0, i - radius); j <= Math.Min(n - 1, i + radius); j++) max = Math.Max(max, src[j]);
                        dst[i] = max;
                    }
                });
            }

            /// <summary>Gaussian blur with the given sigma (kernel radius 3 sigma), edges repeated.</summary>
            public static void GaussianBlurFastDll(IntPtr scan0, int width, int stride, int height, float sigma)
            {
                if (sigma <= 0) return;
                int radius = Math.Max(1, (int)Math.Ceiling(3 * sigma));
                var kernel = new double[2 * radius + 1];
                double sum = 0;
                for (int i = -radius; i <= radius; i++) sum += kernel[i + radius] = Math.Exp(-i * i / (2.0 * sigma * sigma));
                for (int i = 0; i < kernel.Length; i++) kernel[i] /= sum;
                ForEachLine(scan0, width, stride, height, 1, (src, dst, n) =>
                {
                    for (int i = 0; i < n; i++)
                    {
                        double value = 0;
                        for (int k = -radius; k <= radius; k++) value += kernel[k + radius] * src[Clamp(i + k, n)];
                        dst[i] = (byte)Math.Min(255, value + 0.5);
                    }
                });
            }
        }
    }
}
