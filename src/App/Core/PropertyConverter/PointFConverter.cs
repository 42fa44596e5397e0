/*
 * Lets a property grid show a PointF as invariant-culture "X, Y" text, parse such text back, and
 * expand it into X and Y fields. When one field is edited, CreateInstance builds a new point from
 * both field values, because PointF is a value type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Keyboard_GAP.App.Core.PropertyConverter
{
    /// <summary>
    /// 属性表中的 PointF：显示为 "X, Y"，可展开编辑 X、Y，也可直接输入 "X, Y"
    /// </summary>
    public class PointFConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Non-string input goes to the base converter. Text must split into exactly two
            // comma-separated parts, so "1.5, 2" gives (1.5, 2), while "1,5, 2" is rejected
            // because decimals are parsed with a dot.
            if (!(value is string text)) return base.ConvertFrom(context, culture, value);
            var parts = text.Split(',');
            if (parts.Length != 2) throw new ArgumentException($"\"{text}\" 不是 X, Y 格式");
            return new PointF(float.Parse(parts[0].Trim(), CultureInfo.InvariantCulture),
                float.Parse(parts[1].Trim(), CultureInfo.InvariantCulture));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PointF point)
                return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", point.X, point.Y);
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) => true;

        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
            => new PointF((float)propertyValues["X"], (float)propertyValues["Y"]);

        /// <summary>
        /// Sorting fixes the expanded order to X then Y.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
            => TypeDescriptor.GetProperties(typeof(PointF), attributes).Sort(new[] { "X", "Y" });
    }
}
