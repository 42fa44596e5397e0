// Stand-in for the LeBaiTu.Geometry library (not available): the two plane-geometry helpers the
// program calls, written from its callers; not the original library.
using System;
using System.Drawing;

namespace LeBaiTu.Geometry
{
    public static class DistanceUtility
    {
        /// <summary>Perpendicular distance from point to the infinite line through a and b (to a if a == b).</summary>
        public static float GetDistance4Point2Line(PointF point, PointF a, PointF b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, length = Math.Sqrt(dx * dx + dy * dy);
            double px = point.X - a.X, py = point.Y - a.Y;
            if (length < 1e-12) return (float)Math.Sqrt(px * px + py * py);
            return (float)(Math.Abs(dx * py - dy * px) / length);
        }
    }

    public static class PointUtility
    {
        /// <summary>
        /// Crossing point of the infinite lines a1-a2 and b1-b2. Returns false (and an empty point)
        /// when the lines are parallel or a line has no length.
        /// </summary>
        public static bool GetIntersection4Lines(PointF a1, PointF a2, PointF b1, PointF b2, out PointF intersection)
        {
            double adx = a2.X - a1.X, ady = a2.Y - a1.Y, bdx = b2.X - b1.X, bdy = b2.Y - b1.Y;
            double denominator = adx * bdy - ady * bdx;
            if (Math.Abs(denominator) < 1e-12)
            {
                intersection = PointF.Empty;
                return false;
            }
            double t = ((b1.X - a1.X) * bdy - (b1.Y - a1.Y) * bdx) / denominator;
            intersection = new PointF((float)(a1.X + t * adx), (float)(a1.Y + t * ady));
            return true;
        }
    }
}
