// Stand-in for LeBaiTu.AlgorithmLib, the outside image-algorithm library (managed wrappers over a native
// DLL) that is not available here. This is a small working replacement, not the original: it has only the
// members the program calls, written from those callers, and does the work with plain standard methods
// (normalised cross-correlation on an image pyramid, histogram matching, median/Gaussian filters, Sobel
// edges, block comparison). Images are 8-bit gray, passed as (scan0, width, stride, height); a mask is a
// buffer of the same layout where a non-zero pixel is processed, IntPtr.Zero meaning the whole image.
// Where a caller passes a flag whose meaning cannot be read from the program, it is accepted and unused.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using LeBaiTu.AlgorithmLib.DataType;

namespace LeBaiTu.AlgorithmLib.DataType
{
    public struct PointLF
    {
        public PointLF(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public float x;
        public float y;
    }

    public class ReturnMessage
    {
        public ReturnMessage(bool success)
        {
            Success = success;
        }

        public bool Success { get; }
    }

    public class INT
    {
        public INT(int v) { this.v = v; }
        public int v;
    }

    public class INTs
    {
        public INTs(int[] v) { this.v = v; }
        public int[] v;
    }

    public class FLOATs
    {
        public FLOATs(float[] v) { this.v = v; }
        public float[] v;
    }

    public class BOOL
    {
        public BOOL(bool v) { this.v = v; }
        public bool v;
    }

    public class BOOLs
    {
        public BOOLs(bool[] v) { this.v = v; }
        public bool[] v;
    }

    /// <summary>
    /// The library's own image: setBitmap copies the bitmap into a gray buffer (the caller keeps its
    /// bitmap), getBitmap hands out an 8-bit gray bitmap of the buffer, destroyBmp releases both.
    /// </summary>
    public class Picture
    {
        private Bitmap _bitmap;

        internal GrayImage Gray { get; private set; }

        public void setBitmap(Bitmap bitmap)
        {
            destroyBmp();
            Gray = GrayImage.FromBitmap(bitmap);
        }

        public Bitmap getBitmap()
        {
            if (_bitmap == null && Gray != null) _bitmap = Gray.ToBitmap();
            return _bitmap;
        }

        public void destroyBmp()
        {
            _bitmap?.Dispose();
            _bitmap = null;
            Gray = null;
        }

        /// <summary>Drops the handed-out bitmap after the buffer changed.</summary>
        internal void Changed()
        {
            _bitmap = null;
        }
    }
}

namespace LeBaiTu.AlgorithmLib
{
    /// <summary>An 8-bit gray image held in a managed buffer, rows packed (stride = width).</summary>
    internal sealed class GrayImage
    {
        public readonly int W, H;
        public readonly byte[] P;

        public GrayImage(int w, int h) : this(w, h, new byte[w * h])
        {
        }

        public GrayImage(int w, int h, byte[] p)
        {
            W = w;
            H = h;
            P = p;
        }

        public static GrayImage Read(IntPtr scan0, int w, int stride, int h)
        {
            var g = new GrayImage(w, h);
            for (int y = 0; y < h; y++) Marshal.Copy(scan0 + y * stride, g.P, y * w, w);
            return g;
        }

        public void Write(IntPtr scan0, int stride)
        {
            for (int y = 0; y < H; y++) Marshal.Copy(P, y * W, scan0 + y * stride, W);
        }

        /// <summary>Writes the pixels of <paramref name="result"/> back, only where the mask is set.</summary>
        public static void WriteMasked(byte[] result, IntPtr scan0, int w, int stride, int h, IntPtr mask)
        {
            var m = mask == IntPtr.Zero ? null : Read(mask, w, stride, h).P;
            if (m == null)
            {
                new GrayImage(w, h, result).Write(scan0, stride);
                return;
            }
            var old = Read(scan0, w, stride, h).P;
            for (int i = 0; i < old.Length; i++) if (m[i] != 0) old[i] = result[i];
            new GrayImage(w, h, old).Write(scan0, stride);
        }

        public static GrayImage FromBitmap(Bitmap bmp)
        {
            var g = new GrayImage(bmp.Width, bmp.Height);
            var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                var lut = new byte[256];
                var entries = bmp.Palette.Entries;
                for (int i = 0; i < 256; i++)
                {
                    lut[i] = i < entries.Length ? (byte)((entries[i].R * 299 + entries[i].G * 587 + entries[i].B * 114) / 1000) : (byte)i;
                }
                var data = bmp.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
                try
                {
                    var read = Read(data.Scan0, g.W, data.Stride, g.H);
                    for (int i = 0; i < g.P.Length; i++) g.P[i] = lut[read.P[i]];
                }
                finally { bmp.UnlockBits(data); }
            }
            else
            {
                var data = bmp.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    var row = new byte[g.W * 3];
                    for (int y = 0; y < g.H; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                        for (int x = 0; x < g.W; x++)
                        {
                            g.P[y * g.W + x] = (byte)((row[3 * x + 2] * 299 + row[3 * x + 1] * 587 + row[3 * x] * 114) / 1000);
                        }
                    }
                }
                finally { bmp.UnlockBits(data); }
            }
            return g;
        }

        public Bitmap ToBitmap()
        {
            var bmp = new Bitmap(W, H, PixelFormat.Format8bppIndexed);
            var palette = bmp.Palette;
            for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
            bmp.Palette = palette;
            var data = bmp.LockBits(new Rectangle(0, 0, W, H), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            try { Write(data.Scan0, data.Stride); }
            finally { bmp.UnlockBits(data); }
            return bmp;
        }

        /// <summary>Pixel with the coordinates clamped into the image (edge pixels repeat).</summary>
        public byte At(int x, int y)
        {
            x = x < 0 ? 0 : x >= W ? W - 1 : x;
            y = y < 0 ? 0 : y >= H ? H - 1 : y;
            return P[y * W + x];
        }

        /// <summary>Half size, each pixel the mean of a 2x2 block.</summary>
        public GrayImage Half()
        {
            var g = new GrayImage(W / 2, H / 2);
            for (int y = 0; y < g.H; y++)
            {
                int r0 = 2 * y * W, r1 = r0 + W;
                for (int x = 0; x < g.W; x++)
                {
                    g.P[y * g.W + x] = (byte)((P[r0 + 2 * x] + P[r0 + 2 * x + 1] + P[r1 + 2 * x] + P[r1 + 2 * x + 1] + 2) >> 2);
                }
            }
            return g;
        }

        /// <summary>
        /// The image turned by <paramref name="angleDeg"/> about (W / 2, H / 2) and cut to the
        /// centred w x h area: result(u, v) = this(centre + R(-angle)(u, v)), bilinear.
        /// </summary>
        public GrayImage Rotate(float angleDeg, int w, int h)
        {
            var g = new GrayImage(w, h);
            double a = angleDeg * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            for (int v = 0; v < h; v++)
            {
                for (int u = 0; u < w; u++)
                {
                    double du = u - w / 2, dv = v - h / 2;
                    double sx = W / 2 + c * du + s * dv, sy = H / 2 - s * du + c * dv;
                    int x0 = (int)Math.Floor(sx), y0 = (int)Math.Floor(sy);
                    double fx = sx - x0, fy = sy - y0;
                    double top = At(x0, y0) * (1 - fx) + At(x0 + 1, y0) * fx;
                    double bottom = At(x0, y0 + 1) * (1 - fx) + At(x0 + 1, y0 + 1) * fx;
                    g.P[v * w + u] = (byte)(top * (1 - fy) + bottom * fy + 0.5);
                }
            }
            return g;
        }
    }

    /// <summary>A template prepared for correlation: zero-mean values over its valid pixels.</summary>
    internal sealed class NccTemplate
    {
        public readonly GrayImage Image;
        public readonly bool[] Mask;
        public readonly float[] Z;
        public readonly double Norm2, Mean;
        public readonly int Count;

        public NccTemplate(GrayImage image, bool[] mask)
        {
            Image = image;
            Mask = mask;
            Z = new float[image.P.Length];
            double sum = 0;
            for (int i = 0; i < Z.Length; i++) if (mask == null || mask[i]) { sum += image.P[i]; Count++; }
            Mean = Count > 0 ? sum / Count : 0;
            for (int i = 0; i < Z.Length; i++)
            {
                if (mask != null && !mask[i]) continue;
                Z[i] = (float)(image.P[i] - Mean);
                Norm2 += Z[i] * Z[i];
            }
        }

        public NccTemplate Half()
        {
            bool[] mask = null;
            var half = Image.Half();
            if (Mask != null)
            {
                mask = new bool[half.P.Length];
                int w = Image.W;
                for (int y = 0; y < half.H; y++)
                {
                    for (int x = 0; x < half.W; x++)
                    {
                        int i = 2 * y * w + 2 * x;
                        mask[y * half.W + x] = Mask[i] || Mask[i + 1] || Mask[i + w] || Mask[i + w + 1];
                    }
                }
            }
            return new NccTemplate(half, mask);
        }
    }

    internal struct NccHit
    {
        public int X, Y, Level;
        public float Angle;
        public double Score;
    }

    /// <summary>
    /// Normalised cross-correlation template search, coarse to fine: the image and template are halved
    /// until the template's shorter side would drop below 12 px, the top level is scanned every stepX/stepY
    /// positions, and the best local maxima are followed down the pyramid in small windows. Positions are
    /// the template's top-left corner.
    /// </summary>
    internal static class Ncc
    {
        private const int MinTemplateSide = 12;

        public static int Levels(GrayImage image, int tw, int th)
        {
            int levels = 0;
            while (levels < 5 && Math.Min(tw, th) >> (levels + 1) >= MinTemplateSide
                && Math.Min(image.W - tw, image.H - th) >> (levels + 1) >= 2) levels++;
            return levels;
        }

        public static List<NccTemplate> Pyramid(NccTemplate template, int levels)
        {
            var list = new List<NccTemplate> { template };
            for (int i = 0; i < levels; i++) list.Add(list[i].Half());
            return list;
        }

        /// <summary>
        /// NCC of the template at (x, y). A flat template or window has no correlation; two flat
        /// areas score by how close their gray levels are.
        /// </summary>
        public static double Score(GrayImage img, NccTemplate t, int x, int y)
        {
            double sI = 0, sII = 0, sTI = 0;
            int tw = t.Image.W;
            for (int j = 0; j < t.Image.H; j++)
            {
                int row = (y + j) * img.W + x, trow = j * tw;
                for (int i = 0; i < tw; i++)
                {
                    if (t.Mask != null && !t.Mask[trow + i]) continue;
                    int v = img.P[row + i];
                    sI += v;
                    sII += v * v;
                    sTI += t.Z[trow + i] * v;
                }
            }
            return Finish(t, sI, sII, sTI);
        }

        private static double Finish(NccTemplate t, double sI, double sII, double sTI)
        {
            if (t.Count == 0) return 0;
            double varI = sII - sI * sI / t.Count;
            bool flatT = t.Norm2 < 1e-3 * t.Count, flatI = varI < 1e-3 * t.Count;
            if (flatT || flatI) return flatT && flatI ? 1 - Math.Abs(t.Mean - sI / t.Count) / 255 : 0;
            return sTI / Math.Sqrt(varI * t.Norm2);
        }

        /// <summary>Scans the top level; returns the local maxima of the step grid, best first.</summary>
        public static List<NccHit> Scan(GrayImage img, NccTemplate t, int stepX, int stepY, int level, double minScore, int maxCount)
        {
            int nx = img.W - t.Image.W, ny = img.H - t.Image.H;
            if (nx < 0 || ny < 0) return new List<NccHit>();
            stepX = Math.Max(1, stepX);
            stepY = Math.Max(1, stepY);
            int gx = nx / stepX + 1, gy = ny / stepY + 1;
            var scores = new double[gx * gy];
            // With no template mask the window sums come from integral images, so only the
            // product sum is accumulated per position.
            long[] s1 = null, s2 = null;
            int iw = img.W + 1;
            if (t.Mask == null)
            {
                s1 = new long[iw * (img.H + 1)];
                s2 = new long[iw * (img.H + 1)];
                for (int y = 0; y < img.H; y++)
                {
                    long r1 = 0, r2 = 0;
                    for (int x = 0; x < img.W; x++)
                    {
                        int v = img.P[y * img.W + x];
                        r1 += v;
                        r2 += v * v;
                        s1[(y + 1) * iw + x + 1] = s1[y * iw + x + 1] + r1;
                        s2[(y + 1) * iw + x + 1] = s2[y * iw + x + 1] + r2;
                    }
                }
            }
            int tw = t.Image.W, th = t.Image.H;
            for (int b = 0; b < gy; b++)
            {
                for (int a = 0; a < gx; a++)
                {
                    int x = a * stepX, y = b * stepY;
                    if (s1 == null)
                    {
                        scores[b * gx + a] = Score(img, t, x, y);
                        continue;
                    }
                    double sTI = 0;
                    for (int j = 0; j < th; j++)
                    {
                        int row = (y + j) * img.W + x, trow = j * tw;
                        for (int i = 0; i < tw; i++) sTI += t.Z[trow + i] * img.P[row + i];
                    }
                    int p00 = y * iw + x, p01 = p00 + tw, p10 = p00 + th * iw, p11 = p10 + tw;
                    scores[b * gx + a] = Finish(t, s1[p11] - s1[p01] - s1[p10] + s1[p00], s2[p11] - s2[p01] - s2[p10] + s2[p00], sTI);
                }
            }
            var hits = new List<NccHit>();
            for (int b = 0; b < gy; b++)
            {
                for (int a = 0; a < gx; a++)
                {
                    double s = scores[b * gx + a];
                    if (s < minScore) continue;
                    bool isMax = true;
                    for (int db = -1; db <= 1 && isMax; db++)
                    {
                        for (int da = -1; da <= 1; da++)
                        {
                            int na = a + da, nb = b + db;
                            if ((da != 0 || db != 0) && na >= 0 && nb >= 0 && na < gx && nb < gy && scores[nb * gx + na] > s) { isMax = false; break; }
                        }
                    }
                    if (isMax) hits.Add(new NccHit { X = a * stepX, Y = b * stepY, Level = level, Score = s });
                }
            }
            return hits.OrderByDescending(h => h.Score).Take(maxCount).ToList();
        }

        /// <summary>Best position within +-rx/+-ry of (x, y).</summary>
        public static NccHit Refine(GrayImage img, NccTemplate t, int x, int y, int rx, int ry)
        {
            var best = new NccHit { X = x, Y = y, Score = double.MinValue };
            int nx = img.W - t.Image.W, ny = img.H - t.Image.H;
            for (int j = Math.Max(0, y - ry); j <= Math.Min(ny, y + ry); j++)
            {
                for (int i = Math.Max(0, x - rx); i <= Math.Min(nx, x + rx); i++)
                {
                    double s = Score(img, t, i, j);
                    if (s > best.Score) best = new NccHit { X = i, Y = j, Score = s };
                }
            }
            return best;
        }

        /// <summary>
        /// Follows a top-level hit down to <paramref name="toLevel"/> (full resolution by default). Below the top a hit must keep at least
        /// minScore * factor ^ level, or it is dropped (Score = double.MinValue).
        /// </summary>
        public static NccHit Descend(List<GrayImage> imgs, List<NccTemplate> tpls, NccHit hit, int stepX, int stepY, double minScore, double factor, int toLevel = 0)
        {
            var h = Refine(imgs[hit.Level], tpls[hit.Level], hit.X, hit.Y, Math.Max(0, stepX - 1), Math.Max(0, stepY - 1));
            for (int l = hit.Level - 1; l >= toLevel; l--)
            {
                h = Refine(imgs[l], tpls[l], h.X * 2, h.Y * 2, 2, 2);
                if (h.Score < minScore * Math.Pow(factor, l)) return new NccHit { Score = double.MinValue };
            }
            h.Angle = hit.Angle;
            return h;
        }

        /// <summary>
        /// Full search: hits at full resolution, best first, from the <paramref name="maxTop"/> best
        /// top-level maxima (the top level is blurred too much for a score limit). <paramref name="imgs"/>
        /// starts with the image and is extended with the levels needed, so several searches can share it.
        /// </summary>
        public static List<NccHit> Search(List<GrayImage> imgs, NccTemplate t, int stepX, int stepY, int maxTop, double minScore, double factor)
        {
            int levels = Levels(imgs[0], t.Image.W, t.Image.H);
            while (imgs.Count <= levels) imgs.Add(imgs[imgs.Count - 1].Half());
            var tpls = Pyramid(t, levels);
            return Scan(imgs[levels], tpls[levels], stepX, stepY, levels, minScore > 0 ? 0 : double.MinValue, maxTop)
                .Select(h => Descend(imgs, tpls, h, stepX, stepY, minScore, factor))
                .Where(h => h.Score >= minScore)
                .OrderByDescending(h => h.Score).ToList();
        }
    }
}

namespace LeBaiTu.AlgorithmLib.Library
{
    public class Gray8Process
    {
        /// <summary>
        /// Inverts the picture in place (v = 255 - v), only where <paramref name="mask"/> is non-zero
        /// when one is given. Fails when the picture holds no image. The two flags are unused.
        /// </summary>
        public ReturnMessage inverse(Picture picture, Picture mask, bool flag1, bool flag2)
        {
            var g = picture?.Gray;
            if (g == null) return new ReturnMessage(false);
            var m = mask?.Gray;
            for (int i = 0; i < g.P.Length; i++)
            {
                if (m == null || (m.P.Length == g.P.Length && m.P[i] != 0)) g.P[i] = (byte)(255 - g.P[i]);
            }
            picture.Changed();
            return new ReturnMessage(true);
        }

        public static class DllInterface
        {
            /// <summary>Counts each gray level into hist[0..255] (cleared first).</summary>
            public static void getHistogramDll(IntPtr scan0, int width, int stride, int height, int[] hist)
            {
                Array.Clear(hist, 0, 256);
                foreach (var v in GrayImage.Read(scan0, width, stride, height).P) hist[v]++;
            }

            /// <summary>
            /// Histogram matching: remaps the gray levels so the image's cumulative histogram follows
            /// that of <paramref name="hist"/>.
            /// </summary>
            public static void adjustGrayByHistogramDll(IntPtr scan0, int width, int stride, int height, int[] hist, IntPtr mask)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                var m = mask == IntPtr.Zero ? null : GrayImage.Read(mask, width, stride, height).P;
                var own = new double[256];
                for (int i = 0; i < g.P.Length; i++) if (m == null || m[i] != 0) own[g.P[i]]++;
                double ownTotal = own.Sum(), target = hist.Take(256).Sum(v => (double)v);
                if (ownTotal == 0 || target == 0) return;
                var lut = new byte[256];
                double cOwn = 0, cTarget = hist[0];
                int t = 0;
                for (int v = 0; v < 256; v++)
                {
                    cOwn += own[v];
                    while (t < 255 && cTarget / target < cOwn / ownTotal - 1e-9) cTarget += hist[++t];
                    lut[v] = (byte)t;
                }
                for (int i = 0; i < g.P.Length; i++) g.P[i] = lut[g.P[i]];
                GrayImage.WriteMasked(g.P, scan0, width, stride, height, mask);
            }

            /// <summary>
            /// Writes the whole buffer as a mask: with <paramref name="insideValid"/> the rectangle is 255
            /// and the rest 0, otherwise the rectangle is 0 and the rest 255. (The program passes false
            /// and then inverts, so its comparison runs inside the rectangle; inferred.)
            /// </summary>
            public static void makeMaskByRectDll(IntPtr scan0, int width, int stride, int height, int x, int y, int w, int h, bool insideValid)
            {
                var g = new GrayImage(width, height);
                for (int j = 0; j < height; j++)
                {
                    for (int i = 0; i < width; i++)
                    {
                        bool inside = i >= x && i < x + w && j >= y && j < y + h;
                        g.P[j * width + i] = inside == insideValid ? (byte)255 : (byte)0;
                    }
                }
                g.Write(scan0, stride);
            }

            /// <summary>v = 255 - v.</summary>
            public static void inverseDll(IntPtr scan0, int width, int stride, int height, IntPtr mask)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                for (int i = 0; i < g.P.Length; i++) g.P[i] = (byte)(255 - g.P[i]);
                GrayImage.WriteMasked(g.P, scan0, width, stride, height, mask);
            }

            /// <summary>v = 255 * (v / 255) ^ gamma (so gamma 2 darkens the mid tones).</summary>
            public static void gammaDll(IntPtr scan0, int width, int stride, int height, float gamma, IntPtr mask)
            {
                var lut = new byte[256];
                for (int v = 0; v < 256; v++) lut[v] = (byte)Math.Round(255 * Math.Pow(v / 255.0, gamma));
                var g = GrayImage.Read(scan0, width, stride, height);
                for (int i = 0; i < g.P.Length; i++) g.P[i] = lut[g.P[i]];
                GrayImage.WriteMasked(g.P, scan0, width, stride, height, mask);
            }

            /// <summary>Threshold: v > thresh becomes maxValue, the rest 0; <paramref name="inverse"/> swaps them.</summary>
            public static void Gray2MonoDll(IntPtr scan0, int width, int stride, int height, int thresh, int maxValue, bool inverse, IntPtr mask)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                for (int i = 0; i < g.P.Length; i++) g.P[i] = (g.P[i] > thresh) != inverse ? (byte)maxValue : (byte)0;
                GrayImage.WriteMasked(g.P, scan0, width, stride, height, mask);
            }
        }
    }

    public static class Filter
    {
        public static class DllInterface
        {
            /// <summary>Median over the (2r+1) x (2r+1) window.</summary>
            public static void MiddleValueGrayDll(IntPtr scan0, int width, int stride, int height, int radius, IntPtr mask)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                GrayImage.WriteMasked(Median(g, radius, radius), scan0, width, stride, height, mask);
            }

            /// <summary>Median along the chosen directions only (horizontal: 2r+1 wide, vertical: 2r+1 high).</summary>
            public static void MiddleValueGrayExtDll(IntPtr scan0, int width, int stride, int height, int radius, bool horizontal, bool vertical, IntPtr mask)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                GrayImage.WriteMasked(Median(g, horizontal ? radius : 0, vertical ? radius : 0), scan0, width, stride, height, mask);
            }

            /// <summary>Gaussian smoothing with <paramref name="sigma"/> along the chosen directions.</summary>
            public static void GaussianSmoothGrayExtDll(IntPtr scan0, int width, int stride, int height, float sigma, bool horizontal, bool vertical, IntPtr mask)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                var f = g.P.Select(v => (float)v).ToArray();
                if (sigma > 0)
                {
                    int r = Math.Max(1, (int)Math.Ceiling(3 * sigma));
                    var k = new float[2 * r + 1];
                    for (int i = -r; i <= r; i++) k[i + r] = (float)Math.Exp(-i * i / (2.0 * sigma * sigma));
                    float ks = k.Sum();
                    for (int i = 0; i < k.Length; i++) k[i] /= ks;
                    if (horizontal) f = Convolve(f, width, height, k, 1, 0);
                    if (vertical) f = Convolve(f, width, height, k, 0, 1);
                }
                var result = f.Select(v => (byte)Math.Min(255, Math.Max(0, Math.Round(v)))).ToArray();
                GrayImage.WriteMasked(result, scan0, width, stride, height, mask);
            }

            private static float[] Convolve(float[] src, int w, int h, float[] k, int dx, int dy)
            {
                int r = k.Length / 2;
                var dst = new float[src.Length];
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        float s = 0;
                        for (int i = -r; i <= r; i++)
                        {
                            int sx = Math.Min(w - 1, Math.Max(0, x + i * dx)), sy = Math.Min(h - 1, Math.Max(0, y + i * dy));
                            s += k[i + r] * src[sy * w + sx];
                        }
                        dst[y * w + x] = s;
                    }
                }
                return dst;
            }

            /// <summary>
            /// Median over a (2rx+1) x (2ry+1) window with edge pixels repeated, by a running histogram
            /// slid along each row.
            /// </summary>
            private static byte[] Median(GrayImage g, int rx, int ry)
            {
                rx = Math.Max(0, rx);
                ry = Math.Max(0, ry);
                var dst = new byte[g.P.Length];
                int half = (2 * rx + 1) * (2 * ry + 1) / 2;
                var hist = new int[256];
                for (int y = 0; y < g.H; y++)
                {
                    Array.Clear(hist, 0, 256);
                    for (int j = -ry; j <= ry; j++)
                        for (int i = -rx; i <= rx; i++) hist[g.At(i, y + j)]++;
                    // m is the median, below the number of window pixels darker than m.
                    int m = 0, below = 0;
                    while (below + hist[m] <= half) below += hist[m++];
                    for (int x = 0; x < g.W; x++)
                    {
                        dst[y * g.W + x] = (byte)m;
                        if (x == g.W - 1) break;
                        for (int j = -ry; j <= ry; j++)
                        {
                            int vOut = g.At(x - rx, y + j), vIn = g.At(x + rx + 1, y + j);
                            hist[vOut]--;
                            if (vOut < m) below--;
                            hist[vIn]++;
                            if (vIn < m) below++;
                        }
                        while (below > half) below -= hist[--m];
                        while (below + hist[m] <= half) below += hist[m++];
                    }
                }
                return dst;
            }
        }
    }

    public static class Transform
    {
        public static class DllInterface
        {
            /// <summary>
            /// Replaces the image by its gradient magnitude. <paramref name="op"/>: 0 Roberts, 1 Prewitt,
            /// 2 (or any other) Sobel; each is scaled so a step of height d gives about d.
            /// </summary>
            public static void findBorderGrayDll(IntPtr scan0, int width, int stride, int height, int op)
            {
                var g = GrayImage.Read(scan0, width, stride, height);
                var dst = new byte[g.P.Length];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        double gx, gy;
                        if (op == 0)
                        {
                            gx = g.At(x, y) - g.At(x + 1, y + 1);
                            gy = g.At(x + 1, y) - g.At(x, y + 1);
                        }
                        else
                        {
                            int c = op == 1 ? 1 : 2;
                            gx = (g.At(x + 1, y - 1) + c * g.At(x + 1, y) + g.At(x + 1, y + 1)
                                - g.At(x - 1, y - 1) - c * g.At(x - 1, y) - g.At(x - 1, y + 1)) / (2.0 + c);
                            gy = (g.At(x - 1, y + 1) + c * g.At(x, y + 1) + g.At(x + 1, y + 1)
                                - g.At(x - 1, y - 1) - c * g.At(x, y - 1) - g.At(x + 1, y - 1)) / (2.0 + c);
                        }
                        dst[y * width + x] = (byte)Math.Min(255, Math.Sqrt(gx * gx + gy * gy));
                    }
                }
                new GrayImage(width, height, dst).Write(scan0, stride);
            }
        }
    }

    /// <summary>
    /// Multi-template search. A loaded template is cut into cells of the given size; each cell gives one
    /// feature point (its strongest-gradient pixel), valid at first. Matching correlates the pixels of the
    /// cells whose point is still valid. Safe to use from several threads.
    /// </summary>
    public class CharactorMatch
    {
        private sealed class Entry
        {
            public GrayImage Image;
            public PointLF[] Points;
            public Rectangle[] Cells;
            public bool[] Valid;
        }

        private readonly Dictionary<int, Entry> _templates = new Dictionary<int, Entry>();
        private int _nextId;

        /// <summary>
        /// Copies the picture as a new template and gives its id in <paramref name="id"/>.
        /// <paramref name="cellSize"/> is the feature cell size in pixels; pixels where
        /// <paramref name="mask"/> is 0 give no features. The two flags are unused.
        /// </summary>
        public ReturnMessage loadTemplate(ref INT id, Picture picture, Picture mask, INT cellSize, BOOL flag1, BOOL flag2)
        {
            var g = picture?.Gray;
            if (g == null || g.W < 2 || g.H < 2) return new ReturnMessage(false);
            var m = mask?.Gray;
            int cell = Math.Max(2, cellSize?.v ?? 20);
            var points = new List<PointLF>();
            var cells = new List<Rectangle>();
            for (int cy = 0; cy < g.H; cy += cell)
            {
                for (int cx = 0; cx < g.W; cx += cell)
                {
                    int best = -1, bx = 0, by = 0;
                    for (int y = cy; y < Math.Min(g.H, cy + cell); y++)
                    {
                        for (int x = cx; x < Math.Min(g.W, cx + cell); x++)
                        {
                            if (m != null && m.P.Length == g.P.Length && m.P[y * g.W + x] == 0) continue;
                            int grad = Math.Abs(g.At(x + 1, y) - g.At(x - 1, y)) + Math.Abs(g.At(x, y + 1) - g.At(x, y - 1));
                            if (grad > best) { best = grad; bx = x; by = y; }
                        }
                    }
                    if (best < 0) continue;
                    points.Add(new PointLF(bx, by));
                    cells.Add(new Rectangle(cx, cy, Math.Min(cell, g.W - cx), Math.Min(cell, g.H - cy)));
                }
            }
            var entry = new Entry { Image = new GrayImage(g.W, g.H, (byte[])g.P.Clone()), Points = points.ToArray(), Cells = cells.ToArray(), Valid = points.Select(p => true).ToArray() };
            lock (_templates)
            {
                id = new INT(_nextId++);
                _templates[id.v] = entry;
            }
            return new ReturnMessage(true);
        }

        /// <summary>The template's feature points (template pixels) and their validity, as new arrays.</summary>
        public ReturnMessage getTemplateCharactor(INT id, ref PointLF[] points, ref BOOLs valid)
        {
            var entry = Find(id);
            if (entry == null) return new ReturnMessage(false);
            points = (PointLF[])entry.Points.Clone();
            valid = new BOOLs((bool[])entry.Valid.Clone());
            return new ReturnMessage(true);
        }

        /// <summary>Replaces the validity of the feature points (true = used), one flag per point.</summary>
        public ReturnMessage setInvalidCharactor(INT id, BOOL[] valid)
        {
            var entry = Find(id);
            if (entry == null || valid == null || valid.Length != entry.Points.Length) return new ReturnMessage(false);
            entry.Valid = valid.Select(b => b.v).ToArray();
            return new ReturnMessage(true);
        }

        /// <summary>
        /// Finds every place where any of the templates <paramref name="ids"/> correlates at least
        /// <paramref name="minRate"/>. Gives the template centres (picture pixels), angles (always 0: no
        /// rotation search), scores and template ids, best first, at most <paramref name="maxCount"/>.
        /// On the way down the pyramid a candidate must keep minRate * <paramref name="coarseFactor"/> ^ level
        /// (inferred: the coarse levels score lower). Hits of
        /// one template closer than half its size are one hit; hit centres must lie where
        /// <paramref name="mask"/> is non-zero. The two flags are unused.
        /// </summary>
        public ReturnMessage matchMultiTemplate(INTs ids, Picture picture, Picture mask, int maxCount, float coarseFactor, float minRate,
            ref PointLF[] positions, ref FLOATs angles, ref FLOATs scores, ref INTs which, bool flag1, bool flag2)
        {
            positions = new PointLF[0];
            angles = new FLOATs(new float[0]);
            scores = new FLOATs(new float[0]);
            which = new INTs(new int[0]);
            var g = picture?.Gray;
            if (g == null) return new ReturnMessage(false);
            var m = mask?.Gray;
            var found = new List<(int id, NccHit hit, int w, int h)>();
            var pyramid = new List<GrayImage> { g };
            foreach (var id in ids?.v ?? new int[0])
            {
                var entry = Find(new INT(id));
                if (entry == null) continue;
                var valid = entry.Valid;
                bool[] tplMask = null;
                if (valid.Any(v => !v) || entry.Cells.Sum(c => c.Width * c.Height) < entry.Image.P.Length)
                {
                    tplMask = new bool[entry.Image.P.Length];
                    for (int k = 0; k < entry.Cells.Length; k++)
                    {
                        if (!valid[k]) continue;
                        var c = entry.Cells[k];
                        for (int y = c.Top; y < c.Bottom; y++)
                            for (int x = c.Left; x < c.Right; x++) tplMask[y * entry.Image.W + x] = true;
                    }
                    if (!tplMask.Any(b => b)) continue;
                }
                int w = entry.Image.W, h = entry.Image.H;
                var kept = new List<NccHit>();
                foreach (var hit in Ncc.Search(pyramid, new NccTemplate(entry.Image, tplMask), 1, 1, 64, minRate, coarseFactor))
                {
                    if (m != null && m.P.Length == g.P.Length && m.P[(hit.Y + h / 2) * g.W + hit.X + w / 2] == 0) continue;
                    if (kept.Any(k => Math.Abs(k.X - hit.X) < w / 2 && Math.Abs(k.Y - hit.Y) < h / 2)) continue;
                    kept.Add(hit);
                }
                found.AddRange(kept.Select(k => (id, k, w, h)));
            }
            var best = found.OrderByDescending(f => f.hit.Score).Take(Math.Max(0, maxCount)).ToArray();
            positions = best.Select(f => new PointLF(f.hit.X + f.w / 2, f.hit.Y + f.h / 2)).ToArray();
            angles = new FLOATs(best.Select(f => 0f).ToArray());
            scores = new FLOATs(best.Select(f => (float)f.hit.Score).ToArray());
            which = new INTs(best.Select(f => f.id).ToArray());
            return new ReturnMessage(true);
        }

        private Entry Find(INT id)
        {
            lock (_templates)
            {
                return id != null && _templates.TryGetValue(id.v, out var entry) ? entry : null;
            }
        }
    }
}

namespace LeBaiTu.AlgorithmLib.Library.Match
{
    public static class DllInterface
    {
        /// <summary>Angles tried by findMarkWithSmallAngleDll on the coarse level, in degrees.</summary>
        private const float MaxSmallAngle = 5f;

        /// <summary>
        /// Normalised cross-correlation search of the template in the image. <paramref name="accX"/> and
        /// <paramref name="accY"/> are the scan steps on the coarse level (larger is faster, 1 scans every
        /// position). Gives the template centre (left + width / 2, top + height / 2) of the best match and
        /// its score (-1..1); a template larger than the image gives (0, 0) and 0. The flags are unused.
        /// </summary>
        public static void findMarkDll(IntPtr scan0, int width, int stride, int height,
            IntPtr tplScan0, int tplWidth, int tplStride, int tplHeight,
            int accX, int accY, bool flag1, bool flag2, bool flag3, ref int x, ref int y, ref float score)
        {
            x = 0;
            y = 0;
            score = 0;
            if (tplWidth > width || tplHeight > height || tplWidth < 1 || tplHeight < 1) return;
            var img = GrayImage.Read(scan0, width, stride, height);
            var tpl = new NccTemplate(GrayImage.Read(tplScan0, tplWidth, tplStride, tplHeight), null);
            var hits = Ncc.Search(new List<GrayImage> { img }, tpl, accX, accY, 8, double.MinValue, 1);
            if (hits.Count == 0) return;
            x = hits[0].X + tplWidth / 2;
            y = hits[0].Y + tplHeight / 2;
            score = (float)hits[0].Score;
        }

        /// <summary>
        /// As <see cref="findMarkDll"/>, also trying the template turned by -5..5 degrees (1 degree on the
        /// coarse level, then +-0.5 at full resolution). Writes the best match to result[0..3] as centre x,
        /// centre y, angle in degrees and score. The angle is the turn of the found object against the
        /// template: its pixel (u, v) from the template centre lies at centre + R(angle)(u, v) in the image
        /// (x right, y down). The turned template is cut to the centred part that stays inside it.
        /// </summary>
        public static void findMarkWithSmallAngleDll(IntPtr scan0, int width, int stride, int height,
            IntPtr tplScan0, int tplWidth, int tplStride, int tplHeight,
            int accX, int accY, bool flag1, bool flag2, bool flag3, float[] result)
        {
            result[0] = result[1] = result[2] = result[3] = 0;
            if (tplWidth > width || tplHeight > height || tplWidth < 1 || tplHeight < 1) return;
            var img = GrayImage.Read(scan0, width, stride, height);
            var tplFull = GrayImage.Read(tplScan0, tplWidth, tplStride, tplHeight);
            double sin = Math.Sin(MaxSmallAngle * Math.PI / 180);
            int mx = (int)Math.Ceiling(tplHeight / 2.0 * sin) + 1, my = (int)Math.Ceiling(tplWidth / 2.0 * sin) + 1;
            if (tplWidth - 2 * mx < 8 || tplHeight - 2 * my < 8) mx = my = 0;
            int cw = tplWidth - 2 * mx, ch = tplHeight - 2 * my;
            int levels = Ncc.Levels(img, cw, ch);
            var imgs = new List<GrayImage> { img };
            while (imgs.Count <= levels) imgs.Add(imgs[imgs.Count - 1].Half());
            var candidates = new List<NccHit>();
            var pyramids = new Dictionary<float, List<NccTemplate>>();
            List<NccTemplate> Turned(float a)
            {
                if (!pyramids.TryGetValue(a, out var p))
                {
                    pyramids[a] = p = Ncc.Pyramid(new NccTemplate(tplFull.Rotate(a, cw, ch), null), levels);
                }
                return p;
            }
            for (float a = -MaxSmallAngle; a <= MaxSmallAngle; a += 1f)
            {
                foreach (var hit in Ncc.Scan(imgs[levels], Turned(a)[levels], accX, accY, levels, double.MinValue, 2))
                {
                    var h = hit;
                    h.Angle = a;
                    candidates.Add(h);
                }
            }
            // The coarse levels barely tell the angles apart, so they only give positions: each is
            // followed down to level 1, where every coarse angle is tried again, and the best angle is
            // then refined by half a degree at full resolution.
            int sweepLevel = Math.Min(1, levels);
            var best = new NccHit { Score = double.MinValue };
            foreach (var c in candidates.OrderByDescending(h => h.Score).Take(4))
            {
                var h = Ncc.Descend(imgs, Turned(c.Angle), c, accX, accY, double.MinValue, 1, sweepLevel);
                var swept = new NccHit { Score = double.MinValue };
                for (float a = -MaxSmallAngle; a <= MaxSmallAngle; a += 1f)
                {
                    var f = Ncc.Refine(imgs[sweepLevel], Turned(a)[sweepLevel], h.X, h.Y, 1, 1);
                    f.Angle = a;
                    if (f.Score > swept.Score) swept = f;
                }
                int scale = 1 << sweepLevel;
                foreach (var a in new[] { swept.Angle - 0.5f, swept.Angle, swept.Angle + 0.5f })
                {
                    var f = Ncc.Refine(img, Turned(a)[0], swept.X * scale, swept.Y * scale, scale, scale);
                    f.Angle = a;
                    if (f.Score > best.Score) best = f;
                }
            }
            if (best.Score == double.MinValue) return;
            result[0] = best.X - mx + tplWidth / 2;
            result[1] = best.Y - my + tplHeight / 2;
            result[2] = best.Angle;
            result[3] = (float)best.Score;
        }

        /// <summary>
        /// Compares the image with the template (same size) block by block: (2 radius + 1)-square blocks
        /// centred every radius pixels. A pixel agrees when |template - image| &lt;= thresh; a block is a
        /// defect when, even at the best shift of the image by up to +-<paramref name="shift"/> px, the
        /// share of agreeing pixels stays below <paramref name="minRate"/>. Only pixels where the mask is
        /// non-zero count. Writes up to <paramref name="maxCount"/> defect block centres and their best
        /// shares, and returns how many were written. The flag is unused.
        /// </summary>
        public static int comparePictureDetailDll(IntPtr tplScan0, IntPtr scan0, IntPtr mask, int width, int stride, int height,
            float minRate, int thresh, int radius, int shift, bool flag, int[] xs, int[] ys, float[] scores, int maxCount)
        {
            var t = GrayImage.Read(tplScan0, width, stride, height);
            var img = GrayImage.Read(scan0, width, stride, height);
            var m = mask == IntPtr.Zero ? null : GrayImage.Read(mask, width, stride, height).P;
            radius = Math.Max(1, radius);
            shift = Math.Max(0, shift);
            maxCount = Math.Min(maxCount, Math.Min(xs.Length, Math.Min(ys.Length, scores.Length)));
            int count = 0;
            var xCentres = Centres(width, radius);
            foreach (int cy in Centres(height, radius))
            {
                foreach (int cx in xCentres)
                {
                    double best = -1;
                    for (int d = 0; d <= shift && best < minRate; d++)
                    {
                        // Shifts are tried ring by ring outwards, so a block in place stops at once.
                        for (int dy = -d; dy <= d && best < minRate; dy++)
                        {
                            for (int dx = -d; dx <= d; dx++)
                            {
                                if (Math.Max(Math.Abs(dx), Math.Abs(dy)) != d) continue;
                                double rate = Agreement(t, img, m, cx, cy, radius, dx, dy, thresh);
                                if (rate > best) best = rate;
                                if (best >= minRate) break;
                            }
                        }
                    }
                    // A block with no pixel to compare (all masked out) is no defect.
                    if (best < 0 || best >= minRate) continue;
                    if (count >= maxCount) return count;
                    xs[count] = cx;
                    ys[count] = cy;
                    scores[count] = (float)best;
                    count++;
                }
            }
            return count;
        }

        private static List<int> Centres(int size, int radius)
        {
            var list = new List<int>();
            for (int c = radius; c < size - radius; c += radius) list.Add(c);
            if (list.Count == 0 && size > 0) list.Add(size / 2);
            return list;
        }

        private static double Agreement(GrayImage t, GrayImage img, byte[] mask, int cx, int cy, int r, int dx, int dy, int thresh)
        {
            int total = 0, agree = 0;
            for (int y = Math.Max(0, cy - r); y <= Math.Min(t.H - 1, cy + r); y++)
            {
                int iy = y + dy;
                if (iy < 0 || iy >= img.H) continue;
                for (int x = Math.Max(0, cx - r); x <= Math.Min(t.W - 1, cx + r); x++)
                {
                    int ix = x + dx;
                    if (ix < 0 || ix >= img.W || (mask != null && mask[y * t.W + x] == 0)) continue;
                    total++;
                    if (Math.Abs(t.P[y * t.W + x] - img.P[iy * img.W + ix]) <= thresh) agree++;
                }
            }
            return total == 0 ? -1 : (double)agree / total;
        }

        /// <summary>
        /// Evens out the image's gray levels against the template's (same size): the image's
        /// n-th and (100-n)-th percentiles are mapped linearly onto the template's. Only the image changes.
        /// </summary>
        public static void homolisationGraysDll(IntPtr scan0, IntPtr tplScan0, int width, int stride, int height, int n)
        {
            var img = GrayImage.Read(scan0, width, stride, height);
            var t = GrayImage.Read(tplScan0, width, stride, height);
            if (img.P.Length == 0) return;
            double p = Math.Min(49, Math.Max(0, n)) / 100.0;
            var (iLo, iHi) = Percentiles(img.P, p);
            var (tLo, tHi) = Percentiles(t.P, p);
            double gain = 1, offset;
            if (iHi > iLo)
            {
                gain = (tHi - tLo) / (double)(iHi - iLo);
                offset = tLo - gain * iLo;
            }
            else
            {
                offset = t.P.Average(v => (double)v) - img.P.Average(v => (double)v);
            }
            for (int i = 0; i < img.P.Length; i++) img.P[i] = (byte)Math.Min(255, Math.Max(0, Math.Round(gain * img.P[i] + offset)));
            img.Write(scan0, stride);
        }

        private static (int lo, int hi) Percentiles(byte[] p, double share)
        {
            var hist = new int[256];
            foreach (var v in p) hist[v]++;
            int cut = (int)(p.Length * share), lo = 0, hi = 255;
            for (int s = 0; lo < 255 && s + hist[lo] <= cut; lo++) s += hist[lo];
            for (int s = 0; hi > 0 && s + hist[hi] <= cut; hi--) s += hist[hi];
            return (lo, Math.Max(lo, hi));
        }
    }
}
