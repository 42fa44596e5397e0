/*
 * Camera side of the partial Domain. InitCamera loads the saved calibration, or a fresh default if
 * none is saved. It builds the camera group from the configured cameras, or from every enumerated
 * camera when none are configured, and sets up a slice source with group size 1. CleanCamera
 * closes the group.
 */
using System;
using System.IO;
using Keyboard_GAP.App.Arithm;
using Keyboard_GAP.App.Core;
using Keyboard_GAP.Framework.Hardware.Cameras;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// Cameras, the calibration and the camera slice source.
    /// </summary>
    public partial class Domain
    {
        /// <summary>
        /// Calibration is read from and written to the Config folder beside the executable, keyed
        /// by the property name.
        /// </summary>
        private static readonly JsonFileStorage CalibrationStorage = new JsonFileStorage
        {
            FolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"),
        };

        /// <summary>
        /// 标定数据，保存在Config\CalibrationData.json
        /// </summary>
        public CalibrationData CalibrationData { get; private set; }

        public CameraGroup CameraGroup { get; private set; }

        /// <summary>
        /// 相机切片图像源
        /// </summary>
        public ISliceImageProvider CameraSliceImageFetcher { get; set; }

        /// <summary>
        /// Persists whatever CalibrationData currently holds, under the same key that InitCamera
        /// reads.
        /// </summary>
        public void SaveCalibrationData() => CalibrationStorage.Save(nameof(CalibrationData), CalibrationData);

        private void InitCamera()
        {
            CalibrationData = CalibrationStorage.Fetch<CalibrationData>(nameof(CalibrationData)) ?? new CalibrationData();
            // With no camera configured, every camera found is used.
            var cameras = AppConfig.Instance.Cameras;
            CameraGroup = new CameraGroup(cameras.Length > 0 ? cameras : CameraFactory.Enumerate(Brand.Hikvision));
            CameraSliceImageFetcher = new CameraSliceImageProvider { GroupSize = 1 };
        }

        private void CleanCamera()
        {
            CameraGroup?.Close();
        }
    }
}
