// Stand-in for the StitchCaller stitching and calibration library (not available): a small working
// replacement on System.Drawing with only the members the program calls; the QR codes are read by the
// ZXing.Net package.
//
// Calibration board: a plate of QR codes, each code's text the board position of its centre in mm,
// "x;y" (invariant culture), e.g. "15;7.5".
// Calibration string of one slice: "W;H,x;y;px;py,x;y;px;py,..." — the slice size in pixels, then one
// comma-separated entry per code read: its text followed by its centre in slice pixels. So the number of
// commas is the number of codes. A slice pixel (u, v) lies at board (x + (u - px) * s, y + (v - py) * s)
// mm, s being the pixel size in mm; stitching places it at the large image's pixel
// (offsetX + u + mean(x / s - px), offsetY + v + mean(y / s - py)).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using ZXing;
using ZXing.Common;

namespace StitchCaller
{
    public class StitchArithm
    {
        public static StitchArithm Instance { get; } = new StitchArithm();

        public string LastError { get; private set; } = "";

        /// <summary>
        /// Reads the calibration board's QR codes in the image. mode 0 reads with the default effort,
        /// any other value tries harder (slower).
        /// </summary>
        public bool getCalibrationString(Bitmap image, out string calibration, int mode)
        {
            calibration = null;
            var gray = ReadGray(image);
            var reader = new BarcodeReaderGeneric
            {
                AutoRotate = false,
                Options = new DecodingOptions
                {
                    PossibleFormats = new[] { BarcodeFormat.QR_CODE },
                    TryHarder = mode != 0,
                },
            };
            var results = reader.DecodeMultiple(new RGBLuminanceSource(gray, image.Width, image.Height,
                RGBLuminanceSource.BitmapFormat.Gray8)) ?? new Result[0];

            var entries = new List<string> { Format(image.Width) + ";" + Format(image.Height) };
            foreach (var result in results)
            {
                // Codes whose text is no board position are not part of the board.
                if (!TryParse(result.Text.Split(';'), 2, out _) || result.ResultPoints.Length < 3)
                    continue;
                // Finder patterns come bottom-left, top-left, top-right: the centre lies midway
                // between the outer two.
                var p = result.ResultPoints;
                entries.Add(result.Text + ";" + Format((p[0].X + p[2].X) / 2) + ";" + Format((p[0].Y + p[2].Y) / 2));
            }

            if (entries.Count == 1)
            {
                LastError = "未识别到标定板二维码";
                return false;
            }

            calibration = string.Join(",", entries);
            return true;
        }

        /// <summary>
        /// Pixel size in mm from two codes of the calibration: the first and the one farthest from it.
        /// </summary>
        public bool getResolution(string calibration, out double pixelSize)
        {
            pixelSize = 0;
            if (!TryParseCodes(calibration, out var codes))
                return false;
            if (codes.Count < 2)
            {
                LastError = "二维码少于2个，无法计算分辨率";
                return false;
            }

            var a = codes[0];
            var b = codes.OrderByDescending(c => Distance(c[2] - a[2], c[3] - a[3])).First();
            var pixels = Distance(b[2] - a[2], b[3] - a[3]);
            if (pixels < 1)
            {
                LastError = "二维码位置重合，无法计算分辨率";
                return false;
            }

            pixelSize = Distance(b[0] - a[0], b[1] - a[1]) / pixels;
            return true;
        }

        /// <summary>
        /// Readies the large 8-bit image for a new stitch: every pixel black.
        /// </summary>
        public bool preprocessForStitch(Bitmap large)
        {
            var data = large.LockBits(new Rectangle(0, 0, large.Width, large.Height), ImageLockMode.WriteOnly, large.PixelFormat);
            try
            {
                var row = new byte[data.Stride];
                for (int y = 0; y < data.Height; y++)
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
                return true;
            }
            finally
            {
                large.UnlockBits(data);
            }
        }

        /// <summary>
        /// Pastes the slice into the large 8-bit image where its calibration places it (see the top of
        /// this file). overwrite false keeps the pixels already set (non-zero) where slices overlap;
        /// percent is the share of the slice, around its centre, that is pasted (100: all of it).
        /// </summary>
        public bool stitchGray2GlobalGray(Bitmap large, int offsetX, int offsetY, float pixelSize, bool overwrite,
            Bitmap slice, string calibration, int percent)
        {
            if (pixelSize <= 0)
            {
                LastError = "像素尺寸无效";
                return false;
            }
            if (!TryParseCodes(calibration, out var codes) || codes.Count == 0)
            {
                LastError = "标定数据无效";
                return false;
            }

            int dx = offsetX + (int)Math.Round(codes.Average(c => c[0] / pixelSize - c[2]));
            int dy = offsetY + (int)Math.Round(codes.Average(c => c[1] / pixelSize - c[3]));
            int marginX = slice.Width * (100 - percent) / 200, marginY = slice.Height * (100 - percent) / 200;
            // The pasted part of the slice, in large-image pixels, clipped to the large image.
            var target = Rectangle.Intersect(new Rectangle(0, 0, large.Width, large.Height),
                new Rectangle(dx + marginX, dy + marginY, slice.Width - 2 * marginX, slice.Height - 2 * marginY));
            if (target.Width <= 0 || target.Height <= 0)
                return true;

            var gray = ReadGray(slice);
            // The whole image is locked: libgdiplus misplaces a locked part of an 8-bit image.
            var data = large.LockBits(new Rectangle(0, 0, large.Width, large.Height), ImageLockMode.ReadWrite,
                PixelFormat.Format8bppIndexed);
            try
            {
                var row = new byte[target.Width];
                for (int y = 0; y < target.Height; y++)
                {
                    var dst = data.Scan0 + (target.Y + y) * data.Stride + target.X;
                    Marshal.Copy(dst, row, 0, row.Length);
                    int src = (target.Y + y - dy) * slice.Width + target.X - dx;
                    for (int x = 0; x < row.Length; x++)
                    {
                        if (overwrite || row[x] == 0)
                            row[x] = gray[src + x];
                    }
                    Marshal.Copy(row, 0, dst, row.Length);
                }
                return true;
            }
            finally
            {
                large.UnlockBits(data);
            }
        }

        /// <summary>
        /// The image's gray levels, one byte a pixel, rows without padding. An 8-bit image's indices
        /// are taken as gray; other formats are converted by luminance.
        /// </summary>
        private static byte[] ReadGray(Bitmap image)
        {
            int w = image.Width, h = image.Height;
            var gray = new byte[w * h];
            if (image.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                var data = image.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, image.PixelFormat);
                for (int y = 0; y < h; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, gray, y * w, w);
                image.UnlockBits(data);
                return gray;
            }

            using (var argb = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            {
                using (var g = Graphics.FromImage(argb))
                    g.DrawImage(image, 0, 0, w, h);
                var data = argb.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, argb.PixelFormat);
                var row = new byte[w * 4];
                for (int y = 0; y < h; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                    for (int x = 0; x < w; x++)
                        gray[y * w + x] = (byte)((row[4 * x] * 29 + row[4 * x + 1] * 150 + row[4 * x + 2] * 77) >> 8);
                }
                argb.UnlockBits(data);
            }
            return gray;
        }

        /// <summary>
        /// Checks a calibration string's slice size and gives its codes (x, y, px, py each).
        /// </summary>
        private bool TryParseCodes(string calibration, out List<double[]> codes)
        {
            codes = new List<double[]>();
            var parts = (calibration ?? "").Split(',');
            if (!TryParse(parts[0].Split(';'), 2, out _))
            {
                LastError = "标定数据无效";
                return false;
            }
            foreach (var part in parts.Skip(1))
            {
                if (!TryParse(part.Split(';'), 4, out var code))
                {
                    LastError = "标定数据无效: " + part;
                    return false;
                }
                codes.Add(code);
            }
            return true;
        }

        private static bool TryParse(string[] texts, int count, out double[] values)
        {
            values = new double[texts.Length];
            if (texts.Length != count)
                return false;
            for (int i = 0; i < texts.Length; i++)
            {
                if (!double.TryParse(texts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                    return false;
            }
            return true;
        }

        private static string Format(double value) => value.ToString("0.##", CultureInfo.InvariantCulture);

        private static double Distance(double dx, double dy) => Math.Sqrt(dx * dx + dy * dy);
    }
}
