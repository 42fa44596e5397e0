/*
 * Adapts a Hikvision vendor camera caller to ICamera. Open initialises and starts the device on
 * demand, and LoadParameter and SoftTrigger call it first. FetchImage triggers and reads one
 * frame, then raises ImageFetched with a copy. Failures are reported by a false return with a
 * message in LastError, which each instance keeps for itself.
 */
using System;
using System.Drawing;
using HikVisionCameraCaller;

namespace Keyboard_GAP.Framework.Hardware.Cameras.Impl
{
    public class HikCamera : ICamera
    {
        private readonly CameraCaller _cam;

        public string LastError { get; private set; } = "";

        public HikCamera(CameraCaller cam)
        {
            _cam = cam;
            this.CameraInfo = new CameraInfo(Brand.Hikvision, _cam.ID);
        }

        public bool GetParameter(out CameraParams param)
        {
            try
            {
                string str = _cam.getSetting();
                HikVisionCameraCaller.CameraParams p = new HikVisionCameraCaller.CameraParams();
                p.formString(str); // 检查参数，防止读到错误参数
                param = new CameraParams
                {
                    Brand = Brand.Hikvision,
                    Raw = p.toString() // 使用保存下来的参数
                };
                return true;
            }
            catch (Exception e)
            {
                LastError = e.Message;
                param = null;
                return false;
            }
        }

        public bool LoadParameter(CameraParams p)
        {
            try
            {
                if (p.Brand != Brand.Hikvision)
                {
                    LastError = "相机参数与相机品牌型号不一致，请重新配置相机参数";
                    return false;
                }

                // Settings are written only once the device is initialised and started; if Open
                // fails, its message stays in LastError.
                if (!Open()) return false;

                _cam.setSetting(p.Raw);
                _cam.updateCameraSetting();
                return true;
            }
            catch (Exception e)
            {
                LastError = e.Message;
                return false;
            }
        }

        public bool ShowConfigDialog()
        {
            _cam.showConfigWindow();
            return true;
        }

        public bool FetchImage(ref Bitmap image)
        {
            uint index = 0;
            // The fetch runs only if the trigger succeeds, and index is filled in by the vendor
            // call.
            bool success = _cam.trigger() && _cam.fetchImage(ref image, ref index);
            if(success) OnImageFetched(image, index);
            return success;
        }

        public bool Open()
        {
            if (!_cam.Inited && !_cam.init())
            {
                LastError = "相机初始化失败";
                return false;
            }

            // Each step is skipped when it is already done, so repeated calls to Open simply
            // return true.
            if (_cam.Started || _cam.start(null, 1000)) return true;
            LastError = "相机打开失败";
            return false;
        }

        public bool Close()
        {
            if (!_cam.Inited) return true;
            // A camera that was never initialised or is not started counts as closed; otherwise
            // the result of stop is returned.
            return !_cam.Started || _cam.stop();
        }

        public bool SoftTrigger()
        {
            if (!Open()) return false;
            return _cam.trigger();
        }

        public event EventHandler<ImageFetchedEventArgs> ImageFetched;
        public CameraInfo CameraInfo { get; }

        protected virtual void OnImageFetched(Bitmap image, uint index)
        {
            if(null == ImageFetched) return;
            // Handlers receive a clone that is disposed as soon as they return, so a handler that
            // keeps the image must copy it; the caller's bitmap is left as it was.
            using (Bitmap bitmap = (Bitmap)image.Clone())
            {
                ImageFetched(this, new ImageFetchedEventArgs(bitmap, index));
            }
        }
    }
}
