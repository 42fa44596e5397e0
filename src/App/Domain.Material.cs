/*
 * Material side of the partial Domain: it holds the selected recipe, the current result set and
 * shared algorithm objects, and turns bitmaps into 8-bit gray images one channel at a time.
 * GetTemplate chains file lookup, gray conversion and name trimming to build the images of one
 * label template. SelectMaterial swaps recipes and saves the choice in the app configuration.
 */
using Keyboard_GAP.App.Core;
using Keyboard_GAP.App.Core.Common;
using Keyboard_GAP.App.Core.Data;
using Keyboard_GAP.App.Material;
using LeBaiTu.AlgorithmLib.Library;
using LeBaiTu.Imaging;
using LeBaiTu.Imaging.GDI;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Keyboard_GAP.App
{
    /// <summary>
    /// 物料（机种配方）、检测结果与图像算法对象
    /// </summary>
    public partial class Domain
    {
        /// <summary>
        /// 当前选用的机种配方
        /// </summary>
        public GapMaterial CurrentMaterial { get; private set; }

        /// <summary>
        /// 当前这一台的检测结果
        /// </summary>
        public ResultSet ResultSet { get; set; } = new ResultSet();

        public CharactorMatch CharactorMatch { get; } = new CharactorMatch();

        public Gray8Process Gray8Process { get; } = new Gray8Process();

        /// <summary>
        /// 载入并选用机种配方，原来的配方随之释放
        /// </summary>
        public void SelectMaterial(string name)
        {
            // The new recipe is loaded before the old one is touched, so a failing load leaves the
            // current recipe and the saved name unchanged.
            var material = Material.ProjectManager.Instance.LoadProject(name);
            var old = CurrentMaterial;
            CurrentMaterial = material;
            old?.Dispose();
            AppConfig.Instance.MaterialName = name;
            AppConfig.Instance.Save();
        }

        /// <summary>
        /// 按通道把 src 转成 8 位灰度写入 dst（同尺寸）；src 已是灰度时直接复制
        /// </summary>
        public void Bgr2Gray(ImageChannel channel, IBitmapData src, IBitmapData dst)
        {
            var channels = src.PixelFormat.Channels;
            // Whole rows are copied out, including stride padding, and pixels are read at a step
            // of the source channel count, so a 3-channel row gives B at i, G at i+1 and R at i+2.
            var row = new byte[src.Stride];
            var gray = new byte[dst.Width];
            for (int y = 0; y < dst.Height; y++)
            {
                Marshal.Copy(src.Scan0 + y * src.Stride, row, 0, src.Stride);
                for (int x = 0, i = 0; x < dst.Width; x++, i += channels)
                {
                    // Sources with fewer than 3 channels copy the first byte. Otherwise one
                    // channel is picked, or for any other channel value the 299/587/114 weighted
                    // sum is taken: R=200, G=100, B=50 gives (59800+58700+5700)/1000 = 124.
                    gray[x] = channels < 3 ? row[i] : channel switch
                    {
                        ImageChannel.R => row[i + 2],
                        ImageChannel.G => row[i + 1],
                        ImageChannel.B => row[i],
                        _ => (byte)((row[i + 2] * 299 + row[i + 1] * 587 + row[i] * 114) / 1000)
                    };
                }

                Marshal.Copy(gray, 0, dst.Scan0 + y * dst.Stride, dst.Width);
            }
        }

        /// <summary>
        /// 位图按通道转成的 8 位灰度图，由调用方释放
        /// </summary>
        public LeBaiTu.Imaging.BitmapData ToGray(Bitmap bitmap, ImageChannel channel)
        {
            // The cloned source data is disposed on return, and only the new gray image outlives
            // the call.
            using var src = bitmap.CloneData(true);
            var gray = new LeBaiTu.Imaging.BitmapData(src.Width, src.Height, PixelFormatInfo.Gray_8U, true);
            Bgr2Gray(channel, src, gray);
            return gray;
        }

        /// <summary>
        /// 直线 start→end 与 X 轴的夹角（度），Y 向下为正
        /// </summary>
        public float GetAngle4Line(PointF start, PointF end)
        {
            // Atan2 yields -180 to 180 degrees; with Y pointing down, a line from (0,0) to (1,1)
            // gives 45.
            return (float)(Math.Atan2(end.Y - start.Y, end.X - start.X) * 180 / Math.PI);
        }

        /// <summary>
        /// SKU 中类型与标签项相同的料号，即标签模板名；找不到为 null
        /// </summary>
        public string GetTemplateName(LabelItem item, SkuItem skuItem)
        {
            return skuItem?.Labels?.FirstOrDefault(x => x.CPNType == item.CpnType)?.CPN;
        }

        /// <summary>
        /// 标签模板库中模板 name 的各检测项图片，按通道转成灰度，Tag 为检测项名。GapTemplate 存为
        /// &lt;SaveFileSuffix&gt;&lt;检测项名&gt;-&lt;kind&gt;.bmp（SaveFileSuffix 默认为空），带 prefix 的文件名去掉 prefix
        /// </summary>
        public Bitmap[] GetTemplate(string name, ImageChannel channel, string kind, string prefix)
        {
            var folder = TemplateManager.Instance.GetProjectFolder(name);
            if (!folder.Exists) return new Bitmap[0];
            var suffix = "-" + kind + ".bmp";
            // Only files ending in -<kind>.bmp are taken. For example, with kind "ok" and prefix
            // "A", A1-ok.bmp gets Tag "1" while B1-ok.bmp keeps "B1".
            return folder.GetFiles("*" + suffix).Select(file =>
            {
                using var bitmap = BitmapHelper.LoadBitmap(file.FullName);
                using var gray = ToGray(bitmap, channel);
                var result = gray.ToBitmap();
                var stem = file.Name.Substring(0, file.Name.Length - suffix.Length);
                result.Tag = stem.StartsWith(prefix) ? stem.Substring(prefix.Length) : stem;
                return result;
            }).ToArray();
        }
    }
}
