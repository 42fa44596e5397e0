/*
 * Type converter for a string property in a property editor. Its drop-down offers the existing
 * values, free text is still accepted, and typed text is trimmed.
 */
using Keyboard_GAP.App.Material;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Keyboard_GAP.App.Core.Editor
{
    /// <summary>
    /// 标签类型的编辑：下拉列出标签模板库里已有的类型，也可输入新值；输入去掉首尾空白
    /// </summary>
    public class FormatStringConverter : StringConverter
    {
        /// <summary>
        /// Only strings are trimmed, so "  ABC " becomes "ABC"; any other input goes to the base
        /// converter.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            => value is string text ? text.Trim() : base.ConvertFrom(context, culture, value);

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => false;

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Rebuilt each time the list is requested, from the CpnType of every project in
            // TemplateManager. Empty values and "Keyboard" are skipped, and duplicates are removed
            // case-sensitively while keeping first-seen order.
            var types = TemplateManager.Instance.GetProjectList()
                .Select(x => x.CpnType)
                .Where(x => !string.IsNullOrEmpty(x) && x != "Keyboard")
                .Distinct()
                .ToArray();
            return new StandardValuesCollection(types);
        }
    }
}
