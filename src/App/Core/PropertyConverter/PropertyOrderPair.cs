/*
 * Sort key that pairs a property name with its rank.
 */
namespace Keyboard_GAP.App.Core.PropertyConverter
{
    using System;

    internal class PropertyOrderPair : IComparable
    {
        public PropertyOrderPair(string name, int order)
        {
            Order = order;
            Name = name;
        }

        public int Order { get; }

        public string Name { get; }

        /// <summary>
        /// Sorts ascending by Order, with ties broken by ordinal name: (B,1), (A,1), (C,0) sort as
        /// C, A, B.
        /// </summary>
        public int CompareTo(object obj)
        {
            var targetOrder = ((PropertyOrderPair)obj).Order;

            if (targetOrder == Order)
                return string.CompareOrdinal(Name,
                    ((PropertyOrderPair)obj).Name);

            return targetOrder > Order ? -1 : 1;
        }
    }
}
