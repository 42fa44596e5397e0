/*
 * Holds one label region's editable inspection settings and the results of its last inspection,
 * and turns the region into rectangles. The name, type, alignment, ROI, match-acceleration and
 * scan-type properties raise PropertyChanged only when the new value differs; the other settings
 * are plain auto-properties that raise nothing. Result properties are JsonIgnore and
 * non-browsable, so Clone's JSON round trip copies settings but resets results to their
 * initializers. The geometry helpers use Location, or OriginLocation for the template variants, as
 * the rectangle's center, and can divide by a pixel size. Clear resets most result fields between
 * runs and disposes the matched image.
 */
using Keyboard_GAP.App.Core.Data;
using LeBaiTu.EasyCanvas;
using LeBaiTu.Imaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Runtime.CompilerServices;
using Keyboard_GAP.App.Core.Common;

namespace Keyboard_GAP.App.Material
{
    public class LabelItem : INotifyPropertyChanged
    {
        public bool IsAutoGen { get; set; } = false;

        #region Generic

        private string _name;

        [Category("A - Generic")]
        [DisplayName("名称")]
        public virtual string Name
        {
            get => _name;
            set
            {
                // Returning on an equal value suppresses the event, so bound views are not
                // refreshed needlessly and a handler that writes the same value back ends the
                // chain here.
                if (value == _name) return;
                _name = value;
                this.OnPropertyChanged();
            }
        }

        private string _cpnType = "";

        [Category("A - Generic")]
        [DisplayName("类型")]
        [TypeConverter(typeof(Core.Editor.FormatStringConverter))]
        public virtual string CpnType
        {
            get => _cpnType;
            set
            {
                if (value == _cpnType) return;
                _cpnType = value;
                this.OnPropertyChanged();
            }
        }

        private AlignPosition _alignPosition = AlignPosition.中;

        [Category("A - Generic")]
        [DisplayName("对齐位置")]
        public virtual AlignPosition AlignPosition
        {
            get => _alignPosition;
            set
            {
                if (value == _alignPosition) return;
                _alignPosition = value;
                this.OnPropertyChanged();
            }
        }

        #endregion Generic

        #region ROI

        private PointF _location;
        private float _width;
        private float _height;
        private float _angle;

        [Category("B - ROI")]
        [DisplayName("中心点位置")]
        [TypeConverter(typeof(Core.PropertyConverter.PointFConverter))]
        public virtual PointF Location
        {
            get => _location;
            set
            {
                // PointF.Equals compares X and Y exactly, so any float difference, however small,
                // raises the event.
                if (value.Equals(_location)) return;
                _location = value;
                this.OnPropertyChanged();
            }
        }

        [Category("B - ROI")]
        [DisplayName("宽度")]
        public virtual float Width
        {
            get => _width;
            set
            {
                // float.Equals treats NaN as equal to NaN, unlike ==, so assigning NaN twice
                // raises the event only once.
                if (value.Equals(_width)) return;
                _width = value;
                this.OnPropertyChanged();
            }
        }

        [Category("B - ROI")]
        [DisplayName("高度")]
        public virtual float Height
        {
            get => _height;
            set
            {
                if (value.Equals(_height)) return;
                _height = value;
                this.OnPropertyChanged();
            }
        }

        [Category("B - ROI")]
        [DisplayName("角度")]
        public virtual float Angle
        {
            get => _angle;
            set
            {
                if (value.Equals(_angle)) return;
                _angle = value;
                this.OnPropertyChanged();
            }
        }

        #endregion ROI

        #region 位置匹配

        private int? _matchAcc;

        [Category("C - 位置匹配")]
        [DisplayName("匹配加速(0-4)")]
        public virtual int? MatchAcc
        {
            get => _matchAcc;
            set
            {
                // Nullable Equals treats null and null as equal, so clearing an already empty
                // value raises nothing.
                if (value.Equals(_matchAcc)) return;
                _matchAcc = value;
                this.OnPropertyChanged();
            }
        }
        #endregion 位置匹配

        #region 细节检测

        /// <summary>
        /// The ranges in the display names of this region are not checked here; any value,
        /// including null, is stored, and no PropertyChanged is raised.
        /// </summary>
        [Category("D - 细节检测")]
        [DisplayName("细节检测")]
        public bool IsInspectLabelDetail { get; set; } = false;

        [Category("D - 细节检测")]
        [DisplayName("模糊级别(1-10)")]
        public int? FuzzyLevel { get; set; } = 2;

        [Category("D - 细节检测")]
        [DisplayName("忽略边界 mm")]
        public float? IgnoreBorder { get; set; }

        [Category("D - 细节检测")]
        [DisplayName("细节匹配率(0-1)")]
        public float? DetailMatchRate { get; set; }

        [Category("D - 细节检测")]
        [DisplayName("细节检测对比度(0-255)")]
        public int? DetailThresh { get; set; }

        [Category("D - 细节检测")]
        [DisplayName("检测半径(5-50)")]
        public int? DetailRadius { get; set; }

        [Category("D - 细节检测")]
        [DisplayName("内层细节匹配率(0-1)")]
        public float? SubcoatDetailMatchRate { get; set; }

        [Category("D - 细节检测")]
        [DisplayName("内层细节检测对比度(0-255)")]
        public int? SubcoatDetailThresh { get; set; }

        [Category("D - 细节检测")]
        [DisplayName("内层检测半径(5-50)")]
        public int? SubcoatDetailRadius { get; set; }

        #endregion 细节检测

        #region 贴重检测

        /// <summary>
        /// Backing field for ScanType; new items start at BrightToDark.
        /// </summary>
        private ScanTypeEnum _scanType = ScanTypeEnum.BrightToDark;

        [Category("E - 贴重检测")]
        [DisplayName("贴重检测")]
        public bool IsOverlayInspect { get; set; }

        [Category("E - 贴重检测")]
        [DisplayName("标准宽度")]
        public float? StandardWidth { get; set; }

        [Category("E - 贴重检测")]
        [DisplayName("标准高度")]
        public float? StandardHeight { get; set; }

        /// <summary>
        /// Defaults to 5; per its display name the value is in pixels, unlike the ROI values that
        /// the helpers divide by pixelSize.
        /// </summary>
        [Category("E - 贴重检测")]
        [DisplayName("宽高长度超出阈值 pixel")]
        public float? ExceedingThreshold { get; set; } = 5;

        [Category("E - 贴重检测")]
        [DisplayName("扫描类型")]
        [TypeConverter(typeof(Core.PropertyConverter.DescriptionEnumConverter))]
        public ScanTypeEnum ScanType 
        { 
            get => _scanType; 
            set
            {
                // Enums compare by underlying value, so == is exact here.
                if (value== _scanType) return;
                _scanType = value;
                this.OnPropertyChanged();
            }
        }

        [Category("E - 贴重检测")]
        [DisplayName("使用算法处理")]
        public bool UseAlgorithmProcess { get; set; } = false;

        /// <summary>
        /// 对比度阈值
        /// </summary>
        [Category("E - 贴重检测")]
        [DisplayName("抓边对比度")]
        public int ContrastThreshold { get; set; } = 50;

        /// <summary>
        /// The four edge offsets default to 0 and are independent; none of the geometry helpers in
        /// this class read them.
        /// </summary>
        [Category("E - 贴重检测")]
        [DisplayName("抓边中心点向内偏移(上)")]
        public float LocationTopOffset { get; set; } = 0;

        [Category("E - 贴重检测")]
        [DisplayName("抓边中心点向内偏移(下)")]
        public float LocationBottomOffset { get; set; } = 0;

        [Category("E - 贴重检测")]
        [DisplayName("抓边中心点向内偏移(左)")]
        public float LocationLeftOffset { get; set; } = 0;

        [Category("E - 贴重检测")]
        [DisplayName("抓边中心点向内偏移(右)")]
        public float LocationRightOffset { get; set; } = 0;

        #endregion 贴重检测

        #region Gamma

        [Category("F - Gamma")]
        [DisplayName("Gamma")]
        public bool IsUseGamma { get; set; }

        #endregion Gamma

        #region Result

        /// <summary>
        /// 匹配率
        /// </summary>
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public float? MatchRate { get; set; }

        /// <summary>
        /// Starts true, but Clear sets it to false, so a new or cloned item reads as passed until
        /// the first Clear.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Browsable(false)]
        public bool MatchRatePassed { get; set; } = true;

        /// <summary>
        /// 旋转角度
        /// </summary>
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public float? RotationAngle { get; set; }

        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public PointF MatchOffset { get; set; }

        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public float MatchAngle { get; set; }

        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public bool MatchOffsetPassed { get; set; }

        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public bool MatchAnglePassed { get; set; }
        
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsPassed { get; set; }

        /// <summary>
        /// 是否进行了检测
        /// </summary>
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public bool HasResult { get; set; }

        /// <summary>
        /// 匹配到的图片
        /// </summary>
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public LeBaiTu.Imaging.BitmapData MatchedImage { get; set; }
        
        /// <summary>
        /// Get-only, so Clear empties this same list instead of replacing it; code holding the
        /// reference sees it emptied.
        /// </summary>
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public List<Rectangle> Flaws { get; } = new List<Rectangle>();

        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsFlawsPassed { get; set; }
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsOverlayPassed { get; set; }
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public string OverlayValue { get; set; }

        /// <summary>
        /// Four slots, each null until assigned. Clear leaves this array, IsOverlayPassed,
        /// OverlayValue and SearchRange untouched, so they keep an earlier run's values until
        /// overwritten.
        /// </summary>
        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public Core.Object.GraspLineItem[] LineItems { get; set; } = new Core.Object.GraspLineItem[4];

        #endregion

        #region Utilities

        [Browsable(false)]
        [Newtonsoft.Json.JsonIgnore]
        public Rectangle SearchRange { get; set; }

        /// <summary>
        /// Unlike the result properties, this has no JsonIgnore or Browsable attribute, so it is
        /// serialized, cloned and shown; the template helpers use it as the center.
        /// </summary>
        public PointF OriginLocation { get; set; }

        /// <summary>
        /// The center is shifted by half the size to get the top-left corner: Location (100, 50),
        /// Width 40, Height 20 gives offset (-20, -10), so the rectangle is at (80, 40) with size
        /// 40 by 20.
        /// </summary>
        public RectangleF GetRect()
        {
            return new RectangleF(GdiDrawingHelper.OffsetPoint(this.Location, -Width / 2, -Height / 2), new SizeF(Width, Height));
        }

        public RectangleF GetTemplateRect()
        {
            return new RectangleF(GdiDrawingHelper.OffsetPoint(this.OriginLocation, -Width / 2, -Height / 2), new SizeF(Width, Height));
        }

        /// <summary>
        /// Same rectangle with every component divided by pixelSize: with the example above and
        /// pixelSize 0.5 the result is (160, 80, 80, 40). A pixelSize of 0 gives infinite or NaN
        /// values, because float division does not throw.
        /// </summary>
        public RectangleF GetRect(float pixelSize)
        {
            var offsetPointF = GdiDrawingHelper.OffsetPoint(this.Location, -Width / 2, -Height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, this.Width / pixelSize, this.Height / pixelSize);
        }

        public RectangleF GetTemplateRect(float pixelSize)
        {
            var offsetPointF = GdiDrawingHelper.OffsetPoint(this.OriginLocation, -Width / 2, -Height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, this.Width / pixelSize, this.Height / pixelSize);
        }

        /// <summary>
        /// The center is first moved by MatchOffset, in the same units as Location, and then
        /// scaled: Location (100, 50) with MatchOffset (2, -1) centers the rectangle at (102, 49)
        /// before the division.
        /// </summary>
        public RectangleF GetMatchOffsetRect(float pixelSize)
        {
            var offsetPointF = GdiDrawingHelper.OffsetPoint(GdiDrawingHelper.OffsetPoint(this.Location, this.MatchOffset.X, this.MatchOffset.Y), -Width / 2, -Height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, this.Width / pixelSize, this.Height / pixelSize);
        }

        /// <summary>
        /// ignoreBorder is removed from every side: Width 40 with border 5 gives 30. A border
        /// larger than half the width yields a negative size, as nothing clamps it.
        /// </summary>
        public RectangleF GetRect(float pixelSize, float ignoreBorder)
        {
            float width = Width - ignoreBorder * 2;
            float height = Height - ignoreBorder * 2;

            var offsetPointF = GdiDrawingHelper.OffsetPoint(this.Location, -width / 2, -height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, width / pixelSize, height / pixelSize);
        }

        public RectangleF GetTemplateRect(float pixelSize, float ignoreBorder)
        {
            float width = Width - ignoreBorder * 2;
            float height = Height - ignoreBorder * 2;

            var offsetPointF = GdiDrawingHelper.OffsetPoint(this.OriginLocation, -width / 2, -height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, width / pixelSize, height / pixelSize);
        }

        /// <summary>
        /// Each expand amount is added on both sides: Width 40, Height 20, expand (5, 3) about
        /// center (100, 50) gives 50 by 26 at (75, 37).
        /// </summary>
        public RectangleF GetExpandRect(float expandHalfWidth, float expandHalfHeight)
        {
            return new RectangleF(GdiDrawingHelper.OffsetPoint(this.Location, -Width / 2 - expandHalfWidth, -Height / 2 - expandHalfHeight), new SizeF(Width + expandHalfWidth * 2, Height + expandHalfHeight * 2));
        }

        public RectangleF GetTemplateExpandRect(float expandHalfWidth, float expandHalfHeight)
        {
            return new RectangleF(GdiDrawingHelper.OffsetPoint(this.OriginLocation, -Width / 2 - expandHalfWidth, -Height / 2 - expandHalfHeight), new SizeF(Width + expandHalfWidth * 2, Height + expandHalfHeight * 2));
        }

        public RectangleF GetExpandRect(float expandHalfWidth, float expandHalfHeight, float pixelSize)
        {
            float width = Width + expandHalfWidth * 2;
            float height = Height + expandHalfHeight * 2;
            PointF offsetPointF = GdiDrawingHelper.OffsetPoint(Location, -width / 2, -height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, width / pixelSize, height / pixelSize);
        }

        /// <summary>
        /// Ignores Location and the item's size; labelTemplateRect is taken to be already divided
        /// by pixelSize. It is scaled back up, grown by the expand amounts, then divided again.
        /// Example: rect (10, 20, 40, 30), pixelSize 0.5, expand (1, 1) gives width 40*0.5+2=22 and
        /// height 30*0.5+2=17, corner (5, 10) moved to (4, 9), so the result is (8, 18, 44, 34).
        /// </summary>
        public RectangleF GetExpandRect(float expandHalfWidth, float expandHalfHeight, float pixelSize, RectangleF labelTemplateRect)
        {
            float width = labelTemplateRect.Width * pixelSize + expandHalfWidth * 2;
            float height = labelTemplateRect.Height * pixelSize + expandHalfHeight * 2;
            PointF offsetPointF = GdiDrawingHelper.OffsetPoint(GdiDrawingHelper.ScalePoint(labelTemplateRect.Location, pixelSize), -expandHalfWidth, -expandHalfHeight);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, width / pixelSize, height / pixelSize);
        }

        /// <summary>
        /// Same as the three-argument GetExpandRect, but centered on OriginLocation.
        /// </summary>
        public RectangleF GetTemplateExpandRect(float expandHalfWidth, float expandHalfHeight, float pixelSize)
        {
            float width = Width + expandHalfWidth * 2;
            float height = Height + expandHalfHeight * 2;
            PointF offsetPointF = GdiDrawingHelper.OffsetPoint(OriginLocation, -width / 2, -height / 2);
            return new RectangleF(offsetPointF.X / pixelSize, offsetPointF.Y / pixelSize, width / pixelSize, height / pixelSize);
        }

        public void Clear()
        {
            Flaws.Clear();
            // Set to false here, not back to its initial true, so after Clear every pass flag
            // reads failed until the next inspection sets it.
            MatchRatePassed = false;
            MatchRate = null;
            RotationAngle = null;
            MatchOffset = default(PointF);
            MatchAngle = 0;
            MatchOffsetPassed = false;
            MatchAnglePassed = false;
            IsPassed = false;
            HasResult = false;
            // Disposed before the reference is dropped so its resources are released now; nulling
            // it afterwards keeps a second Clear from disposing it again.
            MatchedImage?.Dispose();
            IsFlawsPassed = false;
            MatchedImage = null;
        }

        #endregion methods

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters call this without
        /// arguments.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        public LabelItem Clone()
        {
            // Only serialized members are copied: the clone gets settings but default results,
            // meaning an empty Flaws list, four null LineItems, no MatchedImage and
            // MatchRatePassed true. Event subscribers are not carried over, and because the target
            // type is LabelItem, a derived instance comes back as a plain LabelItem.
            string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(this);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<LabelItem>(jsonStr);
        }
    }
}
