/*
 * Expandable converter that returns an object's properties ordered by PropertyOrderAttribute rank
 * and then by name, so property grids show them in that order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace Keyboard_GAP.App.Core.PropertyConverter
{
    public class SorterObjectConverter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(
            ITypeDescriptorContext context)
            => true;

        public override PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context, 
            object value, 
            Attribute[] attributes)
        {
            // Uses the caller's attribute filter, so only properties that match it are ranked and
            // returned.
            var filteredProperties = TypeDescriptor.GetProperties(value, 
                attributes);

            var propertyOrderedList = new ArrayList();

            foreach (PropertyDescriptor propertyDescriptor
                in filteredProperties)
            {
                var attrs = propertyDescriptor.Attributes
                    .OfType<PropertyOrderAttribute>();

                var order = attrs.FirstOrDefault();

                // Properties without the attribute get rank 0, so a negative rank places a
                // property before all unmarked ones and a positive rank places it after them.
                if (order != null)
                    propertyOrderedList.Add(
                        new PropertyOrderPair(propertyDescriptor.Name, 
                            order.Order));
                else
                    propertyOrderedList.Add(
                        new PropertyOrderPair(propertyDescriptor.Name, 0));
            }

            propertyOrderedList.Sort();

            var propertyNamesList = new ArrayList();

            foreach (PropertyOrderPair pair in propertyOrderedList)
                propertyNamesList.Add(pair.Name);

            // Reorders the filtered descriptors to follow the sorted name list.
            return filteredProperties.Sort((string[])propertyNamesList.ToArray(typeof(string)));
        }
    }
}
