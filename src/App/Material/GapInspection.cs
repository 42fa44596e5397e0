using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Object;
using Keyboard_GAP.App.Hardware;
using Keyboard_GAP.Framework.DataStructure;
using Keyboard_GAP.Framework.Hardware.Cameras;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using Newtonsoft.Json;

namespace Keyboard_GAP.App.Material
{
    /// <summary>
    /// 间隙检测项：一张键盘大图上的按键、GAP 及其检测参数。长度单位为毫米（像素 × PixelSize）。
    /// 图片不进 JSON，由所属的 GapMaterial/GapTemplate 存成 bmp、负责释放。
    /// </summary>
    public class GapInspection
    {
        public string Name { get; set; }

        /// <summary>
        /// 像素尺寸 mm/px
        /// </summary>
        public float PixelSize { get; set; } = 1;

        // 按键匹配前的二值化
        public bool AutoGray2Mono { get; set; }
        public int Gray2MonoThresh { get; set; } = 250;

        // 自动生成 GAP 时的默认尺寸
        public float DefaultCornerSize { get; set; } = 3;
        public float DefaultGapSize { get; set; } = 2;

        /// <summary>
        /// 光源通道 N、W、E、S，未设置的为 null
        /// </summary>
        public ChannelState[] LightState { get; set; } = new ChannelState[4];
        public bool TopLight { get; set; }

        // 边框 / 键帽抓边的对比度与去噪
        public int Contrast { get; set; } = 20;
        public int Denoise { get; set; } = 5;
        public int Contrast2 { get; set; } = 20;
        public int Denoise2 { get; set; } = 5;

        public ToleranceRange DefaultToleranceRange { get; set; } = new ToleranceRange();
        public ScanTypeEnum ScanType { get; set; }

        // NG 偏移
        public bool EnableNgOffset { get; set; }
        public float MaxValueOffset { get; set; }
        public float MinValueOffset { get; set; }

        // 边缘线偏移
        public float OffsetFrameL { get; set; }
        public float OffsetFrameT { get; set; }
        public float OffsetFrameR { get; set; }
        public float OffsetFrameB { get; set; }
        public float OffsetKeyL { get; set; }
        public float OffsetKeyT { get; set; }
        public float OffsetKeyR { get; set; }
        public float OffsetKeyB { get; set; }

        // 取图位置
        public float YTargetPos { get; set; }
        public float ZTargetPos { get; set; }

        // 错键检测
        public float? DefaultKeyMatchLimit { get; set; }
        public float DefaultKeyMatchInflect { get; set; } = 1;

        public List<KeyItem> KeyItems { get; set; } = new List<KeyItem>();
        public List<GapItem> GapItems { get; set; } = new List<GapItem>();

        /// <summary>
        /// 长边抓线，用来求图像的水平角度
        /// </summary>
        public GraspLineItem GraspLineItemY { get; set; }
        public float HorizontalAngle { get; set; }

        public CameraParams[] CameraParameters { get; set; } = new CameraParams[1];

        [JsonIgnore] public Bitmap LargeImage { get; set; }
        [JsonIgnore] public Bitmap TemplateImage { get; set; }

        /// <summary>
        /// TemplateImage 相对 LargeImage 的缩放比例
        /// </summary>
        public float TemplateImageScale { get; set; } = 1;

        /// <summary>
        /// 在 LargeImage 上试运行：按键匹配（模板与被测图都是 LargeImage 的灰度图），每个按键记下其内部的 GAP。
        /// GAP 间距测量（GapItem.Result）尚未实现，GapItem 的结果保持不变。
        /// </summary>
        public void MaterialRun()
        {
            if (LargeImage == null) return;
            using var bgr = LargeImage.CloneData(true);
            using var image = new LeBaiTu.Imaging.BitmapData(bgr.Width, bgr.Height, PixelFormatInfo.Gray_8U, true);
            Domain.Instance.Bgr2Gray(ImageChannel.Gray, bgr, image);
            foreach (var keyItem in KeyItems ?? new List<KeyItem>())
            {
                keyItem.Clear();
                keyItem.GapItems.Clear();
                keyItem.GapItems.AddRange(GetGapItems(keyItem));
                keyItem.KeyMatchTest(image, image, this);
            }
        }

        /// <summary>
        /// 读取 OnSaving 写下的 &lt;Name&gt;-template.bmp 与 &lt;Name&gt;-largeImage.bmp，缺少的保持原样
        /// </summary>
        public void LoadImage(string folder)
        {
            var path = Path.Combine(folder, Name + "-template.bmp");
            if (File.Exists(path))
            {
                TemplateImage?.Dispose();
                TemplateImage = BitmapHelper.LoadBitmap(path);
            }

            path = Path.Combine(folder, Name + "-largeImage.bmp");
            if (File.Exists(path))
            {
                LargeImage?.Dispose();
                LargeImage = BitmapHelper.LoadBitmap(path);
            }
        }

        /// <summary>
        /// 中心点落在按键矩形内的 GAP，按 GapItems 的顺序
        /// </summary>
        public GapItem[] GetGapItems(KeyItem keyItem)
        {
            var rect = keyItem.GetRect();
            return (GapItems ?? new List<GapItem>()).Where(d => rect.Contains(d.Location)).ToArray();
        }

        /// <summary>
        /// GAP 设了自定义规格时用它的，否则用默认规格
        /// </summary>
        public ToleranceRange GetGapToleranceRange(GapItem gapItem)
        {
            return gapItem.ToleranceRange?.NeedCheck == true ? gapItem.ToleranceRange : DefaultToleranceRange;
        }

        /// <summary>
        /// GAP 的边缘检测方式为 Default 时用检测项的
        /// </summary>
        public ScanTypeEnum GetScanType(GapItem gapItem)
        {
            return gapItem.ScanType == ScanTypeEnum.Default ? ScanType : gapItem.ScanType;
        }
    }
}
