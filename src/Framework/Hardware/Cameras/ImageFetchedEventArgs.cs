/*
 * Event data carrying a fetched bitmap together with the frame index the camera reported for it.
 */
using System;
using System.Drawing;

namespace Keyboard_GAP.Framework.Hardware.Cameras
{
    public class ImageFetchedEventArgs : EventArgs
    {
        public ImageFetchedEventArgs(Bitmap bmp, uint index)
        {
            Image = bmp;
            Index = index;
        }

        public uint Index { get; }

        public Bitmap Image { get; }
    }
}
