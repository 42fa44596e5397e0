/*
 * Converts points between the base frame and a frame whose origin is shifted by (X, Y) and whose
 * axes are rotated by Angle degrees. ToThis and ToBase are exact inverses of each other.
 */
using System;
using System.Numerics;

namespace Keyboard_GAP.App.Core.Common
{
    /// <summary>
    /// 平面坐标系：原点 (X, Y) 与 X 轴相对基坐标系的转角（度），在基坐标与本坐标之间换算。
    /// </summary>
    public class CoordinateSystem2D
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Angle { get; set; }

        public void Set(float x, float y, float angle)
        {
            X = x;
            Y = y;
            Angle = angle;
        }

        /// <summary>
        /// 基坐标 → 本坐标
        /// </summary>
        public Vector2 ToThis(Vector2 point)
        {
            // Translates first, then rotates by the negative angle. Example with origin (10, 0)
            // and Angle 90: the base point (10, 5) becomes (0, 5) after the shift and (5, 0) after
            // the rotation, and ToBase maps (5, 0) back to (10, 5).
            return Vector2.Transform(point - new Vector2(X, Y), Matrix3x2.CreateRotation(-Radian));
        }

        /// <summary>
        /// 本坐标 → 基坐标
        /// </summary>
        public Vector2 ToBase(Vector2 point)
        {
            return Vector2.Transform(point, Matrix3x2.CreateRotation(Radian)) + new Vector2(X, Y);
        }

        /// <summary>
        /// Recomputed from Angle on every access, so a Set call takes effect immediately.
        /// </summary>
        private float Radian => (float)(Angle * Math.PI / 180);
    }
}
