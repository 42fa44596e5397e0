/*
 * Produces one full image by stitching slices. FetchImage checks readiness, passes the slice
 * source, light states and camera parameters to the StitchModel, runs it to completion and then
 * takes its large image. The source is always bracketed by BeforeFetching and CompleteFetching,
 * even when the run throws. Cancel forwards to the model, and a cancelled run returns code -2
 * instead of an image.
 */
using System;
using System.Drawing;
using Keyboard_GAP.App.Arithm;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Common;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 拼接切片获取整图
    /// </summary>
    public class StitchFullImageFetcher : IFullImageFetcher
    {
        public StitchModel StitchModel { get; } = new StitchModel();

        public ISliceImageProvider Fetcher { get; set; }

        public IActionResult<Bitmap> FetchImage(ChannelState[] lightStates, CameraParams[] cameraParams)
        {
            var ready = CheckReady();
            // A readiness failure keeps the code and message from CheckReady, so the caller learns
            // why nothing was fetched.
            if (!ready.Success)
                return new ActionResult<Bitmap>(ready.Code, ready.Message);

            StitchModel.Fetcher = Fetcher;
            StitchModel.LightStates = lightStates;
            StitchModel.CameraParams = cameraParams;
            Fetcher.BeforeFetching();
            try
            {
                StitchModel.Start();
                StitchModel.WaitForStop();
            }
            catch (AggregateException) when (StitchModel.IsCanceled)
            {
                // A cancel before the run got going ends its task as cancelled.
            }
            finally
            {
                Fetcher.CompleteFetching();
            }

            if (StitchModel.IsCanceled)
                return new ActionResult<Bitmap>(-2, "已取消");
            // The large image is handed over, so the next run makes a new one.
            var image = StitchModel.LargeImage;
            StitchModel.LargeImage = null;
            return image is null ? new ActionResult<Bitmap>(-1, "拼图失败") : new ActionResult<Bitmap>(image);
        }

        public IActionResult CheckReady()
        {
            if (Fetcher is null)
                return new ActionResult(-1, "未设置取图源");
            // A missing calibration, or a pixel size of zero or less, counts as uncalibrated. This
            // is checked before the source's own readiness.
            if (StitchModel.CalibrationData is null || StitchModel.CalibrationData.PixelSize <= 0)
                return new ActionResult(-1, "相机未标定");
            return Fetcher.CheckReady();
        }

        public void Cancel()
        {
            StitchModel.Cancel();
        }
    }
}
