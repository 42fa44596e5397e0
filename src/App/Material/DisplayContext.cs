/*
 * Holds the state for result-mode canvas display: the scale factor between pixel and scaled
 * coordinates, the large and thumbnail images, and the result set. PixelSize uses the attached
 * GapInspection's value and falls back to LabelPixelSize when no material is attached.
 */
using Keyboard_GAP.App.Core;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging.EasyCanvas;
using System.Drawing;

namespace Keyboard_GAP.App.Material
{
    public class DisplayContext : ICanvasContext
    {
        public GapInspection Material { get; set; }

        public float PixelSize
        {
            get
            {
                if (Material == null) return LabelPixelSize;
                // Zero is replaced by 1 so the division in ToPixel stays finite.
                return Material.PixelSize == 0 ? 1 : Material.PixelSize;
            }
        }

        public float LabelPixelSize { get; set; } = 1;

        public DisplayMode DisplayMode { get; set; } = DisplayMode.Result;

        public PointF ToPixel(PointF location)
        {
            return GdiDrawingHelper.ScalePoint(location, 1 / PixelSize);
        }

        public PointF ToPhy(PointF location)
        {
            return GdiDrawingHelper.ScalePoint(location, PixelSize);
        }

        public float ToPixel(float location)
        {
            return location / PixelSize;
        }

        public float ToPhy(float location)
        {
            return location * PixelSize;
        }

        public Bitmap LargeImage { get; set; }

        public Bitmap Thumbnail { get; set; }

        /// <summary>
        /// Both bitmaps are disposed, but the properties still reference them, so new images should
        /// be assigned before the bitmaps are used again.
        /// </summary>
        public void Clear()
        {
            LargeImage?.Dispose();
            Thumbnail?.Dispose();
        }

        public ResultSet ResultSet { get; set; }
    }
}
