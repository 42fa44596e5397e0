using LeBaiTu.AlgorithmLib.DataType;
using Newtonsoft.Json;
using System.Drawing;

namespace Keyboard_GAP.App.Core
{
    /// <summary>
    /// 位图特征类。
    /// </summary>
    public class BitmapFeature
    {
        /// <summary>
        /// 获取或设置特征模板的名称。
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 如果该位图的内容已经比较过，则设置参与比较的特征是哪个。
        /// </summary>
        public string DuplicateName { get; set; }

        /// <summary>
        /// 获取或设置模板的编号。
        /// </summary>
        public int TemplateId { get; set; }

        /// <summary>
        /// 获取或设置算法所依据的通道。
        /// </summary>
        public Common.ImageChannel Channel { get; set; }

        /// <summary>
        /// 特征点。
        /// </summary>
        public PointLF[] FeaturePoints { get; set; }

        /// <summary>
        /// 描述特征点的有效性。
        /// </summary>
        public bool[] IsValid { get; set; }

        /// <summary>
        /// 获取或设置特征是否启用 Gamma 校正。
        /// </summary>
        public bool IsUseGamma { get; set; } = false;

        /// <summary>
        /// 获取或设置特征所基于的位图对象。
        /// </summary>
        [JsonIgnore]
        public Bitmap Bitmap { get; set; }

        /// <summary>
        /// Excluded from JSON like Bitmap, so after a feature is loaded from JSON both bitmaps are
        /// null until code assigns them again. Code that reads this property after deserialization
        /// must handle null or set it first.
        /// </summary>
        [JsonIgnore]
        public Bitmap OriginalBitmap { get; set; }
    }
}
