/*
 * Converts between millimetres and image pixels using one pixel size in mm/px. For example, at
 * 0.05 mm/px, 10 mm becomes 200 px. The default transformer also carries the image that measuring
 * tools read, and it frees that image on Dispose only when it owns it.
 */
using LeBaiTu.Imaging;
using System;
using System.Drawing;

namespace Keyboard_GAP.App.Core.Object
{
    /// <summary>
    /// 物理单位（mm）与图像像素之间的换算
    /// </summary>
    public interface IViewTransformer
    {
        float PixelSize { get; }
        PointF ToPixel(PointF location);
        PointF ToPhy(PointF location);
    }

    /// <summary>
    /// 按像素尺寸换算（像素 = 物理 / PixelSize），并带上抓边等工具所作用的图像
    /// </summary>
    public class DefaultViewTransformer : IViewTransformer, IDisposable
    {
        private readonly bool _ownsImage;

        /// <param name="pxSize">像素尺寸 mm/px</param>
        /// <param name="image">工具作用的图像，可为空</param>
        /// <param name="ownsImage">为 true 时 Dispose 一并释放 image</param>
        public DefaultViewTransformer(float pxSize, IBitmapData image = null, bool ownsImage = false)
        {
            // pxSize must be non-zero; with 0, ToPixel yields infinity or NaN.
            PixelSize = pxSize;
            Image = image;
            _ownsImage = ownsImage;
        }

        public float PixelSize { get; }

        public IBitmapData Image { get; }

        public PointF ToPixel(PointF location) => new PointF(location.X / PixelSize, location.Y / PixelSize);

        public PointF ToPhy(PointF location) => new PointF(location.X * PixelSize, location.Y * PixelSize);

        /// <summary>
        /// Scalar overloads for lengths, which are not part of the interface. GraspLineItem uses
        /// them for Width and Height.
        /// </summary>
        public float ToPixel(float length) => length / PixelSize;

        public float ToPhy(float length) => length * PixelSize;

        public void Dispose()
        {
            // A borrowed image is left to its owner.
            if (_ownsImage) Image?.Dispose();
        }
    }
}
