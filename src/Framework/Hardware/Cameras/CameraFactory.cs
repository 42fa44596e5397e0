/*
 * Creates camera objects from a brand and serial number through the Hikvision vendor caller, and
 * lists the serial numbers that caller reports as CameraInfo records. Any other brand throws
 * ArgumentOutOfRangeException in both methods.
 */
using System;
using System.Linq;
using Keyboard_GAP.Framework.Hardware.Cameras;
using Keyboard_GAP.Framework.Hardware.Cameras.Impl;

namespace Keyboard_GAP.Framework.Hardware.Cameras
{
    public static class CameraFactory
    {
        public static CameraInfo[] Enumerate(Brand brand)
        {
            switch (brand)
            {
                case Brand.Hikvision:
                    return HikVisionCameraCaller.CameraCaller.getCameraIDs().Select(d => new CameraInfo(Brand.Hikvision, d)).ToArray();
                default:
                    throw new ArgumentOutOfRangeException(nameof(brand), brand, null);
            }
        }

        public static ICamera GetCamera(CameraInfo info) => GetCamera(info.Brand, info.SerialNumber);

        public static ICamera GetCamera(Brand brand, string sn)
        {
            // LastError is left unchanged here, so a caller reading it after this null may see an
            // older message.
            if (string.IsNullOrEmpty(sn)) return null; //序列号为空，返回空相机
            switch (brand)
            {
                case Brand.Hikvision:
                    HikVisionCameraCaller.CameraCaller hik = HikVisionCameraCaller.CameraCaller.getInstanceByID(sn);
                    if (hik != null) return new HikCamera(hik);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(brand), brand, null);
            }
            LastError = $"未找到序列号为{sn}的相机";
            return null;
        }

        /// <summary>
        /// Static and shared by all lookups; it is set only when a serial is not found and never
        /// cleared on success.
        /// </summary>
        public static string LastError { get; private set; }
    }
}
