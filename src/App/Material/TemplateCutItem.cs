/*
 * Holds a named cut region given by center, width, height and angle, plus a rotation flag. Name
 * and the ROI properties raise PropertyChanged only when assigned a different value, while
 * EnableRotation is a plain auto-property that raises nothing. Dispose releases nothing.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Runtime.CompilerServices;
using Keyboard_GAP.App.Core.Common;

namespace Keyboard_GAP.App.Material
{
    public class TemplateCutItem : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// 启用旋转
        /// </summary>
        public bool EnableRotation { get; set; }

        #region Generic

        private string _name;

        [Category("A - Generic")]
        [DisplayName("名称")]
        public virtual string Name
        {
            get => _name;
            set
            {
                if (value == _name) return;
                _name = value;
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
                // PointF.Equals compares both coordinates exactly, so only a real change raises
                // the event.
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
                // float.Equals treats NaN as equal to NaN, so repeated NaN assignments raise the
                // event once.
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

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the property name, so each setter calls this without
        /// arguments.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Empty body: calling it has no effect and the object stays fully usable afterwards.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
