// Stand-in for HikVisionCameraCaller, the Hikvision camera SDK wrapper (not available; a camera is a
// device). It lets the program's camera code run: the camera ids come from the appSettings key
// "HikCameraIds" (comma-separated, default "SIM0"); fetchImage loads "<id>.bmp" from the folder in
// "HikCameraImageFolder" when it exists, else it makes an 8-bit gray test image. The settings text
// is "m_nExposureUs=…;m_fGain=…;m_afGamma=g1,g2,…".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace HikVisionCameraCaller
{
    public class CameraParams
    {
        public int m_nExposureUs = 10000;
        public float m_fGain;
        public float[] m_afGamma = { 1f };

        public void formString(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) throw new FormatException("empty camera settings");
            var values = text.Split(';').Where(s => s.Length > 0).Select(s => s.Split('='))
                .ToDictionary(p => p[0].Trim(), p => p.Length == 2 ? p[1].Trim() : throw new FormatException(text));
            m_nExposureUs = int.Parse(values["m_nExposureUs"], CultureInfo.InvariantCulture);
            m_fGain = float.Parse(values["m_fGain"], CultureInfo.InvariantCulture);
            m_afGamma = values["m_afGamma"].Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        public string toString() => string.Format(CultureInfo.InvariantCulture, "m_nExposureUs={0};m_fGain={1};m_afGamma={2}",
            m_nExposureUs, m_fGain, string.Join(",", m_afGamma.Select(g => g.ToString(CultureInfo.InvariantCulture))));
    }

    public class CameraCaller
    {
        private static readonly Dictionary<string, CameraCaller> Cameras = new Dictionary<string, CameraCaller>();
        private readonly CameraParams _params = new CameraParams();
        private uint _index;
        private bool _triggered;

        private CameraCaller(string id) => ID = id;

        public string ID { get; }
        public bool Inited { get; private set; }
        public bool Started { get; private set; }

        public static IEnumerable<string> getCameraIDs() =>
            (ConfigurationManager.AppSettings["HikCameraIds"] ?? "SIM0").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0);

        public static CameraCaller getInstanceByID(string id)
        {
            if (!getCameraIDs().Contains(id)) return null;
            lock (Cameras)
            {
                if (!Cameras.TryGetValue(id, out var camera)) Cameras[id] = camera = new CameraCaller(id);
                return camera;
            }
        }

        public bool init() => Inited = true;

        public bool start(object callback, int timeout)
        {
            if (!Inited) return false;
            return Started = true;
        }

        public bool stop()
        {
            Started = false;
            return true;
        }

        public bool trigger()
        {
            if (!Started) return false;
            return _triggered = true;
        }

        public bool fetchImage(ref Bitmap image, ref uint index)
        {
            if (!Started || !_triggered) return false;
            _triggered = false;
            image = LoadOrMakeImage();
            index = ++_index;
            return true;
        }

        public string getSetting() => _params.toString();

        public void setSetting(string text) => _params.formString(text);

        public void updateCameraSetting() { }

        public void showConfigWindow() { }

        private Bitmap LoadOrMakeImage()
        {
            var folder = ConfigurationManager.AppSettings["HikCameraImageFolder"];
            var file = string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, ID + ".bmp");
            if (file != null && File.Exists(file))
            {
                using (var loaded = new Bitmap(file)) return new Bitmap(loaded);
            }

            const int width = 640, height = 480;
            var bitmap = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            var palette = bitmap.Palette;
            for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
            bitmap.Palette = palette;
            var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            var row = new byte[data.Stride];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++) row[x] = (byte)Math.Min(255, _params.m_nExposureUs / 100 + (x + y) % 64);
                System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }
}
