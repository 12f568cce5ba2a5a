/*
 * Copies of a vector with one component replaced, or a 2D vector lifted to 3D with z set to 0.
 */
using UnityEngine;

namespace GALBENO.Utils
{
    public static class VectorExtensions
    {
        public static Vector3 SetX(this Vector3 vector, float x) => new(x, vector.y, vector.z);

        public static Vector3 SetZ(this Vector3 vector, float z) => new(vector.x, vector.y, z);

        public static Vector3 ToVector3(this Vector2 vector) => new(vector.x, vector.y, 0);
    }
}
