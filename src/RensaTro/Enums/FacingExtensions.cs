using UnityEngine;

namespace RensaTro.Enums
{
    public static class FacingExtensions
    {
        /// <summary>
        /// Shifts the base position by the footprint according to facing, and returns the x and z
        /// positions. For example, UP at (10, 20) with width 2 and height 3 gives (12, 23).
        /// </summary>
        public static (float x, float z) CalculateBuildingPosition(this Facing facing, float height, float width, float posx, float posz)
        {
            return facing switch
            {
                Facing.LEFT => (posx, posz + width),
                Facing.UP => (posx + width, posz + height),
                Facing.RIGHT => (posx + height, posz),
                _ => (posx, posz)
            };
        }

        /// <summary>
        /// Treats the facing's integer value as degrees. Each call adds 90 and wraps past 360, so
        /// 270 becomes 0.
        /// </summary>
        public static void Rotate(this ref Facing facing)
        {
            facing = (Facing)(((int)facing + 90) % 360);
        }

        /// <summary>
        /// Uses the facing's degree value as a rotation around the y axis.
        /// </summary>
        public static Vector3 ToBuildingRotationVector3(this Facing facing)
        {
            return Vector3.up * (int)facing;
        }
    }
}
