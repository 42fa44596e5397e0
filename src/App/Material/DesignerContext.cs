/*
 * Converts coordinates between pixel space and a scaled space by a single factor, PixelSize, for
 * designer-mode canvas drawing. The factor comes from the attached GapInspection when one is set,
 * and otherwise from the constructor value, which defaults to 1.
 */
using System.Drawing;
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.WindowsForms;
using LeBaiTu.Imaging.EasyCanvas;
using System.Numerics;

namespace Keyboard_GAP.App.Material
{
    public class DesignerContext : ICanvasContext
    {
        public DesignerContext()
        {
        }

        public DesignerContext(GapInspection material)
        {
            Material = material;
        }

        /// <summary>
        /// This value is used only while Material is null; once Material is set, its PixelSize
        /// takes over.
        /// </summary>
        public DesignerContext(float pixelSize)
        {
            _pixelSize = pixelSize;
        }

        public GapInspection Material { get; set; } 

        private float _pixelSize = 1f;

        public float PixelSize
        {
            get
            {
                if (Material == null) return _pixelSize;
                // A material PixelSize of zero falls back to 1, so ToPixel does not divide by zero
                // in that case; for example, PixelSize 0.05 maps 2 to 40 pixels.
                return Material.PixelSize == 0 ? 1 : Material.PixelSize;
            }
        }

        public PointF ToPixel(PointF location)
        {
            // Scaling by the reciprocal undoes ToPhy, so ToPixel(ToPhy(p)) returns p up to float
            // rounding.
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

        public DisplayMode DisplayMode { get; set; } = DisplayMode.Designer;
    }
}
