// Stand-in for the LeBaiTu.Imaging image-buffer library (not available): a small working replacement
// on System.Drawing with only the members the program calls. Own code written from the program's
// callers; not the original library. Buffers are 8-bit gray or 24-bit BGR, rows 4-byte aligned.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace LeBaiTu.Imaging
{
    public struct Rect
    {
        public Rect(int x, int y, int width, int height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    /// <summary>Pixel layout of a buffer; Channels is the number of bytes per pixel.</summary>
    public sealed class PixelFormatInfo
    {
        public static readonly PixelFormatInfo Gray_8U = new PixelFormatInfo("Gray_8U", 1);
        public static readonly PixelFormatInfo Bgr_8U = new PixelFormatInfo("Bgr_8U", 3);

        private PixelFormatInfo(string name, int channels)
        {
            Name = name;
            Channels = channels;
        }

        public string Name { get; }
        public int Channels { get; }

        public override string ToString() => Name;
    }

    /// <summary>A block of pixels: first row at Scan0, Stride bytes from one row to the next.</summary>
    public interface IBitmapData : IDisposable
    {
        IntPtr Scan0 { get; }
        int Width { get; }
        int Height { get; }
        int Stride { get; }
        PixelFormatInfo PixelFormat { get; }
    }

    /// <summary>A pixel buffer in unmanaged memory, freed by Dispose (or the finalizer).</summary>
    public class BitmapData : IBitmapData
    {
        private readonly long _size;

        public BitmapData(int width, int height, PixelFormatInfo pixelFormat, bool clear)
        {
            if (width < 1 || height < 1) throw new ArgumentException($"Invalid image size {width}x{height}");
            Width = width;
            Height = height;
            PixelFormat = pixelFormat;
            Stride = (width * pixelFormat.Channels + 3) & ~3;
            _size = (long)Stride * height;
            Scan0 = Marshal.AllocHGlobal(new IntPtr(_size));
            GC.AddMemoryPressure(_size);
            if (clear) Clear();
        }

        ~BitmapData()
        {
            Free();
        }

        public IntPtr Scan0 { get; private set; }
        public int Width { get; }
        public int Height { get; }
        public int Stride { get; }
        public PixelFormatInfo PixelFormat { get; }

        /// <summary>Sets every pixel to 0.</summary>
        public void Clear()
        {
            ImageOps.Zero(Scan0, Stride, Height);
        }

        public void Dispose()
        {
            Free();
            GC.SuppressFinalize(this);
        }

        private void Free()
        {
            if (Scan0 == IntPtr.Zero) return;
            Marshal.FreeHGlobal(Scan0);
            GC.RemoveMemoryPressure(_size);
            Scan0 = IntPtr.Zero;
        }
    }

    public static class BitmapDataExtensions
    {
        /// <summary>A new buffer of the same size and format; with copyPixels false it stays black.</summary>
        public static BitmapData CloneData(this IBitmapData data, bool copyPixels)
        {
            return data.CloneData(data.GetRect(), copyPixels);
        }

        /// <summary>A new buffer holding the pixels of rect; parts of rect outside the image are black.</summary>
        public static BitmapData CloneData(this IBitmapData data, Rect rect, bool copyPixels)
        {
            var result = new BitmapData(rect.Width, rect.Height, data.PixelFormat, true);
            if (copyPixels) ImageOps.CopyRegion(data, rect.X, rect.Y, result);
            return result;
        }

        /// <summary>
        /// Cuts a width x height patch centred on (cx, cy) out of a rectangle turned by angle degrees
        /// (clockwise on screen, image y down), with bilinear sampling. Patch pixel (width / 2,
        /// height / 2) is source pixel (cx, cy); points outside the source are black.
        /// </summary>
        public static BitmapData GetSubExtTo(this IBitmapData data, int cx, int cy, float angle, int width, int height, string caller)
        {
            var result = new BitmapData(width, height, data.PixelFormat, false);
            double rad = angle * Math.PI / 180, cos = Math.Cos(rad), sin = Math.Sin(rad);
            int hw = width / 2, hh = height / 2;
            ImageOps.Affine(data, result, cos, -sin, cx - cos * hw + sin * hh, sin, cos, cy - sin * hw - cos * hh, 0);
            return result;
        }

        public static Rectangle GetRectangle(this IBitmapData data) => new Rectangle(0, 0, data.Width, data.Height);

        public static Rect GetRect(this IBitmapData data) => new Rect(0, 0, data.Width, data.Height);

        public static Size GetSize(this IBitmapData data) => new Size(data.Width, data.Height);

        /// <summary>Copies all pixels into target, which has the same size and format.</summary>
        public static void CopyPixelsTo(this IBitmapData data, IBitmapData target)
        {
            ImageOps.CopyRegion(data, 0, 0, target);
        }
    }

    public static class Processor
    {
        /// <summary>Sets every byte of the rectangle (clipped to the image) to value.</summary>
        public static unsafe void Fill(IBitmapData data, int x, int y, int width, int height, byte value)
        {
            var r = Rectangle.Intersect(new Rectangle(x, y, width, height), data.GetRectangle());
            int ch = data.PixelFormat.Channels;
            for (int row = r.Top; row < r.Bottom; row++)
            {
                byte* p = (byte*)data.Scan0 + (long)row * data.Stride + r.X * ch;
                for (int i = 0; i < r.Width * ch; i++) p[i] = value;
            }
        }
    }

    /// <summary>Pixel loops shared by the extensions above (and the PictureProcessCaller stand-in).</summary>
    internal static unsafe class ImageOps
    {
        public static void Zero(IntPtr scan0, int stride, int height)
        {
            var zeros = new byte[stride];
            for (int y = 0; y < height; y++) Marshal.Copy(zeros, 0, new IntPtr(scan0.ToInt64() + (long)y * stride), stride);
        }

        /// <summary>Fills dst with src's pixels starting at (x, y) of src; outside src it writes 0.</summary>
        public static void CopyRegion(IBitmapData src, int x, int y, IBitmapData dst)
        {
            if (src.PixelFormat != dst.PixelFormat) throw new ArgumentException("Pixel formats differ");
            int ch = dst.PixelFormat.Channels;
            var inside = Rectangle.Intersect(new Rectangle(x, y, dst.Width, dst.Height), src.GetRectangle());
            if (inside.Width != dst.Width || inside.Height != dst.Height) Zero(dst.Scan0, dst.Stride, dst.Height);
            for (int row = inside.Top; row < inside.Bottom; row++)
            {
                byte* s = (byte*)src.Scan0 + (long)row * src.Stride + inside.X * ch;
                byte* d = (byte*)dst.Scan0 + (long)(row - y) * dst.Stride + (inside.X - x) * ch;
                Buffer.MemoryCopy(s, d, inside.Width * ch, inside.Width * ch);
            }
        }

        /// <summary>
        /// dst(u, v) = src(ax*u + bx*v + cx, ay*u + by*v + cy), sampled bilinearly per channel;
        /// points outside src get fill. src and dst must not share memory.
        /// </summary>
        public static void Affine(IBitmapData src, IBitmapData dst, double ax, double bx, double cx,
            double ay, double by, double cy, byte fill)
        {
            int ch = dst.PixelFormat.Channels, sw = src.Width, sh = src.Height, ss = src.Stride;
            byte* sp = (byte*)src.Scan0;
            for (int v = 0; v < dst.Height; v++)
            {
                byte* d = (byte*)dst.Scan0 + (long)v * dst.Stride;
                for (int u = 0; u < dst.Width; u++, d += ch)
                {
                    double x = ax * u + bx * v + cx, y = ay * u + by * v + cy;
                    if (x < -1e-6 || y < -1e-6 || x > sw - 1 + 1e-6 || y > sh - 1 + 1e-6)
                    {
                        for (int c = 0; c < ch; c++) d[c] = fill;
                        continue;
                    }
                    int x0 = Math.Min(Math.Max((int)x, 0), sw - 1), y0 = Math.Min(Math.Max((int)y, 0), sh - 1);
                    int x1 = Math.Min(x0 + 1, sw - 1), y1 = Math.Min(y0 + 1, sh - 1);
                    double fx = Math.Max(0, x - x0), fy = Math.Max(0, y - y0);
                    byte* r0 = sp + (long)y0 * ss, r1 = sp + (long)y1 * ss;
                    for (int c = 0; c < ch; c++)
                    {
                        double top = r0[x0 * ch + c] + (r0[x1 * ch + c] - r0[x0 * ch + c]) * fx;
                        double bottom = r1[x0 * ch + c] + (r1[x1 * ch + c] - r1[x0 * ch + c]) * fx;
                        d[c] = (byte)(top + (bottom - top) * fy + 0.5);
                    }
                }
            }
        }
    }
}

namespace LeBaiTu.Imaging.GDI
{
    /// <summary>
    /// A locked Bitmap seen as an IBitmapData: 8-bit indexed images as Gray_8U, all others as
    /// 24-bit BGR. Dispose unlocks (and writes back) the pixels.
    /// </summary>
    public sealed class BitmapAdapter : IBitmapData
    {
        private readonly Bitmap _bitmap;
        private System.Drawing.Imaging.BitmapData _locked;

        internal BitmapAdapter(Bitmap bitmap, ImageLockMode mode)
        {
            _bitmap = bitmap;
            bool gray = bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed;
            PixelFormat = gray ? PixelFormatInfo.Gray_8U : PixelFormatInfo.Bgr_8U;
            _locked = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), mode,
                gray ? System.Drawing.Imaging.PixelFormat.Format8bppIndexed : System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        public IntPtr Scan0 => _locked.Scan0;
        public int Width => _locked.Width;
        public int Height => _locked.Height;
        public int Stride => _locked.Stride;
        public PixelFormatInfo PixelFormat { get; }

        public void Dispose()
        {
            if (_locked == null) return;
            _bitmap.UnlockBits(_locked);
            _locked = null;
        }
    }

    public static class BitmapHelper
    {
        /// <summary>Loads an image file into a Bitmap that does not keep the file open.</summary>
        public static Bitmap LoadBitmap(string fileName)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(fileName)))
            using (var loaded = new Bitmap(stream))
            {
                return loaded.CloneBitmap();
            }
        }

        /// <summary>The pixels of rect as a new Bitmap (8-bit gray palette or 24-bit); outside the data is black.</summary>
        public static Bitmap ToBitmap(IBitmapData data, Rectangle rect)
        {
            bool gray = data.PixelFormat.Channels == 1;
            var bitmap = new Bitmap(rect.Width, rect.Height, gray ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb);
            if (gray) bitmap.SetGray8ColorPalette();
            using (var adapter = new BitmapAdapter(bitmap, ImageLockMode.WriteOnly))
            {
                ImageOps.CopyRegion(data, rect.X, rect.Y, adapter);
            }
            return bitmap;
        }

        public static Bitmap ToBitmap(this IBitmapData data) => ToBitmap(data, data.GetRectangle());

        /// <summary>A deep copy with the same pixel format and palette.</summary>
        public static unsafe Bitmap CloneBitmap(this Bitmap bitmap)
        {
            var copy = new Bitmap(bitmap.Width, bitmap.Height, bitmap.PixelFormat);
            if ((bitmap.PixelFormat & PixelFormat.Indexed) != 0) copy.Palette = bitmap.Palette;
            var rect = bitmap.GetFullRect();
            var src = bitmap.LockBits(rect, ImageLockMode.ReadOnly, bitmap.PixelFormat);
            var dst = copy.LockBits(rect, ImageLockMode.WriteOnly, bitmap.PixelFormat);
            try
            {
                int rowBytes = Math.Min(Math.Abs(src.Stride), Math.Abs(dst.Stride));
                for (int y = 0; y < rect.Height; y++)
                {
                    Buffer.MemoryCopy((byte*)src.Scan0 + (long)y * src.Stride, (byte*)dst.Scan0 + (long)y * dst.Stride, rowBytes, rowBytes);
                }
            }
            finally
            {
                bitmap.UnlockBits(src);
                copy.UnlockBits(dst);
            }
            return copy;
        }

        /// <summary>Sets palette entry i to gray level i (for 8-bit indexed bitmaps).</summary>
        public static void SetGray8ColorPalette(this Bitmap bitmap)
        {
            var palette = bitmap.Palette;
            for (int i = 0; i < palette.Entries.Length && i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
            bitmap.Palette = palette;
        }

        public static BitmapData CloneData(this Bitmap bitmap, bool copyPixels) => bitmap.CloneData(new Rect(0, 0, bitmap.Width, bitmap.Height), copyPixels);

        public static BitmapData CloneData(this Bitmap bitmap, Rect rect, bool copyPixels)
        {
            using (var adapter = new BitmapAdapter(bitmap, ImageLockMode.ReadOnly))
            {
                return adapter.CloneData(rect, copyPixels);
            }
        }

        public static Rectangle GetFullRect(this Image image) => new Rectangle(0, 0, image.Width, image.Height);

        /// <summary>Locks the bitmap for reading and writing until the adapter is disposed.</summary>
        public static BitmapAdapter CreateAdapter(this Bitmap bitmap) => new BitmapAdapter(bitmap, ImageLockMode.ReadWrite);
    }
}

namespace LeBaiTu.Imaging.EasyCanvas
{
    // Imported by the program but nothing in it is used; a namespace only exists in the
    // assembly when it holds a type.
    internal static class NamespaceMarker
    {
    }
}
