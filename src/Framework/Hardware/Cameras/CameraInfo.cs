/*
 * A settable pair of camera brand and serial number, used when enumerating cameras and when
 * looking one up again.
 */
namespace Keyboard_GAP.Framework.Hardware.Cameras
{
    public class CameraInfo
    {
        public CameraInfo()
        {
        }

        public CameraInfo(Brand brand, string serialNumber)
        {
            this.Brand = brand;
            SerialNumber = serialNumber;
        }

        public Brand Brand { get; set; }

        public string SerialNumber { get; set; }
    }
}
