/*
 * Lets the user pick a bitmap file through an open-file dialog owned by Ctrl and returns it as the
 * full image; the light and camera parameters are ignored. Only 8-bit indexed bitmaps are
 * accepted, and every failure comes back as a result code instead of an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Common;
using LeBaiTu.Imaging.GDI;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 用户选择文件获取整图
    /// </summary>
    public class UserSelectFullImageFetcher : IFullImageFetcher
    { 
        public UserSelectFullImageFetcher(Control ctrl)
        {
            Ctrl = ctrl;
        }

        public UserSelectFullImageFetcher()
        {
        }

        public Control Ctrl { get; set; }

        public IActionResult<Bitmap> FetchImage(ChannelState[] lightStates, CameraParams[] cameraParams)
        {
            try
            {
                // Dismissing the dialog gives code -2, which is kept apart from -1 for a wrong
                // format or an exception.
                if (DialogHelper.OpenFileDialog(Ctrl, out var fileName, c => c.Filter = @"*.bmp|*.bmp"))
                {
                    var bmp = BitmapHelper.LoadBitmap(fileName);
                    // A bitmap in the wrong format is disposed before the error is returned, so it
                    // does not stay loaded.
                    if (bmp.PixelFormat != PixelFormat.Format8bppIndexed)
                    {
                        bmp.Dispose();
                        return new ActionResult<Bitmap>(-1, "请选择8位灰度位图");
                    }
                    // The palette is replaced with gray levels, so an indexed file that carries a
                    // colour palette is read as grayscale.
                    bmp.SetGray8ColorPalette();

                    return new ActionResult<Bitmap>(bmp);
                }

                return new ActionResult<Bitmap>(-2, "User Canceled");
            }
            catch (Exception ex)
            {
                return new ActionResult<Bitmap>(-1, ex.Message, ex);
            }
        }

        public IActionResult CheckReady()
        {
            // Ready depends only on Ctrl. The parameterless constructor leaves Ctrl null, so it
            // has to be set before fetching.
            if (Ctrl == null) return new ActionResult(-1, "UI线程控件句柄未设置");
           
            return ActionResult.OK;
        }
        

        public void Cancel()
        {
            
        }
    }
}
