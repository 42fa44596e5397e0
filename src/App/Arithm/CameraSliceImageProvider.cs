/*
 * Supplies one group of images per scan step. It moves the hardware to the step's fetch position,
 * optionally sets the light channels, and grabs one image from each of the first GroupSize
 * cameras. Callers run CheckReady first, then FetchImageGroup once per step, then
 * CompleteFetching, which switches the lights off. All hardware comes from the shared
 * Domain.Instance, and every failure is reported through MessageCenter and returned as false.
 */
using System.Drawing;
using System.Linq;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Common;

namespace Keyboard_GAP.App.Arithm
{
    /// <summary>
    /// 相机取切片：每个位置由PLC移动到取图位置，设置光源，各相机拍照
    /// </summary>
    public class CameraSliceImageProvider : ISliceImageProvider
    {
        /// <summary>
        /// The images array always has GroupSize slots, filled one per camera taken in camera
        /// order. On any failure the method returns false with imageGroup null, and the bitmaps
        /// already grabbed are disposed.
        /// </summary>
        public bool FetchImageGroup(out ImageGroup imageGroup, int step, float position, ChannelState[] lights, CameraParams[] cameraParams)
        {
            // The out parameter must be assigned before the early returns below.
            imageGroup = null;
            var domain = Domain.Instance;
            // PLC取图位置编号从1开始，对应HardwareService.WriteFetchPosition写入的位置
            if (!domain.HardwareService.PositionMove(step + 1))
            {
                MessageCenter.Instance.Send($"位置{step + 1}移动失败", MessageType.Error);
                return false;
            }

            // A null lights argument leaves the light controller in whatever state the previous
            // step set.
            if (lights != null)
                domain.LightController1.SetChannelStates(lights);

            var cameras = domain.CameraGroup.Cameras.Take(GroupSize).ToArray();
            var images = new Bitmap[GroupSize];
            for (int i = 0; i < cameras.Length; i++)
            {
                var camera = cameras[i];
                // Camera i is paired with cameraParams[i]. Cameras without a matching entry are
                // only opened with their current settings. For example, with 3 cameras and 2
                // parameter sets, the third camera goes through Open().
                var param = cameraParams != null && i < cameraParams.Length ? cameraParams[i] : null;
                // Short-circuit order: FetchImage runs only after LoadParameter or Open succeeds,
                // and a failure of either step leads to the same error branch.
                if ((param != null ? !camera.LoadParameter(param) : !camera.Open()) || !camera.FetchImage(ref images[i]))
                {
                    MessageCenter.Instance.Send($"相机{camera.CameraInfo.SerialNumber}取图失败: {camera.LastError}", MessageType.Error);
                    // Frees the bitmaps from earlier cameras in this step so that a failed step
                    // leaves none behind; slots that are still empty are skipped.
                    foreach (var image in images)
                        image?.Dispose();
                    return false;
                }
            }

            // The group receives this same array, not a copy.
            imageGroup = new ImageGroup { Images = images, Step = step, Position = position };
            return true;
        }

        /// <summary>
        /// Checks the camera count against GroupSize first and returns code -1 if there are too few
        /// cameras; only then does it defer to the hardware service's own readiness check.
        /// </summary>
        public IActionResult CheckReady()
        {
            var domain = Domain.Instance;
            if (domain.CameraGroup.Cameras.Length < GroupSize)
                return new ActionResult(-1, "相机数量不足");
            return domain.HardwareService.CheckReady();
        }

        public void BeforeFetching()
        {
        }

        /// <summary>
        /// 取图结束关闭光源
        /// </summary>
        public void CompleteFetching()
        {
            // Undoes the SetChannelStates calls made during fetching, whatever channels they
            // switched on.
            Domain.Instance.LightController1.SetAllOff();
        }

        /// <summary>
        /// 每个位置的图像数（相机数）
        /// </summary>
        public int GroupSize { get; set; } = 1;
    }
}
