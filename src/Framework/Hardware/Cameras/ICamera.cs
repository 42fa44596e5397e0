/*
 * Camera contract in which most operations return a bool for success and leave the reason in
 * LastError. FetchImage writes into a bitmap passed by reference, and ImageFetched is raised with
 * the fetched image.
 */
using System;
using System.Drawing;

namespace Keyboard_GAP.Framework.Hardware.Cameras
{
    public enum Brand
    {
        Hikvision,
    }

    public interface ICamera
    {
        string LastError { get; }

        CameraInfo CameraInfo { get; }

        event EventHandler<ImageFetchedEventArgs> ImageFetched;

        bool GetParameter(out CameraParams param);

        bool LoadParameter(CameraParams param);

        bool ShowConfigDialog();

        bool FetchImage(ref Bitmap image);

        bool Open();

        bool Close();

        bool SoftTrigger();
    }
}
