/*
 * Defines a way to obtain groups of images for a given step, and implements it by loading bitmaps
 * from a local folder. The interface pairs the fetch call with a readiness check, before/after
 * hooks and a group size. The local provider builds each file name from the step and the image
 * index, and leaves its hooks empty.
 */
using LeBaiTu.Common;
using LeBaiTu.Imaging.GDI;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.Hardware.Cameras;
using System;
using System.Drawing;
using System.IO;

namespace Keyboard_GAP.App.Arithm
{
    public class ImageGroup
    {
        public int Step
        {
            get;set;
        }

        public float Position
        {
            get;set;
        }

        public Bitmap[] Images
        {
            get;set;
        }
    }

    public interface ISliceImageProvider
    {
        bool FetchImageGroup(out ImageGroup imageGroup, int step, float position, ChannelState[] lights, CameraParams[] cameraParams);

        IActionResult CheckReady();

        void BeforeFetching();

        void CompleteFetching();

        int GroupSize
        {
            get;set;
        }
    }

    public class LocalSliceImageProvider : ISliceImageProvider
    {
        public string FolderPath
        {
            get;set;
        }

        public bool FetchImageGroup(out ImageGroup imageGroup, int step, float position, ChannelState[] lights, CameraParams[] cameraParams)
        {
            // Files are named G{step}_{index}.bmp, so step 3 with GroupSize 2 reads G3_0.bmp and
            // G3_1.bmp; a missing file leaves its slot null.
            var images = new Bitmap[this.GroupSize];
            for (int i = 0; i < this.GroupSize; i++)
            {
                try
                {                   
                    var imgFilePath = Path.Combine(this.FolderPath, string.Format("G{0}_{1}.bmp", step, i));
                    if (!File.Exists(imgFilePath))
                        continue;

                    images[i] = BitmapHelper.LoadBitmap(imgFilePath);
                }
                catch (Exception ex)
                {
                    this.OnError(ex);
                }
            }

            // Position is not assigned here, so it keeps its default of 0.
            imageGroup = new ImageGroup
            {
                Images = images,
                Step = step,
            };
            return true;
        }

        private void OnError(Exception exception)
        {
           
        }

        public IActionResult CheckReady()
        {
            // A blank path and a missing directory each return an error result with code -1 and a
            // message.
            if (String.IsNullOrWhiteSpace(this.FolderPath))
                return new ActionResult(-1, "未指定图片文件夹");

            if (!Directory.Exists(this.FolderPath))
                return new ActionResult(-1, "图片文件夹不存在");

            return ActionResult.OK;
        }

        public void BeforeFetching()
        {
            
        }

        public void CompleteFetching()
        {
            
        }

        /// <summary>
        /// Defaults to one image per group.
        /// </summary>
        public int GroupSize
        {
            get;set;
        } = 1;
    }
}
