/*
 * Type converter for enums that shows each member as the text of its DescriptionAttribute and
 * parses that text back. A member without the attribute falls back to its name. Only string is
 * accepted as the target and source type.
 */
using System;
using System.ComponentModel;

namespace Keyboard_GAP.App.Core.PropertyConverter
{
    public class DescriptionEnumConverter : EnumConverter
    {
        private readonly Type _enumType;

        public DescriptionEnumConverter(Type type) 
            : base(type)
        {
            _enumType = type;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context,
            Type destType)
        {
            return destType == typeof(string);
        }

        /// <summary>
        /// Example: a member Fast marked [Description("High speed")] converts to "High speed", and
        /// a member without the attribute converts to its name.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, 
            System.Globalization.CultureInfo culture,
            object value, Type destType)
        {
            // Return the description attribute of the enum

            var fi = _enumType.GetField(Enum.GetName(_enumType, value));
            var dna =
                (DescriptionAttribute)Attribute.GetCustomAttribute(fi,
                    typeof(DescriptionAttribute));

            return dna != null ? dna.Description : value.ToString();
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context,
            Type srcType)
        {
            return srcType == typeof(string);
        }

        /// <summary>
        /// The first field whose description equals the text wins. With no match, the text is
        /// parsed as a member name, and Enum.Parse throws ArgumentException when that fails too.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            // Test the description for a match and return that enum value, 
            // otherwise just get the enum value
            foreach (System.Reflection.FieldInfo fi in _enumType.GetFields())
            {
                var dna =
                    (DescriptionAttribute)Attribute.GetCustomAttribute(fi,
                        typeof(DescriptionAttribute));

                if (dna != null && (string)value == dna.Description)
                    return Enum.Parse(_enumType, fi.Name);
            }

            return Enum.Parse(_enumType, (string)value);
        }
    }
}
