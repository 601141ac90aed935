// Stand-in for the Unity engine, not the engine: a transform's position, rotation and scale. The rotation
// math is handed on to System.Numerics.
using N = System.Numerics;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        N.Quaternion rotation = N.Quaternion.Identity;

        // Moves along the object's own axes.
        public void Translate(Vector3 translation)
        {
            position = position + From(N.Vector3.Transform(To(translation), rotation));
        }

        // Turns the object by angle degrees about the axis through point: its position and rotation alike.
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var turn = N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(To(axis)), angle * System.MathF.PI / 180);
            position = From(To(point) + N.Vector3.Transform(To(position) - To(point), turn));
            rotation = N.Quaternion.Concatenate(rotation, turn);
        }

        // Turns the object so that its forward axis (+z) points at worldPosition, with +y up.
        public void LookAt(Vector3 worldPosition)
        {
            var forward = N.Vector3.Normalize(To(worldPosition) - To(position));
            var right = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, forward));
            var up = N.Vector3.Cross(forward, right);
            rotation = N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(
                right.X, right.Y, right.Z, 0,
                up.X, up.Y, up.Z, 0,
                forward.X, forward.Y, forward.Z, 0,
                0, 0, 0, 1));
        }

        static N.Vector3 To(Vector3 v) => new N.Vector3(v.x, v.y, v.z);

        static Vector3 From(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
    }
}
