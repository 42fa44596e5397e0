/*
 * Builds the program's camera list once, from the configured camera infos. Any camera the factory
 * cannot create is skipped and reported as an error, and Close closes every camera that was
 * created.
 */
using System.Collections.Generic;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Message;
using Keyboard_GAP.Framework.Hardware.Cameras;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 程序使用的相机，按配置的序列号由CameraFactory创建
    /// </summary>
    public class CameraGroup
    {
        /// <summary>
        /// Cameras keep the order of infos but drop the missing ones, so a missing camera shifts
        /// later indexes. This matters where cameras are paired by index, as with cameraParams in
        /// CameraSliceImageProvider.
        /// </summary>
        public CameraGroup(IEnumerable<CameraInfo> infos)
        {
            var cameras = new List<ICamera>();
            foreach (var info in infos)
            {
                var camera = CameraFactory.GetCamera(info);
                if (camera is null)
                    MessageCenter.Instance.Send($"相机{info.SerialNumber}未找到: {CameraFactory.LastError}", MessageType.Error);
                else
                    cameras.Add(camera);
            }
            Cameras = cameras.ToArray();
        }

        /// <summary>
        /// Fixed after construction; it may be empty if no camera was found.
        /// </summary>
        public ICamera[] Cameras { get; }

        public void Close()
        {
            foreach (var camera in Cameras)
                camera.Close();
        }
    }
}
