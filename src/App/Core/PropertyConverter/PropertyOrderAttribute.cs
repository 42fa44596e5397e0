/*
 * Marks a property with a display rank read by SorterObjectConverter; lower ranks come first.
 */
namespace Keyboard_GAP.App.Core.PropertyConverter
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order) => Order = order;

        public int Order { get; }
    }
}
