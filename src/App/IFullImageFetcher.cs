using System.Drawing;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Common;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 获取整图（大图）
    /// </summary>
    public interface IFullImageFetcher
    {
        /// <summary>
        /// Blocks until the image is ready. On success the caller owns the bitmap; Code -2 means
        /// cancelled.
        /// </summary>
        IActionResult<Bitmap> FetchImage(ChannelState[] lightStates, CameraParams[] cameraParams);

        IActionResult CheckReady();

        void Cancel();
    }
}
