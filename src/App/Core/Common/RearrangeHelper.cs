using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Keyboard_GAP.App.Core.Common
{
    public static class RearrangeHelper
    {
        /// <summary>
        /// Orders items row by row, top to bottom, and left to right inside a row. A row ends where
        /// the next item lies lower than half the typical distance between neighbouring items.
        /// </summary>
        public static IEnumerable<T> Rearrange2D<T>(IEnumerable<T> items, Func<T, PointF> location)
        {
            var list = items.Select(item => (Item: item, Point: location(item))).OrderBy(d => d.Point.Y).ToList();
            if (list.Count < 2) return list.Select(d => d.Item).ToList();

            var nearest = list.Select((a, i) => list.Where((b, j) => i != j)
                    .Min(b => Distance(a.Point, b.Point)))
                .OrderBy(d => d).ToList();
            var tolerance = nearest[nearest.Count / 2] / 2;

            var rows = new List<List<(T Item, PointF Point)>>();
            foreach (var entry in list)
            {
                var row = rows.LastOrDefault();
                if (row == null || entry.Point.Y - row.Average(d => d.Point.Y) > tolerance)
                    rows.Add(row = new List<(T Item, PointF Point)>());
                row.Add(entry);
            }

            return rows.SelectMany(row => row.OrderBy(d => d.Point.X)).Select(d => d.Item).ToList();
        }

        private static float Distance(PointF a, PointF b) => (float)Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
    }
}
