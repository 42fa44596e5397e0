/*
 * Draws the camera bitmap a quarter turn rotated by adding a translation and a 90-degree rotation
 * to the render-target transform before the base class draws.
 */
using LeBaiTu.EasyCanvas;
using LeBaiTu.EasyCanvas.Maths;
using LeBaiTu.EasyCanvas.Overlays;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.Mathematics.Interop;
using SdxMatrix = SharpDX.Matrix;

namespace Keyboard_GAP.App.Core
{
    public class CameraImage : ImageBackground
    {
        public float Angle { get; set; }

        protected override void DrawBitmap(PaintContext e, Bitmap bmp)
        {
            e.TransformAction(TransformType.AbsoluteToRelative, target =>
            {
                // The offset is half the bitmap size times the viewport scale, e.g. 1000x800 at
                // scale 0.5 gives (-250, -200); it precedes the rotation below.
                target.Transform = (RawMatrix3x2)((Matrix3x2)target.Transform * Matrix3x2.Translation(-bmp.Size.Width * e.ViewPort.Scale / 2, -bmp.Size.Height * e.ViewPort.Scale / 2));
                target.Transform = (RawMatrix3x2)((Matrix3x2)target.Transform * Matrix3x2.Rotation(90f.ToRadian()));
                base.DrawBitmap(e, bmp);
            });
        }
    }
}
