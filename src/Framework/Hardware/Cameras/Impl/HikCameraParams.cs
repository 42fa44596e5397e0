/*
 * Exposes gamma, exposure and gain of a Hikvision settings object as typed properties, with Raw
 * read and written by serialising and parsing that same object.
 */
using HikVisionCameraCaller;

namespace Keyboard_GAP.Framework.Hardware.Cameras.Impl
{
    public class HikCameraParams : CameraParams
    {
        private readonly HikVisionCameraCaller.CameraParams _params = new HikVisionCameraCaller.CameraParams();

        public float Gamma
        {
            // Only the first entry of the vendor gamma array is read or written.
            get => _params.m_afGamma[0];
            set
            {
                _params.m_afGamma[0] = value;
            }
        }

        /// <summary>
        /// 曝光时间，单位为us
        /// </summary>
        public float Exposure
        {
            get => _params.m_nExposureUs; 
            // The cast truncates, so 1500.9 us is stored as 1500.
            set => _params.m_nExposureUs = (int) value;
        }

        public float Gain
        {
            get => _params.m_fGain;
            set => _params.m_fGain = value;
        }

        public override string Raw
        {
            get => _params.toString();
            set => _params.formString(value);
        }

        public static HikCameraParams FromCameraParams(CameraParams param)
        {
            // An existing HikCameraParams is returned as is, not copied; any other params object
            // is parsed from its Raw string.
            if (param is HikCameraParams p) return p;
            return new HikCameraParams
            {
                Raw = param.Raw
            };
        }
    }
}
