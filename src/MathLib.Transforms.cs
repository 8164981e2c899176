using System;

namespace Dravorix
{
	/// <summary>
	/// Math library. 
	/// </summary>
	public static partial class MathLib
	{
		/// <summary>
		/// Returns an inverted matrix.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="det"></param>
		public static mat3 Inverse(in mat3 m, in float det)
		{
			// The caller supplies the determinant of m. The entries are the adjugate of m scaled
			// by its reciprocal, so det must belong to this same m.
			float k = Rcp(det);
			mat3 m_inv;

			m_inv.m00 = (m.m11 * m.m22 - m.m12 * m.m21) * k;
			m_inv.m10 = -(m.m10 * m.m22 - m.m12 * m.m20) * k;
			m_inv.m20 = (m.m10 * m.m21 - m.m11 * m.m20) * k;
			m_inv.m01 = -(m.m01 * m.m22 - m.m02 * m.m21) * k;
			m_inv.m11 = (m.m00 * m.m22 - m.m02 * m.m20) * k;
			m_inv.m21 = -(m.m00 * m.m21 - m.m01 * m.m20) * k;
			m_inv.m02 = (m.m01 * m.m12 - m.m02 * m.m11) * k;
			m_inv.m12 = -(m.m00 * m.m12 - m.m02 * m.m10) * k;
			m_inv.m22 = (m.m00 * m.m11 - m.m01 * m.m10) * k;

			return m_inv;
		}

		/// <summary>
		/// Returns a quaternion conjugate.
		/// </summary>
		/// <param name="q"></param>
		public static quat Conjugate(quat q)
		{
			// For a unit quaternion the conjugate is the inverse rotation; w keeps its value.
			q.x = -q.x;
			q.y = -q.y;
			q.z = -q.z;

			return q;
		}

		/// <summary>
		/// Returns a translation float4x4 matrix.
		/// </summary>
		/// <param name="v"></param>
		public static mat4 Translate(in vec3 v)
		{
			// Translation sits in the fourth column, so these matrices act on column vectors as M
			// * v.
			mat4 m;
			m.m00 = 1;
			m.m01 = 0;
			m.m02 = 0;
			m.m03 = v.x;
			m.m10 = 0;
			m.m11 = 1;
			m.m12 = 0;
			m.m13 = v.y;
			m.m20 = 0;
			m.m21 = 0;
			m.m22 = 1;
			m.m23 = v.z;
			m.m30 = 0;
			m.m31 = 0;
			m.m32 = 0;
			m.m33 = 1;
			return m;
		}
		public static mat4 Translate(in vec4 v)
		{
			var vv = (vec3)v;
			return Translate(vv);
		}
		public static mat4 Translate(in vec2 v)
		{
			var vv = (vec3)v;
			return Translate(vv);
		}
		public static mat4 Translate(in float x, in float y = 0, in float z = 0)
		{
			var v = new vec3(x, y, z);
			return Translate(v);
		}

		public static dmat4 Translate(in dvec3 v)
		{
			dmat4 m;
			m.m00 = 1.0;
			m.m01 = 0.0;
			m.m02 = 0.0;
			m.m03 = v.x;
			m.m10 = 0.0;
			m.m11 = 1.0;
			m.m12 = 0.0;
			m.m13 = v.y;
			m.m20 = 0.0;
			m.m21 = 0.0;
			m.m22 = 1.0;
			m.m23 = v.z;
			return m;
		}
		public static dmat4 Translate(in dvec4 v)
		{
			var vv = (dvec3)v;
			return Translate(vv);
		}
		public static dmat4 Translate(in dvec2 v)
		{
			var vv = (dvec3)v;
			return Translate(vv);
		}
		public static dmat4 Translate(in double x, in double y = 0, in double z = 0)
		{
			var v = new dvec3(x, y, z);
			return Translate(v);

		}

		/// <summary>
		/// Returns a float3x3 matrix for rotation around X axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static mat3 RotateX3(in float angle)
		{
			// Angles are in degrees and DEG2RAD converts them before SinCos. A positive angle
			// turns +Y toward +Z, as m21 = s shows.
			SinCos(angle * DEG2RAD, out var s, out var c);
			mat3 m;
			m.m00 = 1.0f; m.m01 = 0.0f; m.m02 = 0.0f;
			m.m10 = 0.0f; m.m11 = c; m.m12 = -s;
			m.m20 = 0.0f; m.m21 = s; m.m22 = c;
			return m;
		}

		/// <summary>
		/// Returns a float3x3 matrix for rotation around Y axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static mat3 RotateY3(in float angle)
		{
			// A positive angle turns +Z toward +X, since the third column is (s, 0, c).
			SinCos(angle * DEG2RAD, out var s, out var c);
			mat3 m;
			m.m00 = c; m.m01 = 0.0f; m.m02 = s;
			m.m10 = 0.0f; m.m11 = 1.0f; m.m12 = 0.0f;
			m.m20 = -s; m.m21 = 0.0f; m.m22 = c;
			return m;
		}

		/// <summary>
		/// Returns a float3x3 matrix for rotation around Z axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static mat3 RotateZ3(in float angle)
		{
			// A positive angle turns +X toward +Y, since the first column is (c, s, 0).
			SinCos(angle * DEG2RAD, out var s, out var c);
			mat3 m;
			m.m00 = c; m.m01 = -s; m.m02 = 0.0f;
			m.m10 = s; m.m11 = c; m.m12 = 0.0f;
			m.m20 = 0.0f; m.m21 = 0.0f; m.m22 = 1.0f;
			return m;
		}

		/// <summary>
		/// Returns a float4x4 matrix for rotation around X axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static mat4 RotateX(in float angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);
			mat4 m;
			m.m00 = 1.0f; m.m01 = 0.0f; m.m02 = 0.0f; m.m03 = 0.0f;
			m.m10 = 0.0f; m.m11 = c; m.m12 = -s; m.m13 = 0.0f;
			m.m20 = 0.0f; m.m21 = s; m.m22 = c; m.m23 = 0.0f;
			m.m30 = 0.0f; m.m31 = 0.0f; m.m32 = 0.0f; m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Returns a float4x4 matrix for rotation around Y axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static mat4 RotateY(in float angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);
			mat4 m;
			m.m00 = c; m.m01 = 0.0f; m.m02 = s; m.m03 = 0.0f;
			m.m10 = 0.0f; m.m11 = 1.0f; m.m12 = 0.0f; m.m13 = 0.0f;
			m.m20 = -s; m.m21 = 0.0f; m.m22 = c; m.m23 = 0.0f;
			m.m30 = 0.0f; m.m31 = 0.0f; m.m32 = 0.0f; m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Returns a float4x4 matrix for rotation around Z axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static mat4 RotateZ(in float angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);
			mat4 m;
			m.m00 = c; m.m01 = -s; m.m02 = 0.0f; m.m03 = 0.0f;
			m.m10 = s; m.m11 = c; m.m12 = 0.0f; m.m13 = 0.0f;
			m.m20 = 0.0f; m.m21 = 0.0f; m.m22 = 1.0f; m.m23 = 0.0f;
			m.m30 = 0.0f; m.m31 = 0.0f; m.m32 = 0.0f; m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Returns a double4x4 matrix for rotation around X axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static dmat4 RotateX(in double angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);
			dmat4 m;
			m.m00 = 1.0; m.m01 = 0.0; m.m02 = 0.0; m.m03 = 0.0;
			m.m10 = 0.0; m.m11 = c; m.m12 = -s; m.m13 = 0.0;
			m.m20 = 0.0; m.m21 = s; m.m22 = c; m.m23 = 0.0;
			return m;
		}

		/// <summary>
		/// Returns a double4x4 matrix for rotation around Y axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static dmat4 RotateY(in double angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);
			dmat4 m;
			m.m00 = c; m.m01 = 0.0; m.m02 = s; m.m03 = 0.0;
			m.m10 = 0.0; m.m11 = 1.0; m.m12 = 0.0; m.m13 = 0.0;
			m.m20 = -s; m.m21 = 0.0; m.m22 = c; m.m23 = 0.0;
			return m;
		}

		/// <summary>
		/// Returns a double4x4 matrix for rotation around Z axis.
		/// </summary>
		/// <param name="angle">Angle in degrees.</param>
		public static dmat4 RotateZ(in double angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);
			dmat4 m;
			m.m00 = c; m.m01 = -s; m.m02 = 0.0; m.m03 = 0.0;
			m.m10 = s; m.m11 = c; m.m12 = 0.0; m.m13 = 0.0;
			m.m20 = 0.0; m.m21 = 0.0; m.m22 = 1.0; m.m23 = 0.0;
			return m;
		}

		/// <summary>
		/// Returns a float3x3 matrix for rotation around the X, Y, Z axes by angle.
		/// </summary>
		/// <param name="axis">Axis.</param>
		/// <param name="angle">Angle in degrees.</param>
		public static mat3 Rotate3(in vec3 axis, in float angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);

			// The axis is normalized first, so only its direction matters: (0, 0, 5) and (0, 0, 1)
			// give the same matrix.
			vec3 a = axis.Normalized;

			float x2 = a.x * a.x, y2 = a.y * a.y, z2 = a.z * a.z;
			float xy = a.x * a.y, yz = a.y * a.z, zx = a.z * a.x;
			float xs = a.x * s, ys = a.y * s, zs = a.z * s;

			mat3 m;
			m.m00 = (1.0f - c) * x2 + c; m.m01 = (1.0f - c) * xy - zs; m.m02 = (1.0f - c) * zx + ys;
			m.m10 = (1.0f - c) * xy + zs; m.m11 = (1.0f - c) * y2 + c; m.m12 = (1.0f - c) * yz - xs;
			m.m20 = (1.0f - c) * zx - ys; m.m21 = (1.0f - c) * yz + xs; m.m22 = (1.0f - c) * z2 + c;
			return m;
		}
		public static mat3 Rotate3(in float x, in float y, in float z, in float angle)
		{
			var v = new vec3(x, y, z);
			return Rotate3(v, angle);
		}

		/// <summary>
		/// Returns a float3x3 rotation matrix from the specified quaternion.
		/// </summary>
		/// <param name="q">Rotation quaternion.</param>
		public static mat3 Rotate3(in quat q)
		{
			return (mat3)q;
		}

		/// <summary>
		/// Returns a float4x4 matrix for rotation around the X, Y, Z axis by angle.
		/// </summary>
		/// <param name="axis">Axis.</param>
		/// <param name="angle">Angle in degrees.</param>
		public static mat4 Rotate(in vec3 axis, in float angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);

			// Same axis normalization and formula as Rotate3, extended with an identity fourth row
			// and column.
			vec3 a = axis.Normalized;

			float x2 = a.x * a.x, y2 = a.y * a.y, z2 = a.z * a.z;
			float xy = a.x * a.y, yz = a.y * a.z, zx = a.z * a.x;
			float xs = a.x * s, ys = a.y * s, zs = a.z * s;

			mat4 m;
			m.m00 = (1.0f - c) * x2 + c; m.m01 = (1.0f - c) * xy - zs; m.m02 = (1.0f - c) * zx + ys; m.m03 = 0.0f;
			m.m10 = (1.0f - c) * xy + zs; m.m11 = (1.0f - c) * y2 + c; m.m12 = (1.0f - c) * yz - xs; m.m13 = 0.0f;
			m.m20 = (1.0f - c) * zx - ys; m.m21 = (1.0f - c) * yz + xs; m.m22 = (1.0f - c) * z2 + c; m.m23 = 0.0f;
			m.m30 = 0.0f; m.m31 = 0.0f; m.m32 = 0.0f; m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Returns a float4x4 matrix for rotation around the X, Y, Z axes by angle.
		/// </summary>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="z">Z coordinate.</param>
		/// <param name="angle">Angle in degrees.</param>
		public static mat4 Rotate(in float x, in float y, in float z, in float angle)
		{
			var v = new vec3(x, y, z);
			return Rotate(v, angle);
		}

		/// <summary>
		/// Returns a float4x4 rotation matrix from the specified quaternion.
		/// </summary>
		/// <param name="q">Rotation quaternion.</param>
		public static mat4 Rotate(in quat q)
		{
			return (mat4)q;
		}

		/// <summary>
		/// Returns a double4x4 matrix for rotation around the X, Y, Z axis by angle.
		/// </summary>
		/// <param name="axis">Axis.</param>
		/// <param name="angle">Angle in degrees.</param>
		public static dmat4 Rotate(in dvec3 axis, in double angle)
		{
			SinCos(angle * DEG2RAD, out var s, out var c);

			dvec3 a = axis.Normalized;

			double x2 = a.x * a.x, y2 = a.y * a.y, z2 = a.z * a.z;
			double xy = a.x * a.y, yz = a.y * a.z, zx = a.z * a.x;
			double xs = a.x * s, ys = a.y * s, zs = a.z * s;

			dmat4 m;
			m.m00 = (1.0 - c) * x2 + c; m.m01 = (1.0 - c) * xy - zs; m.m02 = (1.0 - c) * zx + ys; m.m03 = 0.0;
			m.m10 = (1.0 - c) * xy + zs; m.m11 = (1.0 - c) * y2 + c; m.m12 = (1.0 - c) * yz - xs; m.m13 = 0.0;
			m.m20 = (1.0 - c) * zx - ys; m.m21 = (1.0 - c) * yz + xs; m.m22 = (1.0 - c) * z2 + c; m.m23 = 0.0;
			return m;
		}

		/// <summary>
		/// Returns a double4x4 matrix for rotation around the X, Y, Z axes by angle.
		/// </summary>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="z">Z coordinate.</param>
		/// <param name="angle">Angle in degrees.</param>
		public static dmat4 Rotate(in double x, in double y, in double z, in double angle)
		{
			var v = new dvec3(x, y, z);
			return Rotate(v, angle);
		}

		/// <summary>
		/// Returns rotation matrix.
		/// </summary>
		public static mat4 Rotation(in mat4 m)
		{
			mat4 m2;
			// The upper 3x3 block is copied unchanged, so any scale or shear stays; only
			// translation is cleared.
			m2.m00 = m.m00; m2.m01 = m.m01; m2.m02 = m.m02; m2.m03 = 0.0f;
			m2.m10 = m.m10; m2.m11 = m.m11; m2.m12 = m.m12; m2.m13 = 0.0f;
			m2.m20 = m.m20; m2.m21 = m.m21; m2.m22 = m.m22; m2.m23 = 0.0f;
			m2.m30 = 0.0f; m2.m31 = 0.0f; m2.m32 = 0.0f; m2.m33 = 1.0f;
			return m2;
		}

		/// <summary>
		/// Returns rotation matrix.
		/// </summary>
		public static dmat4 Rotation(in dmat4 m)
		{
			dmat4 m2;
			m2.m00 = m.m00; m2.m01 = m.m01; m2.m02 = m.m02; m2.m03 = 0.0;
			m2.m10 = m.m10; m2.m11 = m.m11; m2.m12 = m.m12; m2.m13 = 0.0;
			m2.m20 = m.m20; m2.m21 = m.m21; m2.m22 = m.m22; m2.m23 = 0.0;
			return m2;
		}

		/// <summary>
		/// Returns a float3x3 matrix for scalation along the axes XYZ.
		/// </summary>
		/// <param name="x">Scaling across the X axis;</param>
		/// <param name="y">Scaling across the Y axis;</param>
		/// <param name="z">Scaling across the Z axis.</param>
		public static mat3 Scale3(in float x, in float y, in float z)
		{
			mat3 m;
			m.m00 = x; m.m01 = 0.0f; m.m02 = 0.0f;
			m.m10 = 0.0f; m.m11 = y; m.m12 = 0.0f;
			m.m20 = 0.0f; m.m21 = 0.0f; m.m22 = z;
			return m;
		}

		/// <summary>
		/// Returns a float3x3 matrix for scalation along the axes XYZ.
		/// </summary>
		/// <param name="v"> Vector of X,Y,Z scaling multipliers.</param>
		public static mat3 Scale3(in vec3 v)
		{
			var x = v.x;
			var y = v.y;
			var z = v.z;
			return Scale3(x, y, z);
		}

		/// <summary>
		/// Returns a float4x4 matrix for scalation along the axes XYZ.
		/// </summary>
		/// <param name="x">Scaling across the X axis;</param>
		/// <param name="y">Scaling across the Y axis;</param>
		/// <param name="z">Scaling across the Z axis.</param>
		public static mat4 Scale(in float x, in float y, in float z)
		{
			mat4 m;
			m.m00 = x; m.m01 = 0.0f; m.m02 = 0.0f; m.m03 = 0.0f;
			m.m10 = 0.0f; m.m11 = y; m.m12 = 0.0f; m.m13 = 0.0f;
			m.m20 = 0.0f; m.m21 = 0.0f; m.m22 = z; m.m23 = 0.0f;
			m.m30 = 0.0f; m.m31 = 0.0f; m.m32 = 0.0f; m.m33 = 1.0f;
			return m;
		}
		/// <summary>
		/// Uniform scale: Scale(2) puts 2 on all three diagonal entries and leaves m33 at 1.
		/// </summary>
		public static mat4 Scale(in float x) => Scale(x, x, x);

		/// <summary>
		/// Returns a float4x4 matrix for scalation along the axes XYZ.
		/// </summary>
		/// <param name="v"> Vector of X,Y,Z scaling multipliers.</param>
		public static mat4 Scale(in vec3 v)
		{
			var x = v.x;
			var y = v.y;
			var z = v.z;
			return Scale(x, y, z);
		}

		/// <summary>
		/// Returns a double4x4 matrix for scalation along the axes XYZ.
		/// </summary>
		/// <param name="x">Scaling across the X axis;</param>
		/// <param name="y">Scaling across the Y axis;</param>
		/// <param name="z">Scaling across the Z axis.</param>
		public static dmat4 Scale(in double x, in double y, in double z)
		{
			dmat4 m;
			m.m00 = x; m.m01 = 0.0; m.m02 = 0.0; m.m03 = 0.0;
			m.m10 = 0.0; m.m11 = y; m.m12 = 0.0; m.m13 = 0.0;
			m.m20 = 0.0; m.m21 = 0.0; m.m22 = z; m.m23 = 0.0;
			return m;
		}
		public static dmat4 Scale(in double x) => Scale(x, x, x);

		public static dmat4 Scale(in dvec3 v) => Scale(v.x, v.y, v.z);

		// Returns the X, Y and Z axes of a right-handed frame at position whose axis_forward axis
		// points at target. up sets the roll: it leans the Y axis for the X and Z axes, and the Z
		// axis for the Y axes.
		private static void calculate_basis(in vec3 position, in vec3 target, in vec3 up, in MathLib.AXIS axis_forward, out vec3 left, out vec3 up2, out vec3 forward)
		{
			vec3 dir = Normalize(target - position);
			if (axis_forward >= AXIS.NX)
				dir = -dir;
			switch (axis_forward)
			{
				case AXIS.X: case AXIS.NX: left = dir; forward = Normalize(Cross(dir, up)); up2 = Cross(forward, left); break;
				case AXIS.Y: case AXIS.NY: up2 = dir; left = Normalize(Cross(dir, up)); forward = Cross(left, up2); break;
				default: forward = dir; left = Normalize(Cross(up, dir)); up2 = Cross(forward, left); break;
			}
		}

		private static void calculate_basis(in dvec3 position, in dvec3 target, in vec3 up, in MathLib.AXIS axis_forward, out dvec3 left, out dvec3 up2, out dvec3 forward)
		{
			dvec3 dir = Normalize(target - position);
			if (axis_forward >= AXIS.NX)
				dir = -dir;
			switch (axis_forward)
			{
				case AXIS.X: case AXIS.NX: left = dir; forward = Normalize(Cross(dir, up)); up2 = Cross(forward, left); break;
				case AXIS.Y: case AXIS.NY: up2 = dir; left = Normalize(Cross(dir, up)); forward = Cross(left, up2); break;
				default: forward = dir; left = Normalize(Cross(up, dir)); up2 = Cross(forward, left); break;
			}
		}


		/// <summary>
		/// Returns a float4x4 matrix for Left-Handed coordinate system.
		/// </summary>
		/// <param name="position"> Position vector.</param>
		/// <param name="target"> Target vector.</param>
		/// <param name="up"> Up Vector.</param>
		/// <param name="axis_forward"></param>
		public static mat4 SetTo(in vec3 position, in vec3 target, in vec3 up, in MathLib.AXIS axis_forward = MathLib.AXIS.NZ)
		{
			calculate_basis(position, target, up, axis_forward, out var left, out var up2, out var forward);

			mat4 m;
			// Columns hold left, up, forward and position, so this matrix places a local frame at
			// position facing target.
			m.m00 = left.x; m.m01 = up2.x; m.m02 = forward.x; m.m03 = position.x;
			m.m10 = left.y; m.m11 = up2.y; m.m12 = forward.y; m.m13 = position.y;
			m.m20 = left.z; m.m21 = up2.z; m.m22 = forward.z; m.m23 = position.z;
			m.m30 = 0.0f; m.m31 = 0.0f; m.m32 = 0.0f; m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Returns a float4x4 view matrix.
		/// </summary>
		/// <param name="position"> Position vector.</param>
		/// <param name="target"> Target vector.</param>
		/// <param name="up"> Up Vector.</param>
		/// <param name="axis_forward"></param>
		public static mat4 LookAt(in vec3 position, in vec3 target, in vec3 up, in MathLib.AXIS axis_forward = MathLib.AXIS.NZ)
		{
			calculate_basis(position, target, up, axis_forward, out var left, out var up2, out var forward);

			mat4 m0, m1;
			// The rows hold the basis, the transpose of the rotation part SetTo builds, and m1
			// moves position to the origin.
			m0.m00 = left.x; m0.m01 = left.y; m0.m02 = left.z; m0.m03 = 0.0f;
			m0.m10 = up2.x; m0.m11 = up2.y; m0.m12 = up2.z; m0.m13 = 0.0f;
			m0.m20 = forward.x; m0.m21 = forward.y; m0.m22 = forward.z; m0.m23 = 0.0f;
			m0.m30 = 0.0f; m0.m31 = 0.0f; m0.m32 = 0.0f; m0.m33 = 1.0f;

			m1.m00 = 1.0f; m1.m01 = 0.0f; m1.m02 = 0.0f; m1.m03 = -position.x;
			m1.m10 = 0.0f; m1.m11 = 1.0f; m1.m12 = 0.0f; m1.m13 = -position.y;
			m1.m20 = 0.0f; m1.m21 = 0.0f; m1.m22 = 1.0f; m1.m23 = -position.z;
			m1.m30 = 0.0f; m1.m31 = 0.0f; m1.m32 = 0.0f; m1.m33 = 1.0f;

			// For column vectors the product m0 · m1 translates first and then rotates, which for
			// an orthonormal basis inverts the SetTo matrix. The reverse order would subtract a
			// rotated offset.
			return Mul(m0, m1);
		}

		/// <summary>
		/// Returns a double4x4 matrix for Left-Handed coordinate system.
		/// </summary>
		/// <param name="position">Position vector.</param>
		/// <param name="target">Target vector.</param>
		/// <param name="up">Up Vector.</param>
		/// <param name="axis_forward"></param>
		public static dmat4 SetTo(in dvec3 position, in dvec3 target, in vec3 up, in MathLib.AXIS axis_forward = MathLib.AXIS.NZ)
		{
			dmat4 m;
			calculate_basis(position, target, up, axis_forward, out var left, out var up2, out var forward);

			m.m00 = left.x; m.m01 = up2.x; m.m02 = forward.x; m.m03 = position.x;
			m.m10 = left.y; m.m11 = up2.y; m.m12 = forward.y; m.m13 = position.y;
			m.m20 = left.z; m.m21 = up2.z; m.m22 = forward.z; m.m23 = position.z;
			return m;
		}

		/// <summary>
		/// Returns a double4x4 view matrix.
		/// </summary>
		/// <param name="position"></param>
		/// <param name="target"></param>
		/// <param name="up"></param>
		/// <param name="axis_forward"></param>
		public static dmat4 LookAt(in dvec3 position, in dvec3 target, in vec3 up, in MathLib.AXIS axis_forward = MathLib.AXIS.NZ)
		{
			calculate_basis(position, target, up, axis_forward, out var left, out var up2, out var forward);

			dmat4 m0, m1;
			m0.m00 = left.x; m0.m01 = left.y; m0.m02 = left.z; m0.m03 = 0.0;
			m0.m10 = up2.x; m0.m11 = up2.y; m0.m12 = up2.z; m0.m13 = 0.0;
			m0.m20 = forward.x; m0.m21 = forward.y; m0.m22 = forward.z; m0.m23 = 0.0;

			m1.m00 = 1.0; m1.m01 = 0.0; m1.m02 = 0.0; m1.m03 = -position.x;
			m1.m10 = 0.0; m1.m11 = 1.0; m1.m12 = 0.0; m1.m13 = -position.y;
			m1.m20 = 0.0; m1.m21 = 0.0; m1.m22 = 1.0; m1.m23 = -position.z;

			return Mul(m0, m1);
		}

		/// <summary>
		/// Decomposes a matrix into two quaternions and scale.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="q0">Rotation quaternion.</param>
		/// <param name="q1">Translation quaternion.</param>
		/// <param name="scale">Scale vector.</param>
		public static void DecomposeTransform(in mat4 m, out quat q0, out quat q1, out vec3 scale)
		{
			// Orthonormalize removes scale and shear so the quaternion conversion gets a pure
			// rotation; the raw block is kept for the scale projections.
			var rot = (mat3)m;
			var o_rot = Orthonormalize(rot);

			q0 = (quat)o_rot;
			// q1 is built from the translation column m03, m13, m23 combined with q0 and halved;
			// ComposeTransform(quat, quat, vec3) takes this q1 to rebuild the fourth column.
			q1.x = (m.m03 * q0.w + m.m13 * q0.z - m.m23 * q0.y) * 0.5f;
			q1.y = (-m.m03 * q0.z + m.m13 * q0.w + m.m23 * q0.x) * 0.5f;
			q1.z = (m.m03 * q0.y - m.m13 * q0.x + m.m23 * q0.w) * 0.5f;
			q1.w = (m.m03 * q0.x + m.m13 * q0.y + m.m23 * q0.z) * 0.5f;

			// Each scale component is an original column dotted with its orthonormalized column,
			// which gives the signed length of that column along its rotation axis. Column (0, 3,
			// 0) against axis (0, 1, 0) gives 3. The overloads below use the same projection.
			scale.vec.X = o_rot.m00 * rot.m00 + o_rot.m10 * rot.m10 + o_rot.m20 * rot.m20;
			scale.vec.Y = o_rot.m01 * rot.m01 + o_rot.m11 * rot.m11 + o_rot.m21 * rot.m21;
			scale.vec.Z = o_rot.m02 * rot.m02 + o_rot.m12 * rot.m12 + o_rot.m22 * rot.m22;
		}

		/// <summary>
		/// Decomposes a matrix into three components: position, rotation, and scale.
		/// </summary>
		public static void DecomposeTransform(in mat4 m, out vec3 position, out quat rot, out vec3 scale)
		{
			var rot3 = (mat3)m;
			var o_rot = Orthonormalize(rot3);

			rot = (quat)o_rot;

			// Position is copied straight from the fourth column; scale and rotation do not affect
			// it.
			position.vec.X = m.m03;
			position.vec.Y = m.m13;
			position.vec.Z = m.m23;

			scale.vec.X = o_rot.m00 * rot3.m00 + o_rot.m10 * rot3.m10 + o_rot.m20 * rot3.m20;
			scale.vec.Y = o_rot.m01 * rot3.m01 + o_rot.m11 * rot3.m11 + o_rot.m21 * rot3.m21;
			scale.vec.Z = o_rot.m02 * rot3.m02 + o_rot.m12 * rot3.m12 + o_rot.m22 * rot3.m22;
		}

		/// <summary>
		/// Decomposes a matrix into two components: position+scale and rotation.
		/// </summary>
		public static void DecomposeTransform(in mat4 m, out vec4 position, out quat rot)
		{
			var rot3 = (mat3)m;
			var o_rot = Orthonormalize(rot3);

			float sx = o_rot.m00 * rot3.m00 + o_rot.m10 * rot3.m10 + o_rot.m20 * rot3.m20;
			float sy = o_rot.m01 * rot3.m01 + o_rot.m11 * rot3.m11 + o_rot.m21 * rot3.m21;
			float sz = o_rot.m02 * rot3.m02 + o_rot.m12 * rot3.m12 + o_rot.m22 * rot3.m22;

			position.vec.X = m.m03;
			position.vec.Y = m.m13;
			position.vec.Z = m.m23;
			// W holds the mean of the three scales, which is exact only for uniform scale: scales
			// (1, 2, 3) are stored as 2. 0.33333334f is the float nearest to 1/3.
			position.vec.W = (sx + sy + sz) * 0.33333334f;

			rot = (quat)o_rot;
		}

		/// <summary>
		/// Decomposes a matrix into three components: position, rotation, and scale.
		/// </summary>
		public static void DecomposeTransform(in dmat4 m, out dvec3 position, out quat rot, out vec3 scale)
		{
			// The cast to mat3 drops to single precision, so rotation and scale come out as float,
			// while the position below keeps the double values.
			var rot3d = (mat3)m;
			var o_rot = Orthonormalize(rot3d);

			position.x = m.m03;
			position.y = m.m13;
			position.z = m.m23;

			rot = (quat)o_rot;

			scale.vec.X = o_rot.m00 * rot3d.m00 + o_rot.m10 * rot3d.m10 + o_rot.m20 * rot3d.m20;
			scale.vec.Y = o_rot.m01 * rot3d.m01 + o_rot.m11 * rot3d.m11 + o_rot.m21 * rot3d.m21;
			scale.vec.Z = o_rot.m02 * rot3d.m02 + o_rot.m12 * rot3d.m12 + o_rot.m22 * rot3d.m22;
		}

		/// <summary>
		/// Composes a rotation matrix. 
		/// </summary>
		/// <param name="r">XYZ rotation in Euler angles (in degrees)</param>
		public static mat4 ComposeRotationXYZ(in vec3 r)
		{
			var x = r.x;
			var y = r.y;
			var z = r.z;
			var rot = new quat(x, y, z);
			return new mat4(rot);
		}

		/// <summary>
		/// Composes a transformation matrix from two quaternions and scale.
		/// </summary>
		/// <param name="q0">Quaternion with axis and angle.</param>
		/// <param name="q1">Quaternion with pure vector in the direction of the axis and w=0.</param>
		/// <param name="scale">Scale vector.</param>
		public static mat4 ComposeTransform(in quat q0, in quat q1, in vec3 scale)
		{
			// Every term below carries the factor q0_q0_2, so the block built here is the usual
			// quaternion rotation matrix scaled by q0_q0_2 / 2, with each column then multiplied
			// by its scale component.
			float q0_q0 = Dot(q0, q0);
			float q0_q0_2 = Rcp(q0_q0) * 2.0f;

			float x = scale.x, y = scale.y, z = scale.z;
			float q00 = q0.x * q0_q0_2;
			float q01 = q0.y * q0_q0_2;
			float q02 = q0.z * q0_q0_2;
			float q03 = q0.w * q0_q0_2;

			float q00_2 = q0.x * q00;
			float q01_2 = q0.y * q01;
			float q02_2 = q0.z * q02;
			float q03_2 = q0.w * q03;

			float q00_q01 = q0.x * q01;
			float q00_q02 = q0.x * q02;
			float q00_q03 = q0.x * q03;
			float q01_q02 = q0.y * q02;
			float q01_q03 = q0.y * q03;
			float q02_q03 = q0.z * q03;

			mat4 m;
			// The squared terms carry the same doubled factor as the cross terms, so the diagonal
			// is halved to keep the w² + x² − y² − z² form in step with the off-diagonal 2(xy +
			// zw) form.
			m.m00 = (q03_2 + q00_2 - q01_2 - q02_2) * x * 0.5f;
			m.m10 = (q00_q01 + q02_q03) * x;
			m.m20 = (q00_q02 - q01_q03) * x;
			m.m30 = 0.0f;

			m.m01 = (q00_q01 - q02_q03) * y;
			m.m11 = (q03_2 + q01_2 - q00_2 - q02_2) * y * 0.5f;
			m.m21 = (q01_q02 + q00_q03) * y;
			m.m31 = 0.0f;

			m.m02 = (q00_q02 + q01_q03) * z;
			m.m12 = (q01_q02 - q00_q03) * z;
			m.m22 = (q03_2 + q02_2 - q00_2 - q01_2) * z * 0.5f;
			m.m32 = 0.0f;

			// The fourth column comes only from q1 and the scaled q0 terms; the scale argument
			// never enters it.
			m.m03 = q1.w * q00 + q1.x * q03 + q1.z * q01 - q1.y * q02;
			m.m13 = q1.w * q01 + q1.x * q02 + q1.y * q03 - q1.z * q00;
			m.m23 = q1.w * q02 + q1.y * q00 + q1.z * q03 - q1.x * q01;
			m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Composes a transformation matrix from position, rotation, and scale.
		/// </summary>
		/// <param name="position">Point vector.</param>
		/// <param name="rot">Quaternion.</param>
		/// <param name="scale">Scale vector</param>
		public static mat4 ComposeTransform(in vec3 position, in quat rot, in vec3 scale)
		{
			float sx = scale.x;
			float sy = scale.y;
			float sz = scale.z;

			float xx = rot.x + rot.x;
			float yy = rot.y + rot.y;
			float zz = rot.z + rot.z;

			float xx2 = rot.x * xx;
			float yy2 = rot.y * yy;
			float zz2 = rot.z * zz;

			float zx2 = rot.z * xx;
			float xy2 = rot.x * yy;
			float yz2 = rot.y * zz;

			float wx2 = rot.w * xx;
			float wy2 = rot.w * yy;
			float wz2 = rot.w * zz;

			mat4 m;
			// This is the unit-quaternion rotation matrix, and no length is divided out, so rot
			// must already be normalized. Multiplying column j by scale component j applies scale
			// before rotation.
			m.m00 = (1.0f - yy2 - zz2) * sx;
			m.m10 = (xy2 + wz2) * sx;
			m.m20 = (zx2 - wy2) * sx;
			m.m30 = 0.0f;

			m.m01 = (xy2 - wz2) * sy;
			m.m11 = (1.0f - xx2 - zz2) * sy;
			m.m21 = (yz2 + wx2) * sy;
			m.m31 = 0.0f;

			m.m02 = (zx2 + wy2) * sz;
			m.m12 = (yz2 - wx2) * sz;
			m.m22 = (1.0f - xx2 - yy2) * sz;
			m.m32 = 0.0f;

			m.m03 = position.x;
			m.m13 = position.y;
			m.m23 = position.z;
			m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Composes a transformation matrix from position+scale and rotation.
		/// </summary>
		/// <param name="position">Point vector.</param>
		/// <param name="rot">Quaternion.</param>
		public static mat4 ComposeTransform(in vec4 position, in quat rot)
		{
			// Every product carries position.w, so the rotation block is the unit-quaternion
			// matrix scaled uniformly by w. The diagonal starts from w instead of 1 for the same
			// reason, so this inverts the vec4 DecomposeTransform only for uniform scale.
			float rx2 = (rot.x + rot.x) * position.w;
			float ry2 = (rot.y + rot.y) * position.w;
			float rz2 = (rot.z + rot.z) * position.w;

			float xx2 = rot.x * rx2;
			float yy2 = rot.y * ry2;
			float zz2 = rot.z * rz2;

			float zx2 = rot.z * rx2;
			float xy2 = rot.x * ry2;
			float yz2 = rot.y * rz2;
			float wx2 = rot.w * rx2;
			float wy2 = rot.w * ry2;
			float wz2 = rot.w * rz2;

			mat4 m;
			m.m00 = position.w - yy2 - zz2;
			m.m10 = xy2 + wz2;
			m.m20 = zx2 - wy2;
			m.m30 = 0.0f;

			m.m01 = xy2 - wz2;
			m.m11 = position.w - xx2 - zz2;
			m.m21 = yz2 + wx2;
			m.m31 = 0.0f;

			m.m02 = zx2 + wy2;
			m.m12 = yz2 - wx2;
			m.m22 = position.w - xx2 - yy2;
			m.m32 = 0.0f;

			m.m03 = position.x;
			m.m13 = position.y;
			m.m23 = position.z;
			m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Composes a transformation matrix from position, rotation, and scale.
		/// </summary>
		/// <param name="position">Point vector.</param>
		/// <param name="rot">Quaternion.</param>
		/// <param name="scale">Scale vector.</param>
		public static dmat4 ComposeTransform(in dvec3 position, in quat rot, in vec3 scale)
		{
			// The rotation block is computed in float from the float quaternion and scale; only
			// the position column keeps double precision.
			float sx = scale.x;
			float sy = scale.y;
			float sz = scale.z;

			float xx = rot.x + rot.x;
			float yy = rot.y + rot.y;
			float zz = rot.z + rot.z;

			float xx2 = rot.x * xx;
			float yy2 = rot.y * yy;
			float zz2 = rot.z * zz;

			float zx2 = rot.z * xx;
			float xy2 = rot.x * yy;
			float yz2 = rot.y * zz;

			float wx2 = rot.w * xx;
			float wy2 = rot.w * yy;
			float wz2 = rot.w * zz;

			dmat4 m;
			m.m00 = (1.0f - yy2 - zz2) * sx;
			m.m10 = (xy2 + wz2) * sx;
			m.m20 = (zx2 - wy2) * sx;

			m.m01 = (xy2 - wz2) * sy;
			m.m11 = (1.0f - xx2 - zz2) * sy;
			m.m21 = (yz2 + wx2) * sy;

			m.m02 = (zx2 + wy2) * sz;
			m.m12 = (yz2 - wx2) * sz;
			m.m22 = (1.0f - xx2 - yy2) * sz;

			m.m03 = position.x;
			m.m13 = position.y;
			m.m23 = position.z;
			return m;
		}

		/// <summary>
		/// Returns a random uint.
		/// </summary>
		public static uint RandUInt() => Random.Get().UInt();

		/// <summary>
		/// Returns a random int.
		/// </summary>
		public static int RandInt() => Random.Get().Int();

		/// <summary>
		/// Returns a random ulong.
		/// </summary>
		public static ulong RandULong() => Random.Get().ULong();

		/// <summary>
		/// Returns a random long.
		/// </summary>
		public static long RandLong() => Random.Get().Long();

		/// <summary>
		/// Returns a random float.
		/// </summary>
		public static float RandFloat() => Random.Get().Float();

		/// <summary>
		/// Returns a random double.
		/// </summary>
		public static double RandDouble() => Random.Get().Double();

		/// <summary>
		/// Returns a random int located in the specified interval.
		/// </summary>
		public static float RandInt(in int from, in int to) => Random.Get().Int(from, to);

		/// <summary>
		/// Returns a random float located in the specified interval.
		/// </summary>
		public static float RandFloat(in float from, in float to) => Random.Get().Float(from, to);

		/// <summary>
		/// Returns a random double located in the specified interval.
		/// </summary>
		public static double RandDouble(in double from, in double to) => Random.Get().Double(from, to);

		/// <summary>
		/// Returns a random vec2 located in the specified interval.
		/// </summary>
		public static vec2 RandVec2(in vec2 from, in vec2 to) => Random.Get().Vec2(from, to);

		/// <summary>
		/// Returns a random vec3 located in the specified interval.
		/// </summary>
		public static vec3 RandVec3(in vec3 from, in vec3 to) => Random.Get().Vec3(from, to);

		/// <summary>
		/// Returns a random vec4 located in the specified interval.
		/// </summary>
		public static vec4 RandVec4(in vec4 from, in vec4 to) => Random.Get().Vec4(from, to);

		/// <summary>
		/// Returns a random float located in the [0, 1] interval.
		/// </summary>
		public static float RandFixedFloat() => Random.Get().Float(0f, 1f);

		/// <summary>
		/// Returns a random double located in the [0, 1] interval.
		/// </summary>
		public static double RandFixedDouble() => Random.Get().Double(0d, 1d);

		/// <summary>
		/// Returns a random color (with random vec4 components located in the [0, 1] interval.).
		/// </summary>
		public static vec4 RandColor() => Random.Get().Color();

		/// <summary>
		/// Returns a random direction vector.
		/// </summary>
		public static vec3 RandDirection() => Random.Get().Direction();

		/// <summary>
		/// Rotates the bits of value left by positions, and a positions of 33 acts as 1. For
		/// 0x80000001 and 1 the result is 3. With positions 0, C# masks the shift by 32 down to 0,
		/// so the value is ORed with itself and returned unchanged.
		/// </summary>
		public static int ShiftAndWrap(int value, int positions)
		{
			// Normalize shift amount to ensure it is between 0 and 31 bits.
			positions &= 31;

			// The BitConverter round trip reinterprets the int bits as uint, so negative values
			// shift without sign extension.
			uint uvalue = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);

			// Calculate the number of bits that wrap around from right to left.
			uint overflowBits = uvalue >> (32 - positions);

			// Shift value left by the specified number of positions and then OR with overflow bits.
			// This operation effectively handles the rotation of bits.
			return BitConverter.ToInt32(BitConverter.GetBytes((uvalue << positions) | overflowBits), 0);
		}

		/// <summary>
		/// Element i is rotated by 2 * i bits before the XOR, so order matters: (a, b) and (b, a)
		/// usually hash differently. The rotation repeats every 16 elements because 32 bits wrap.
		/// An empty list gives 0, and a null reference element throws when GetHashCode is called on
		/// it.
		/// </summary>
		public static int GetHashCode<T>(params T[] list)
		{
			int hash = 0;
			for (int i = 0; i < list.Length; ++i)
				hash = ShiftAndWrap(list[i].GetHashCode(), 2 * i) ^ hash;
			return hash;
		}

		/// <summary>
		/// Returns orthogonal basis with tangent, binormal, and the given vector.
		/// </summary>
		/// <param name="v">Input vector.</param>
		/// <param name="tangent">Tangent.</param>
		/// <param name="binormal">Binormal.</param>
		public static void OrthoBasis(
			in vec3 v,
			out vec3 tangent,
			out vec3 binormal)
		{
			// Branch on a dominant Z so the tangent is never built from two near-zero components.
			// For a unit v with |z| ≤ 0.7, x² + y² is at least 0.51.
			if (Abs(v.z) > 0.7f)
			{
				var sqr_len = v.y * v.y + v.z * v.z;
				var len_rsqrt = Rsqrt(sqr_len);

				// (0, -z, y) is perpendicular to v, since its dot with (x, y, z) is -zy + yz = 0.
				tangent.vec.X = 0;
				tangent.vec.Y = -v.z * len_rsqrt;
				tangent.vec.Z = v.y * len_rsqrt;

				binormal.vec.X = sqr_len * len_rsqrt;
				binormal.vec.Y = -v.x * tangent.z;
				binormal.vec.Z = v.x * tangent.y;
			}
			else
			{
				var sqr_len = v.x * v.x + v.y * v.y;
				float len_rsqrt = Rsqrt(sqr_len);

				// (-y, x, 0) is perpendicular to v for the same reason.
				tangent.vec.X = -v.y * len_rsqrt;
				tangent.vec.Y = v.x * len_rsqrt;
				tangent.vec.Z = 0;

				binormal.vec.X = -v.z * tangent.y;
				binormal.vec.Y = v.z * tangent.x;
				binormal.vec.Z = sqr_len * len_rsqrt;
			}
		}

		/// <summary>
		/// Returns orthogonal basis of the given vector.
		/// </summary>
		/// <param name="v">Input vector.</param>
		/// <param name="tangent"></param>
		/// <param name="binormal"></param>
		public static void OrthoBasis(in dvec3 v, out dvec3 tangent, out dvec3 binormal)
		{
			// Same construction and threshold as the float overload, in double precision.
			if (Abs(v.z) > 0.7)
			{
				double len = v.y * v.y + v.z * v.z;
				double len_rsqrt = Rsqrt(len);
				tangent.x = 0.0;
				tangent.y = -v.z * len_rsqrt;
				tangent.z = v.y * len_rsqrt;
				binormal.x = len * len_rsqrt;
				binormal.y = -v.x * tangent.z;
				binormal.z = v.x * tangent.y;
			}
			else
			{
				double len = v.x * v.x + v.y * v.y;
				var len_rsqrt = Rsqrt(len);
				tangent.x = -v.y * len_rsqrt;
				tangent.y = v.x * len_rsqrt;
				tangent.z = 0.0;
				binormal.x = -v.z * tangent.y;
				binormal.y = v.z * tangent.x;
				binormal.z = len * len_rsqrt;
			}
		}


		/// <summary>
		/// Returns normalized rotation quaternion {tangent, binormal , normal, t.w} 
		/// </summary>
		/// <param name="n">Normal vec3.</param>
		/// <param name="t">Normalized tangent vec4.</param>
		public static quat OrthoTangent(in vec4 t, in vec3 n)
		{
			var normal = new vec3(n);
			normal.Normalize();

			vec3 binormal, tangent;
			quat q;

			// The sign of t.w gives the handedness of the tangent frame.
			bool right = t.w > 0.0f;

			if (right)
			{
				binormal = Cross3(normal, t);
				tangent = Cross(binormal, normal);
			}
			else
			{
				// Both branches end with the tangent equal to t minus its normal part and binormal
				// = normal × tangent. The frame handed to quat is therefore right-handed in either
				// case, and handedness survives only in the sign applied at the end.
				binormal = Cross3(t, normal);
				tangent = Cross(normal, binormal);
				binormal = Cross(normal, tangent);
			}

			binormal.Normalize();
			tangent.Normalize();

			q = new quat(tangent, binormal, normal);

			// Approximation results in w < 0.
			if (q.w < 0.0f)
			{
				// q and -q are the same rotation, so forcing w ≥ 0 leaves the sign of w free to
				// encode handedness.
				q = -q;
			}

			// Preserve from quaternion and RGBA mismatch.
			if (q.w < 0.001f)
			{
				// w is held at 0.001 or more so the sign flip below always changes it; a w of zero
				// could not carry handedness.
				q.w = 0.001f;
			}

			// Left-handed input ends with a negative w, for example -0.001 after the clamp above.
			if (t.w <= 0.0f)
			{
				q = -q;
			}

			return q;
		}

		/// <summary>
		/// Returns normalized quaternion of the given tangent, binormal, and normal.
		/// </summary>
		/// <param name="t">Tangent.</param>
		/// <param name="b">Binormal.</param>
		/// <param name="n">Normal.</param>
		public static quat OrthoTangent(in vec3 t, in vec3 b, in vec3 n)
		{
			var normal = new vec3(n);
			normal.Normalize();

			vec3 binormal, tangent;


			vec3 tb = Cross(t, b);
			// Handedness is positive when t × b points to the same side as the normal.
			float handedness = Dot(normal, tb);
			bool right = handedness > 0.0f;

			if (right)
			{
				binormal = Cross(normal, t);
				tangent = Cross(binormal, normal);
			}
			else
			{
				binormal = Cross(t, normal);
				tangent = Cross(normal, binormal);
				binormal = Cross(normal, tangent);
			}

			binormal.Normalize();
			tangent.Normalize();

			quat q = new quat(tangent, binormal, normal);

			// Approximation results in w < 0.
			if (q.w < 0.0f)
			{
				q = -q;
			}

			// Preserve from quaternion and RGBA mismatch.
			if (q.w < 0.001f)
			{
				q.w = 0.001f;
			}

			// Same encoding as the vec4 overload: a negative w marks a left-handed frame.
			if (handedness <= 0.0f)
			{
				q = -q;
			}

			return q;
		}

		/// <summary>
		/// Returns the unit normal of a triangle, on the side from which v0, v1, v2 run counter-clockwise.
		/// </summary>
		public static vec3 TriangleNormal(in vec3 v0, in vec3 v1, in vec3 v2) => Normalize(Cross(v1 - v0, v2 - v0));

		/// <summary>
		/// Returns orthogonal tangent.
		/// </summary>
		public static vec4 TriangleTangent(in vec3 v0, in vec3 v1, in vec3 v2)
		{
			vec3 normal = TriangleNormal(v0, v1, v2);

			// calculate orthogonal basis
			OrthoBasis(normal, out var tangent, out var _);
			// w is always +1, so this tangent is always reported as right-handed. It comes from
			// the face normal alone, not from texture coordinates.
			float direction = 1.0f;

			return new vec4(tangent, direction);
		}
	}
}
