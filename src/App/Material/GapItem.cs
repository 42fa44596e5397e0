/*
 * Holds one measuring region's settings and its latest result for a property grid, with JSON as
 * the copy format. Each notifying setter ignores a value equal to the current one and otherwise
 * stores it and raises PropertyChanged with its own name. Angle is derived from Direction and
 * OffsetAngle, so a Direction change also announces Angle. The result-backed read-only properties
 * all read from Result, which Clear and Clone both leave empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

using LeBaiTu.Geometry;

using Keyboard_GAP.App.Core.PropertyConverter;
using Keyboard_GAP.Framework.DataStructure;

namespace Keyboard_GAP.App.Material
{
    public class GapItem: INotifyPropertyChanged
    {
        private float _width;
        private float _height;
        private float _angle;
        private PointF _location;
        private DirectionType _direction;
        private ScanTypeEnum _scanType = ScanTypeEnum.Default;
        private int? _gapContrast;
        private int? _gapAntiNoise;

        private int? _frameContrast;
        private int? _frameAntiNoise;

        /// <summary>
        /// 中心位置
        /// </summary>
        [Category("B - ROI")]
        [DisplayName("中心点位置")]
        [TypeConverter(typeof(PointFConverter))]
        public virtual PointF Location
        {
            get => _location;
            set {
                // PointF.Equals compares X and Y, so assigning the same point raises no event; the
                // other setters follow the same skip-if-equal rule.
                if (value.Equals(_location))
                {
                    return;
                }
                _location = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        [Category("B - ROI")]
        [DisplayName("宽度")]
        public virtual float Width
        {
            get => _width;
            set {
                if (value.Equals(_width))
                {
                    return;
                }
                _width = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 高度
        /// </summary>
        [Category("B - ROI")]
        [DisplayName("高度")]
        public virtual float Height {
            get => _height;
            set {
                if (value.Equals(_height))
                {
                    return;
                }
                _height = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 角度
        /// </summary>
        [Category("B - ROI")]
        [DisplayName("角度")]
        [JsonProperty(Order = 1)]
        public float Angle {
            // Any of the four directions overrides the stored angle, so _angle counts only for
            // other Direction values. OffsetAngle is always added: TopBottom with OffsetAngle 5
            // gives 95. A write takes OffsetAngle off again; Angle is written after OffsetAngle,
            // so a copy or a load takes off the right one.
            get {
                switch (Direction)
                {
                    case DirectionType.TopBottom:
                        return 90f + OffsetAngle;
                    case DirectionType.BottomTop:
                        return -90f + OffsetAngle;
                    case DirectionType.LeftRight:
                        return 0f + OffsetAngle;
                    case DirectionType.RightLeft:
                        return 180f + OffsetAngle;
                }
                return _angle + OffsetAngle;
            }
            set {
                // The test uses exact float equality on the offset-adjusted value. With
                // OffsetAngle 5, writing 35 stores 30, and writing 35 again is skipped. While
                // Direction is one of the four fixed values, a write still changes _angle and
                // raises the event, but the getter keeps returning the fixed angle until Direction
                // changes to another value.
                if (value - OffsetAngle == _angle)
                {
                    return;
                }

                _angle = value - OffsetAngle;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// 方向
        /// </summary>
        [Category("B - ROI")]
        [DisplayName("方向")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public DirectionType Direction {
            get => _direction;
            set {
                if (value == _direction)
                {
                    return;
                }

                _direction = value;
                OnPropertyChanged();
                // Angle has no field of its own for the four fixed directions, so listeners bound
                // to Angle would keep a stale value without this second notification.
                OnPropertyChanged("Angle");
            }
        }

        /// <summary>
        /// 边缘检测
        /// </summary>
        [Category("C - Dectection")]
        [DisplayName("边缘检测")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public ScanTypeEnum ScanType
        {
            get => _scanType;
            set
            {
                if (value == _scanType)
                {
                    return;
                }

                _scanType = value;
                OnPropertyChanged();
            }
        }



        /// <summary>
        /// This is a plain auto-property, so replacing the ToleranceRange instance raises no
        /// PropertyChanged.
        /// </summary>
        [Category("C - Dectection")]
        [DisplayName("自定义间距规格")]
        [TypeConverter(typeof(SorterObjectConverter))]
        public ToleranceRange ToleranceRange { get; set; } = new ToleranceRange();

        /// <summary>
        /// Starts as true for every new instance and is hidden from the grid, but it is still
        /// written to and read from JSON.
        /// </summary>
        [Browsable(false)]
        public bool IsAutoGen { get; set; } = true;



        /// <summary>
        /// 对比度
        /// </summary>
        [Category("C - Frame边缘检测")]
        [DisplayName("边界对比度")]
        public int? FrameContrast {
            get => _frameContrast;
            set
            {
                if (value == _frameContrast)
                {
                    return;
                }

                _frameContrast = value;
                OnPropertyChanged();
            }
        }

        [Category("C - Frame边缘检测")]
        [DisplayName("去噪系数")]
        public int? FrameAntiNoise
        {
            get => _frameAntiNoise;
            set
            {
                if (value == _frameAntiNoise)
                {
                    return;
                }

                _frameAntiNoise = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike the contrast and anti-noise values, this offset raises no change notification, so
        /// bound views are not told when it changes.
        /// </summary>
        [Category("C - Frame边缘检测")]
        [DisplayName("边缘线偏移")]
        public float? LineOffset1 { get; set; }






        /// <summary>
        /// 对比度
        /// </summary>
        [Category("C - GAP边缘检测")]
        [DisplayName("边界对比度")]
        public int? GapContrast {
            get => _gapContrast;
            set
            {
                if (value == _gapContrast)
                {
                    return;
                }

                _gapContrast = value;
                OnPropertyChanged();
            }
        }

        [Category("C - GAP边缘检测")]
        [DisplayName("去噪系数")]
        public int? GapAntiNoise
        {
            get => _gapAntiNoise;
            set
            {
                if (value == _gapAntiNoise)
                {
                    return;
                }

                _gapAntiNoise = value;
                OnPropertyChanged();
            }
        }

        [Category("C - GAP边缘检测")]
        [DisplayName("边缘线偏移")]
        public float? LineOffset2 { get; set; }




        
        /// <summary>
        /// A plain serialized point with no notification, kept apart from Location, whose setter
        /// does notify.
        /// </summary>
        public PointF OriginLocation { get; set;}
        /// <summary>
        /// Excluding Result from JSON means Clone and any saved JSON never carry a measurement.
        /// </summary>
        [JsonIgnore]
        [Browsable(false)]
        public GapItemResult Result { get; set; }


        /// <summary>
        /// Gives a one-letter code for each of the four fixed directions, for example TopBottom
        /// gives "T", and "-" for any other Direction.
        /// </summary>
        [Browsable(false)]
        public string PositionName
        {
            get
            {
                switch (Direction)
                {
                    case DirectionType.TopBottom: return "T";
                    case DirectionType.BottomTop: return "B";
                    case DirectionType.LeftRight: return "L";
                    case DirectionType.RightLeft: return "R";
                }
                return "-";
            }
        }



        /// <summary>
        /// These getters return null while Result is null, for example after Clear. Setting Result
        /// raises no PropertyChanged, so bound views must refresh these themselves.
        /// </summary>
        [Category("D - Result")]
        [DisplayName("最大值")]
        [ReadOnly(true)]
        public float? MaxValue => Result?.MaxValue;

        [Category("D - Result")]
        [DisplayName("最小值")]
        [ReadOnly(true)]
        public float? MinValue => Result?.MinValue;

        [Category("D - Result")]
        [DisplayName("倾斜")]
        [ReadOnly(true)]
        public float? SlantValue => Result?.Slant;

        /// <summary>
        /// Returns an empty string when there is no result. "PASSED" needs both GraspSuccess and
        /// IsPassed to be true, so a successful grasp that fails tolerance gives "FAILED".
        /// </summary>
        [Category("D - Result")]
        [DisplayName("检测结果")]
        [ReadOnly(true)]
        public string ResultText => Result == null ? "" : (Result.GraspSuccess && Result.IsPassed ? "PASSED" : "FAILED");




        #region 布局用户图形相关的



        /// <summary>
        /// Angle's getter adds this value, so changing it shifts the reported Angle without any
        /// PropertyChanged event.
        /// </summary>
        public float OffsetAngle { get; set; }

        #endregion

        /// <summary>
        /// Drops only the measurement; the region settings stay, and no change event is raised.
        /// </summary>
        public void Clear()
        {
            Result = null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters pass nothing.
        /// Direction passes "Angle" explicitly because it is notifying on another property's
        /// behalf.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Makes a deep copy through a JSON round trip, so ToleranceRange is copied rather than
        /// shared. The copy has a null Result and starts with no PropertyChanged subscribers.
        /// </summary>
        public GapItem Clone()
        {           
            return JsonConvert.DeserializeObject<GapItem>(JsonConvert.SerializeObject(this));
        }
    }
}
