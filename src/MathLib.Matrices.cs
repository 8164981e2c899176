#pragma warning disable 0108 // member hides inherited member

#pragma warning disable IDE1006 // Name styles
#pragma warning disable IDE0034 // Simplify 'default' expression
#pragma warning disable IDE0032 // Use auto property

namespace Dravorix
{
	/// <summary>
	/// Library of common math functions including optimized math for SIMD processors.
	/// </summary>
	
	public static partial class MathLib
	{
		/// <summary>
		/// Determines the product of two transformation matrixes.
		/// If _m0 transformation matrix transforms _m1, the result of this operation is
		/// the transformation of the reference system of _m1.
		/// The argument (0,0,0,1) must be skipped when passing in.
		/// </summary>
		/// <param name="m0">Transformation matrix to be transformed.</param>
		/// <param name="m1">Transformation matrix to transform.</param>
		/// <returns>Product of the transformation.</returns>
		public static mat4 Mul4(in mat4 m0, in mat4 m1)
		{
			// Composes two affine transforms. The bottom row of both inputs is never read, so each
			// is treated as if it were (0,0,0,1).
			mat4 r;
			// Each element of the upper 3x3 is row i of m0's 3x3 dotted with column j of m1's 3x3.
			// m1's translation plays no part in the rotation and scale.
			r.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10 + m0.m02 * m1.m20;
			r.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10 + m0.m12 * m1.m20;
			r.m20 = m0.m20 * m1.m00 + m0.m21 * m1.m10 + m0.m22 * m1.m20;
			// The bottom row is written as (0,0,0,1) whatever the inputs hold, so a projective row
			// in either argument is dropped.
			r.m30 = 0.0f;
			r.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11 + m0.m02 * m1.m21;
			r.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11 + m0.m12 * m1.m21;
			r.m21 = m0.m20 * m1.m01 + m0.m21 * m1.m11 + m0.m22 * m1.m21;
			r.m31 = 0.0f;
			r.m02 = m0.m00 * m1.m02 + m0.m01 * m1.m12 + m0.m02 * m1.m22;
			r.m12 = m0.m10 * m1.m02 + m0.m11 * m1.m12 + m0.m12 * m1.m22;
			r.m22 = m0.m20 * m1.m02 + m0.m21 * m1.m12 + m0.m22 * m1.m22;
			r.m32 = 0.0f;
			// The new translation is m1's translation carried through m0's 3x3, plus m0's own
			// translation. For example, m0 with identity 3x3 and translation (1,2,3), and m1 with
			// translation (4,0,0), give (5,2,3).
			r.m03 = m0.m00 * m1.m03 + m0.m01 * m1.m13 + m0.m02 * m1.m23 + m0.m03;
			r.m13 = m0.m10 * m1.m03 + m0.m11 * m1.m13 + m0.m12 * m1.m23 + m0.m13;
			r.m23 = m0.m20 * m1.m03 + m0.m21 * m1.m13 + m0.m22 * m1.m23 + m0.m23;
			r.m33 = 1.0f;
			return r;
		}

		/// <summary>
		/// Determines the product of two transformation matrixes.
		/// If _m0 transformation matrix transforms _m1, the result of this operation is
		/// the transformation of the reference system of _m1.
		/// The argument (0,0,0,1) must be skipped when passing in.
		/// </summary>
		/// <param name="m0">Transformation matrix to be transformed.</param>
		/// <param name="m1">Transformation matrix to transform.</param>
		/// <returns>Product of the transformation.</returns>
		public static dmat4 Mul4(in dmat4 m0, in dmat4 m1)
		{
			return Mul(m0, m1);
		}

		/// <summary>
		/// Translates the transformation matrix by the specified vector given in its local space.
		/// </summary>
		/// <param name="m">Source transformation matrix.</param>
		/// <param name="v">Translation vector.</param>
		/// <returns>Transformation matrix with the new translation set.</returns>
		public static mat4 Mult(in mat4 m, in vec3 v)
		{
			mat4 r;
			r.m00 = m.m00;
			r.m01 = m.m01;
			r.m02 = m.m02;
			r.m10 = m.m10;
			r.m11 = m.m11;
			r.m12 = m.m12;
			r.m20 = m.m20;
			r.m21 = m.m21;
			r.m22 = m.m22;
			// The 3x3 and the bottom row are copied unchanged. Only the translation column moves.
			r.m30 = m.m30;
			r.m31 = m.m31;
			r.m32 = m.m32;
			// v is treated as a point in m's local frame and carried through m, so the offset is
			// scaled and rotated by m. For example, m scaling x by 2 with zero translation and v =
			// (1,0,0) gives translation (2,0,0).
			r.m03 = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03;
			r.m13 = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13;
			r.m23 = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23;
			r.m33 = m.m33;
			return r;
		}

		/// <summary>
		/// Translates the transformation matrix by the specified vector given in its local space.
		/// </summary>
		/// <param name="m">Source transformation matrix.</param>
		/// <param name="v">Translation vector.</param>
		/// <returns>Transformation matrix with the new translation set.</returns>
		public static dmat4 Mult(in dmat4 m, in dvec3 v)
		{
			dmat4 r;
			r.m00 = m.m00;
			r.m01 = m.m01;
			r.m02 = m.m02;
			r.m10 = m.m10;
			r.m11 = m.m11;
			r.m12 = m.m12;
			r.m20 = m.m20;
			r.m21 = m.m21;
			r.m22 = m.m22;
			// Only these twelve fields are assigned before r is returned, so dmat4 carries just
			// the upper three rows and there is no bottom row to copy.
			r.m03 = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03;
			r.m13 = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13;
			r.m23 = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23;
			return r;
		}

		/// <summary>
		/// Divides quaternion.
		/// </summary>
		/// <param name="q">Source quaternion.</param>
		/// <param name="v">The value the quaternion is divided by.</param>
		/// <returns>The estimated quotient.</returns>
		public static quat Div(in quat q, float v)
		{
			quat r;
			// A zero v gives infinite or NaN components under float division.
			r.x = q.x / v;
			r.y = q.y / v;
			r.z = q.z / v;
			r.w = q.w / v;
			return r;
		}

		/// <summary>
		/// Divides quaternion by another.
		/// </summary>
		/// <param name="q0">Quaternion dividend.</param>
		/// <param name="q1">Quaternion divisor.</param>
		/// <returns>The estimated quaternion quotient.</returns>
		public static quat Div(in quat q0, in quat q1)
		{
			quat q = q0;
			// Inverse normalizes before conjugating, so the divisor's length does not affect the
			// result. Only its direction does.
			quat q_inv = Inverse(q1);
			return Mul(q, q_inv);
		}

		/// <summary>
		/// Divides one vector by another component by component.
		/// </summary>
		/// <param name="v0">Vector dividend.</param>
		/// <param name="v1">Vector divisor.</param>
		/// <returns>The estimated vector quotient.</returns>
		public static System.Numerics.Vector2 Div(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1)
		{
			// Component-wise float division, so a zero divisor component yields infinity, or NaN
			// when the dividend component is also zero.
			return v0 / v1;
		}

		/// <summary>
		/// Divides one vector by another component by component.
		/// </summary>
		/// <param name="v0">Vector dividend.</param>
		/// <param name="v1">Vector divisor.</param>
		/// <returns>The estimated vector quotient.</returns>
		public static System.Numerics.Vector3 Div(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1)
		{
			return v0 / v1;
		}

		/// <summary>
		/// Divides one vector by another component by component.
		/// </summary>
		/// <param name="v0">Vector dividend.</param>
		/// <param name="v1">Vector divisor.</param>
		/// <returns>The estimated vector quotient.</returns>
		public static System.Numerics.Vector4 Div(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1)
		{
			return v0 / v1;
		}

		/// <summary>
		/// Adds one matrix to another component by component.
		/// </summary>
		/// <param name="m0">First matrix.</param>
		/// <param name="m1">Second matrix.</param>
		/// <returns>The estimated matrix sum.</returns>
		public static mat2 Add(in mat2 m0, in mat2 m1)
		{
			mat2 r;
			r.m00 = m0.m00 + m1.m00;
			r.m01 = m0.m01 + m1.m01;
			r.m10 = m0.m10 + m1.m10;
			r.m11 = m0.m11 + m1.m11;
			return r;
		}
		/// <summary>
		/// Adds one matrix to another component by component.
		/// </summary>
		/// <param name="m0">First matrix.</param>
		/// <param name="m1">Second matrix.</param>
		/// <returns>The estimated matrix sum.</returns>
		public static mat3 Add(in mat3 m0, in mat3 m1)
		{
			mat3 r;
			r.m00 = m0.m00 + m1.m00;
			r.m01 = m0.m01 + m1.m01;
			r.m02 = m0.m02 + m1.m02;
			r.m10 = m0.m10 + m1.m10;
			r.m11 = m0.m11 + m1.m11;
			r.m12 = m0.m12 + m1.m12;
			r.m20 = m0.m20 + m1.m20;
			r.m21 = m0.m21 + m1.m21;
			r.m22 = m0.m22 + m1.m22;
			return r;
		}

		/// <summary>
		/// Adds one matrix to another component by component.
		/// </summary>
		/// <param name="m0">First matrix.</param>
		/// <param name="m1">Second matrix.</param>
		/// <returns>The estimated matrix sum.</returns>
		public static mat4 Add(in mat4 m0, in mat4 m1)
		{
			mat4 r;
			r.m00 = m0.m00 + m1.m00;
			r.m01 = m0.m01 + m1.m01;
			r.m02 = m0.m02 + m1.m02;
			r.m03 = m0.m03 + m1.m03;
			r.m10 = m0.m10 + m1.m10;
			r.m11 = m0.m11 + m1.m11;
			r.m12 = m0.m12 + m1.m12;
			r.m13 = m0.m13 + m1.m13;
			r.m20 = m0.m20 + m1.m20;
			r.m21 = m0.m21 + m1.m21;
			r.m22 = m0.m22 + m1.m22;
			r.m23 = m0.m23 + m1.m23;
			// The bottom row is summed too, so adding two affine matrices gives m33 = 2. The
			// result is no longer a plain affine transform.
			r.m30 = m0.m30 + m1.m30;
			r.m31 = m0.m31 + m1.m31;
			r.m32 = m0.m32 + m1.m32;
			r.m33 = m0.m33 + m1.m33;
			return r;
		}

		/// <summary>
		/// Adds one matrix to another component by component.
		/// </summary>
		/// <param name="m0">First matrix.</param>
		/// <param name="m1">Second matrix.</param>
		/// <returns>The estimated matrix sum.</returns>
		public static dmat4 Add(in dmat4 m0, in dmat4 m1)
		{
			dmat4 r;
			r.m00 = m0.m00 + m1.m00;
			r.m01 = m0.m01 + m1.m01;
			r.m02 = m0.m02 + m1.m02;
			r.m03 = m0.m03 + m1.m03;
			r.m10 = m0.m10 + m1.m10;
			r.m11 = m0.m11 + m1.m11;
			r.m12 = m0.m12 + m1.m12;
			r.m13 = m0.m13 + m1.m13;
			r.m20 = m0.m20 + m1.m20;
			r.m21 = m0.m21 + m1.m21;
			r.m22 = m0.m22 + m1.m22;
			r.m23 = m0.m23 + m1.m23;
			return r;
		}

		/// <summary>
		/// Adds one quaternion to another.
		/// </summary>
		/// <param name="q0">First quaternion.</param>
		/// <param name="q1">Second quaternion.</param>
		/// <returns>The estimated quaternion.</returns>
		public static quat Add(in quat q0, in quat q1)
		{
			quat r;
			r.x = q0.x + q1.x;
			r.y = q0.y + q1.y;
			r.z = q0.z + q1.z;
			r.w = q0.w + q1.w;
			return r;
		}
		
		/// <summary>
		/// Adds one vector to another component by component.
		/// </summary>
		/// <param name="v0">First vector.</param>
		/// <param name="v1">Second vector.</param>
		/// <returns>The estimated vector sum.</returns>
		public static System.Numerics.Vector2 Add(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1)
		{
			return v0 + v1;
		}
		/// <summary>
		/// Adds one vector to another component by component.
		/// </summary>
		/// <param name="v0">First vector.</param>
		/// <param name="v1">Second vector.</param>
		/// <returns>The estimated vector sum.</returns>
		public static System.Numerics.Vector3 Add(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1)
		{
			return v0 + v1;
		}

		/// <summary>
		/// Adds one vector to another component by component.
		/// </summary>
		/// <param name="v0">First vector.</param>
		/// <param name="v1">Second vector.</param>
		/// <returns>The estimated vector sum.</returns>
		public static System.Numerics.Vector4 Add(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1)
		{
			return v0 + v1;
		}

		/// <summary>
		/// Subtracts one matrix from another component by component.
		/// </summary>
		/// <param name="m0">Decrement matrix.</param>
		/// <param name="m1">Subtrahend matrix.</param>
		/// <returns>The estimated matrix difference.</returns>
		public static mat2 Sub(in mat2 m0, in mat2 m1)
		{
			mat2 r;
			r.m00 = m0.m00 - m1.m00;
			r.m01 = m0.m01 - m1.m01;
			r.m10 = m0.m10 - m1.m10;
			r.m11 = m0.m11 - m1.m11;
			return r;
		}

		/// <summary>
		/// Subtracts one matrix from another component by component.
		/// </summary>
		/// <param name="m0">Decrement matrix.</param>
		/// <param name="m1">Subtrahend matrix.</param>
		/// <returns>The estimated matrix difference.</returns>
		public static mat3 Sub(in mat3 m0, in mat3 m1)
		{
			mat3 r;
			r.m00 = m0.m00 - m1.m00;
			r.m01 = m0.m01 - m1.m01;
			r.m02 = m0.m02 - m1.m02;
			r.m10 = m0.m10 - m1.m10;
			r.m11 = m0.m11 - m1.m11;
			r.m12 = m0.m12 - m1.m12;
			r.m20 = m0.m20 - m1.m20;
			r.m21 = m0.m21 - m1.m21;
			r.m22 = m0.m22 - m1.m22;
			return r;
		}

		/// <summary>
		/// Subtracts one matrix from another component by component.
		/// </summary>
		/// <param name="m0">Decrement matrix.</param>
		/// <param name="m1">Subtrahend matrix.</param>
		/// <returns>The estimated matrix difference.</returns>
		public static mat4 Sub(in mat4 m0, in mat4 m1)
		{
			mat4 r;
			r.m00 = m0.m00 - m1.m00;
			r.m01 = m0.m01 - m1.m01;
			r.m02 = m0.m02 - m1.m02;
			r.m03 = m0.m03 - m1.m03;
			r.m10 = m0.m10 - m1.m10;
			r.m11 = m0.m11 - m1.m11;
			r.m12 = m0.m12 - m1.m12;
			r.m13 = m0.m13 - m1.m13;
			r.m20 = m0.m20 - m1.m20;
			r.m21 = m0.m21 - m1.m21;
			r.m22 = m0.m22 - m1.m22;
			r.m23 = m0.m23 - m1.m23;
			// The bottom row is subtracted too, so the difference of two affine matrices has m33 =
			// 0.
			r.m30 = m0.m30 - m1.m30;
			r.m31 = m0.m31 - m1.m31;
			r.m32 = m0.m32 - m1.m32;
			r.m33 = m0.m33 - m1.m33;
			return r;
		}

		/// <summary>
		/// Subtracts one matrix from another component by component.
		/// </summary>
		/// <param name="m0">Decrement matrix.</param>
		/// <param name="m1">Subtrahend matrix.</param>
		/// <returns>The estimated matrix difference.</returns>
		public static dmat4 Sub(in dmat4 m0, in dmat4 m1)
		{
			dmat4 r;
			r.m00 = m0.m00 - m1.m00;
			r.m01 = m0.m01 - m1.m01;
			r.m02 = m0.m02 - m1.m02;
			r.m03 = m0.m03 - m1.m03;
			r.m10 = m0.m10 - m1.m10;
			r.m11 = m0.m11 - m1.m11;
			r.m12 = m0.m12 - m1.m12;
			r.m13 = m0.m13 - m1.m13;
			r.m20 = m0.m20 - m1.m20;
			r.m21 = m0.m21 - m1.m21;
			r.m22 = m0.m22 - m1.m22;
			r.m23 = m0.m23 - m1.m23;
			return r;
		}

		/// <summary>
		/// Subtracts one quaternion from another.
		/// </summary>
		/// <param name="q0">First quaternion.</param>
		/// <param name="q1">Second quaternion.</param>
		/// <returns>The estimated quaternion.</returns>
		public static quat Sub(in quat q0, in quat q1)
		{
			quat r;
			r.x = q0.x - q1.x;
			r.y = q0.y - q1.y;
			r.z = q0.z - q1.z;
			r.w = q0.w - q1.w;
			return r;
		}

		/// <summary>
		/// Subtracts one vector from another component by component.
		/// </summary>
		/// <param name="v0">First vector.</param>
		/// <param name="v1">Second vector.</param>
		/// <returns>The estimated vector difference</returns>
		public static System.Numerics.Vector2 Sub(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1)
		{
			return v0 - v1;
		}

		/// <summary>
		/// Subtracts one vector from another component by component.
		/// </summary>
		/// <param name="v0">First vector.</param>
		/// <param name="v1">Second vector.</param>
		/// <returns>The estimated vector difference.</returns>
		public static System.Numerics.Vector3 Sub(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1)
		{
			return v0 - v1;
		}

		/// <summary>
		/// Subtracts one vector from another component by component.
		/// </summary>
		/// <param name="v0">First vector.</param>
		/// <param name="v1">Second vector.</param>
		/// <returns>The estimated vector difference.</returns>
		public static System.Numerics.Vector4 Sub(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1)
		{
			return v0 - v1;
		}

		/// <summary>
		/// Multiplies a quaternion by value and adds another quaternion to the product.
		/// </summary>
		/// <param name="q0">Quaternion to be multiplied.</param>
		/// <param name="v">Value to multiply the quaternion by.</param>
		/// <param name="q1">Quaternion to be added to the product.</param>
		/// <returns>Result of multiplying and adding operations.</returns>
		public static quat Mad(in quat q0, float v, in quat q1)
		{
			quat r;
			r.x = q0.x * v + q1.x;
			r.y = q0.y * v + q1.y;
			r.z = q0.z * v + q1.z;
			r.w = q0.w * v + q1.w;
			return r;
		}

		/// <summary>
		/// Projects a 3-component vector using the given 4x4 projection matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <param name="v">Vector to be projected.</param>
		/// <returns>Projection of the vector.</returns>
		public static vec3 Proj(in mat4 m, in vec3 v)
		{
			vec3 p = default;
			float x = v.x;
			float y = v.y;
			float z = v.z;
			// invW first holds the homogeneous w of the transformed point, with v's w taken as 1.
			// It becomes its reciprocal only on the next line.
			float invW = m.m30 * x + m.m31 * y + m.m32 * z + m.m33;
			invW = Rcp(invW);
			// Perspective divide. With m32 = -1 and m33 = 0, a point at z = -2 gets w = 2, and
			// every component is halved.
			p.vec.X = (m.m00 * x + m.m01 * y + m.m02 * z + m.m03) * invW;
			p.vec.Y = (m.m10 * x + m.m11 * y + m.m12 * z + m.m13) * invW;
			p.vec.Z = (m.m20 * x + m.m21 * y + m.m22 * z + m.m23) * invW;
			return p;
		}

		/// <summary>
		/// Projects a 4-component vector using the given 4x4 projection matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <param name="v">Vector to be projected.</param>
		/// <returns>Projection of the vector.</returns>
		public static vec4 Proj(in mat4 m, in vec4 v)
		{
			vec4 p = default;
			float x = v.x;
			float y = v.y;
			float z = v.z;
			float w = v.w;
			float invW = m.m30 * x + m.m31 * y + m.m32 * z + m.m33 * w;
			invW = Rcp(invW);
			p.vec.X = (m.m00 * x + m.m01 * y + m.m02 * z + m.m03 * w) * invW;
			p.vec.Y = (m.m10 * x + m.m11 * y + m.m12 * z + m.m13 * w) * invW;
			p.vec.Z = (m.m20 * x + m.m21 * y + m.m22 * z + m.m23 * w) * invW;
			// W is set to 1 because the divide has already been applied to X, Y and Z.
			p.vec.W = 1.0f;
			return p;
		}

		/// <summary>
		/// Projects a 3-component vector using the given 4x4 projection matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <param name="v">Vector to be projected.</param>
		/// <returns>Projection of the vector.</returns>
		public static dvec3 Proj(in mat4 m, in dvec3 v)
		{
			double x = v.x;
			double y = v.y;
			double z = v.z;
			// The float matrix elements are widened to double, so the arithmetic runs in double
			// precision.
			double invW = m.m30 * x + m.m31 * y + m.m32 * z + m.m33;
			invW = Rcp(invW);
			dvec3 p;
			p.x = (m.m00 * x + m.m01 * y + m.m02 * z + m.m03) * invW;
			p.y = (m.m10 * x + m.m11 * y + m.m12 * z + m.m13) * invW;
			p.z = (m.m20 * x + m.m21 * y + m.m22 * z + m.m23) * invW;
			return p;
		}

		/// <summary>
		/// Projects a 4-component vector using the given 4x4 projection matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <param name="v">Vector to be projected.</param>
		/// <returns>Projection of the vector.</returns>
		public static dvec4 Proj(in mat4 m, in dvec4 v)
		{
			double x = v.x;
			double y = v.y;
			double z = v.z;
			double w = v.w;
			double invW = m.m30 * x + m.m31 * y + m.m32 * z + m.m33 * w;
			invW = Rcp(invW);
			dvec4 p;
			p.x = (m.m00 * x + m.m01 * y + m.m02 * z + m.m03 * w) * invW;
			p.y = (m.m10 * x + m.m11 * y + m.m12 * z + m.m13 * w) * invW;
			p.z = (m.m20 * x + m.m21 * y + m.m22 * z + m.m23 * w) * invW;
			p.w = 1.0;
			return p;
		}

		/// <summary>
		/// Creates a 4x4 orthographic projection matrix.
		/// </summary>
		/// <param name="l">Coordinates for the left vertical clipping plane.</param>
		/// <param name="r">Coordinates for the right vertical clipping plane.</param>
		/// <param name="b">Coordinates for the bottom horizontal clipping plane.</param>
		/// <param name="t">Coordinates for the top horizontal clipping plane.</param>
		/// <param name="n">Distance to the nearer depth clipping plane. (Negative if the plane is to be behind the viewer.)</param>
		/// <param name="f">Distance to the farther depth clipping plane. (Negative if the plane is to be behind the viewer.)</param>
		/// <returns>Orthographic projection matrix.</returns>
		public static mat4 Ortho(float l, float r, float b, float t, float n, float f)
		{
			mat4 m;
			// Equal bounds on any axis divide by zero.
			float rl = r - l;
			float tb = t - b;
			float fn = f - n;
			// Maps [l, r] onto [-1, 1]. For example, l = -2 and r = 2 give m00 = 0.5 and m03 = 0,
			// so x = 2 maps to 1.
			m.m00 = 2.0f / rl;
			m.m01 = 0.0f;
			m.m02 = 0.0f;
			m.m03 = -(r + l) / rl;
			m.m10 = 0.0f;
			m.m11 = 2.0f / tb;
			m.m12 = 0.0f;
			m.m13 = -(t + b) / tb;
			m.m20 = 0.0f;
			m.m21 = 0.0f;
			// Maps z = -n to -1 and z = -f to +1, so the view looks down negative z. For example,
			// n = 1 and f = 3 give m22 = -1 and m23 = -2.
			m.m22 = -2.0f / fn;
			m.m23 = -(f + n) / fn;
			m.m30 = 0.0f;
			m.m31 = 0.0f;
			m.m32 = 0.0f;
			m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Creates a 4x4 perspective projection matrix.
		/// </summary>
		/// <param name="l">Coordinates for the left vertical clipping plane.</param>
		/// <param name="r">Coordinates for the right vertical clipping plane.</param>
		/// <param name="b">Coordinates for the bottom horizontal clipping plane.</param>
		/// <param name="t">Coordinates for the top horizontal clipping plane.</param>
		/// <param name="n">Distance to the nearer depth clipping plane. (Negative if the plane is to be behind the viewer.)</param>
		/// <param name="f">Distance to the farther depth clipping plane. (Negative if the plane is to be behind the viewer.)</param>
		/// <returns>Perspective projection matrix.</returns>
		public static mat4 Frustum(float l, float r, float b, float t, float n, float f)
		{
			mat4 m;
			float rl = r - l;
			float tb = t - b;
			float fn = f - n;
			// The m02 and m12 terms are nonzero only for an off-center frustum, where l != -r or b
			// != -t.
			m.m00 = 2.0f * n / rl;
			m.m01 = 0.0f;
			m.m02 = (r + l) / rl;
			m.m03 = 0.0f;
			m.m10 = 0.0f;
			m.m11 = 2.0f * n / tb;
			m.m12 = (t + b) / tb;
			m.m13 = 0.0f;
			m.m20 = 0.0f;
			m.m21 = 0.0f;
			// After the divide by w, z = -n maps to -1 and z = -f maps to +1. For example, n = 1
			// and f = 3 give m22 = -2 and m23 = -3.
			m.m22 = -(f + n) / fn;
			m.m23 = -2.0f * f * n / fn;
			m.m30 = 0.0f;
			m.m31 = 0.0f;
			// Clip w becomes -z, which supplies the perspective divide in Proj.
			m.m32 = -1.0f;
			m.m33 = 0.0f;
			return m;
		}

		/// <summary>
		/// Creates a perspective projection matrix using the specified view angle, aspect ratio and clipping planes.
		/// </summary>
		/// <param name="fov">Field of view angle (in degrees).</param>
		/// <param name="aspect">Aspect ratio (width/height).</param>
		/// <param name="n">Near clipping plane.</param>
		/// <param name="f">Far clipping plane.</param>
		/// <returns>Perspective matrix.</returns>
		public static mat4 Perspective(float fov, float aspect, float n, float f)
		{
			mat4 m;
			// These defaults are the 90 degree case, where the half-angle tangent is exactly 1 and
			// m00 becomes 1/aspect.
			float d = 1.0f;
			float mx = aspect;
			// Skipping Tan near 90 degrees keeps d at exactly 1 instead of a rounded tangent. The
			// tolerance is EPSILON.
			if (Equals(fov, 90.0f, EPSILON) == false)
			{
				// fov is the full vertical angle, so it is halved before the tangent is taken. For
				// example, fov = 60 and aspect = 2 give d of about 0.577, m11 of about 1.732 and
				// m00 of about 0.866.
				float t = fov * DEG2RAD * 0.5f;
				d = Tan(t);
				mx = d * aspect;
			}
			float fn = f - n;
			m.m00 = 1.0f / mx;
			m.m01 = 0.0f;
			m.m02 = 0.0f;
			m.m03 = 0.0f;
			m.m10 = 0.0f;
			m.m11 = 1.0f / d;
			m.m12 = 0.0f;
			m.m13 = 0.0f;
			m.m20 = 0.0f;
			m.m21 = 0.0f;
			m.m22 = -(f + n) / fn;
			m.m23 = -2.0f * f * n / fn;
			m.m30 = 0.0f;
			m.m31 = 0.0f;
			m.m32 = -1.0f;
			m.m33 = 0.0f;
			return m;
		}

		/// <summary>
		/// Converts regular projection to reversed depth projection.
		/// The input projection implies the 0.0f corresponds to the camera zNear and the 1.0f corresponds to the camera zFar.
		/// The result projection produces the 1.0f for the camera zNear and the 0.0f for the camera zFar.
		/// </summary>
		/// <param name="projection">Input projection.</param>
		/// <returns>Result projection.</returns>
		public static mat4 ReverseDepthProjection(mat4 projection)
		{
			// The parameter is a by-value copy, so the caller's matrix is not changed. Only the
			// third row is replaced by the bottom row minus itself, which maps clip z to w - z and
			// leaves x, y and w alone.
			projection.m20 = projection.m30 - projection.m20;
			projection.m21 = projection.m31 - projection.m21;
			projection.m22 = projection.m32 - projection.m22;
			projection.m23 = projection.m33 - projection.m23;
			return projection;
		}

		/// <summary>
		/// Converts any projection to be symmetric. It is useful to be used for VR projections to fit a standard render pipeline.
		/// </summary>
		/// <param name="projection">Input projection.</param>
		/// <returns>Result symmetric projection.</returns>
		public static mat4 SymmetryProjection(in mat4 projection)
		{
			// For a Frustum-style matrix these recover the two horizontal edges of the view at
			// unit depth, r/n and l/n. up and down do the same vertically with t/n and b/n. m00
			// and m11 must be nonzero.
			float left = (projection.m02 + 1.0f) / projection.m00;
			float up = (projection.m12 + 1.0f) / projection.m11;
			float right = left - 2.0f / projection.m00;
			float down = up - 2.0f / projection.m11;
			// The larger half-extent is kept so the symmetric frustum encloses the original one.
			// For example, edges at 1 and -0.5 give maxHorz = 1 and m00 = 1.
			float maxHorz = Max(Abs(left), Abs(right));
			float maxVert = Max(Abs(up), Abs(down));
			mat4 p;
			p.m00 = 1.0f / maxHorz;
			p.m01 = 0.0f;
			p.m02 = 0.0f;
			p.m03 = 0.0f;
			p.m10 = 0.0f;
			p.m11 = 1.0f / maxVert;
			p.m12 = 0.0f;
			p.m13 = 0.0f;
			p.m20 = 0.0f;
			p.m21 = 0.0f;
			// The depth row is copied, so the near and far planes are preserved. The output always
			// has the perspective form, with m32 = -1.
			p.m22 = projection.m22;
			p.m23 = projection.m23;
			p.m30 = 0.0f;
			p.m31 = 0.0f;
			p.m32 = -1.0f;
			p.m33 = 0.0f;
			return p;
		}

		/// <summary>
		/// Decomposes any projection matrix to receive the camera zNear an zFar values.
		/// </summary>
		/// <param name="projection">Input matrix.</param>
		/// <param name="znear">Result camera zNear.</param>
		/// <param name="zfar">Result camera zFar.</param>
		public static void DecomposeProjection(in mat4 projection, out float znear, out float zfar)
		{
			// Ortho leaves m32 at exactly 0, while Frustum and Perspective set it to -1, so an
			// exact comparison separates the two forms.
			if (projection.m32 == 0.0f)
			{
				// For example, Ortho with n = 1 and f = 3 has m22 = -1 and m23 = -2, giving znear
				// = 1 and zfar = 3.
				znear = (projection.m23 + 1.0f) / projection.m22;
				zfar = (projection.m23 - 1.0f) / projection.m22;
				return;
			}
			// For example, a perspective matrix with n = 1 and f = 3 has m22 = -2 and m23 = -3,
			// giving znear = -3/-3 = 1 and zfar = -3/-1 = 3.
			znear = projection.m23 / (projection.m22 - 1.0f);
			zfar = projection.m23 / (projection.m22 + 1.0f);
		}

		/// <summary>
		/// Creates a 4x4 matrix that reflects a plane given as a unit vector.
		/// This kind of matrix can be used with a shadow map or performing the planar mirroring.
		/// </summary>
		/// <param name="plane">Mirror plane.</param>
		/// <returns>Reflect matrix.</returns>
		public static mat4 Reflect(in vec4 plane)
		{
			mat4 m;
			float x = plane.x;
			float y = plane.y;
			float z = plane.z;
			// Builds I - 2nn^T with translation -2wn, so a point p maps to p - 2(n.p + w)n. The
			// normal must be unit length or the reflection is scaled.
			float xx = x * 2.0f;
			float yy = y * 2.0f;
			float zz = z * 2.0f;
			m.m00 = 1.0f - x * xx;
			m.m01 = -y * xx;
			m.m02 = -z * xx;
			// plane.w is the plane's signed offset. For example, the plane (0,1,0,-1), which is y
			// = 1, gives m11 = -1 and m13 = 2, so y = 3 maps to -1.
			m.m03 = -plane.w * xx;
			m.m10 = -x * yy;
			m.m11 = 1.0f - y * yy;
			m.m12 = -z * yy;
			m.m13 = -plane.w * yy;
			m.m20 = -x * zz;
			m.m21 = -y * zz;
			m.m22 = 1.0f - z * zz;
			m.m23 = -plane.w * zz;
			m.m30 = 0.0f;
			m.m31 = 0.0f;
			m.m32 = 0.0f;
			m.m33 = 1.0f;
			return m;
		}

		/// <summary>
		/// Creates a 4x4 matrix that reflects a plane given as a unit vector.
		/// This kind of matrix can be used with a shadow map or performing the planar mirroring.
		/// </summary>
		/// <param name="plane">Mirror plane.</param>
		/// <returns>Reflect matrix.</returns>
		public static dmat4 Reflect(in dvec4 plane)
		{
			dmat4 m;
			double x = plane.x;
			double y = plane.y;
			double z = plane.z;
			double xx = x * 2.0f;
			double yy = y * 2.0f;
			double zz = z * 2.0f;
			m.m00 = 1.0f - x * xx;
			m.m01 = -y * xx;
			m.m02 = -z * xx;
			m.m03 = -plane.w * xx;
			m.m10 = -x * yy;
			m.m11 = 1.0f - y * yy;
			m.m12 = -z * yy;
			m.m13 = -plane.w * yy;
			m.m20 = -x * zz;
			m.m21 = -y * zz;
			m.m22 = 1.0f - z * zz;
			m.m23 = -plane.w * zz;
			return m;
		}

		/// <summary>
		/// Transposes a matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <returns>Transposed matrix.</returns>
		public static mat2 Transpose(in mat2 m)
		{
			mat2 t;
			t.m00 = m.m00;
			t.m01 = m.m10;
			t.m10 = m.m01;
			t.m11 = m.m11;
			return t;
		}

		/// <summary>
		/// Transposes a matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <returns>Transposed matrix.</returns>
		public static mat3 Transpose(in mat3 m)
		{
			mat3 t;
			t.m00 = m.m00;
			t.m01 = m.m10;
			t.m02 = m.m20;
			t.m10 = m.m01;
			t.m11 = m.m11;
			t.m12 = m.m21;
			t.m20 = m.m02;
			t.m21 = m.m12;
			t.m22 = m.m22;
			return t;
		}

		/// <summary>
		/// Transposes a matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <returns>Transposed matrix.</returns>
		public static mat4 Transpose(in mat4 m)
		{
			mat4 t;
			t.m00 = m.m00;
			t.m01 = m.m10;
			t.m02 = m.m20;
			t.m03 = m.m30;
			t.m10 = m.m01;
			t.m11 = m.m11;
			t.m12 = m.m21;
			t.m13 = m.m31;
			t.m20 = m.m02;
			t.m21 = m.m12;
			t.m22 = m.m22;
			t.m23 = m.m32;
			t.m30 = m.m03;
			t.m31 = m.m13;
			t.m32 = m.m23;
			t.m33 = m.m33;
			return t;
		}

		/// <summary>
		/// Transposes a 3x3 part of a matrix.
		/// </summary>
		/// <param name="m">Source matrix.</param>
		/// <returns>Transposed matrix.</returns>
		public static mat4 Transpose3(in mat4 m)
		{
			// Only the upper-left 3x3 is swapped. The translation column and the bottom row stay
			// in place, which inverts a pure rotation but not its translation.
			mat4 t;
			t.m00 = m.m00;
			t.m01 = m.m10;
			t.m02 = m.m20;
			t.m03 = m.m03;
			t.m10 = m.m01;
			t.m11 = m.m11;
			t.m12 = m.m21;
			t.m13 = m.m13;
			t.m20 = m.m02;
			t.m21 = m.m12;
			t.m22 = m.m22;
			t.m23 = m.m23;
			t.m30 = m.m30;
			t.m31 = m.m31;
			t.m32 = m.m32;
			t.m33 = m.m33;
			return t;
		}

		/// <summary>
		/// Orthonormalizes the transformation matrix by converting it to a unit array of axes,
		/// leaving the matrix coordinates unchanged.
		/// </summary>
		/// <param name="m">Normalized matrix.</param>
		/// <returns>Orthonormalized transformation matrix.</returns>
		public static mat3 Orthonormalize(in mat3 m)
		{
			vec3 x_dir = new vec3(m.m00, m.m10, m.m20);
			vec3 y_dir = new vec3(m.m01, m.m11, m.m21);
			// The order matters. z is built from the original y before y is replaced, and y is
			// then rebuilt as z x x so it is perpendicular to both. The x column keeps its
			// direction. If the first two columns are parallel or zero, z is the zero vector and
			// no valid axis can be formed.
			vec3 z_dir = Cross(x_dir, y_dir);
			y_dir = Cross(z_dir, x_dir);
			// Normalizing after the cross products still leaves the directions perpendicular. For
			// example, x = (2,0,0) and y = (1,1,0) give z = (0,0,2) and then y = (0,4,0), which
			// normalize to the identity axes.
			x_dir.Normalize();
			y_dir.Normalize();
			z_dir.Normalize();
			mat3 r;
			r.m00 = x_dir.x;
			r.m01 = y_dir.x;
			r.m02 = z_dir.x;
			r.m10 = x_dir.y;
			r.m11 = y_dir.y;
			r.m12 = z_dir.y;
			r.m20 = x_dir.z;
			r.m21 = y_dir.z;
			r.m22 = z_dir.z;
			return r;
		}

		/// <summary>
		/// Orthonormalizes the transformation matrix by converting it to a unit array of axes,
		/// leaving the matrix coordinates unchanged.
		/// </summary>
		/// <param name="m">Normalized matrix.</param>
		/// <returns>Orthonormalized transformation matrix.</returns>
		public static mat4 Orthonormalize(in mat4 m)
		{
			vec3 x_dir = new vec3(m.m00, m.m10, m.m20);
			vec3 y_dir = new vec3(m.m01, m.m11, m.m21);
			vec3 z_dir = Cross(x_dir, y_dir);
			y_dir = Cross(z_dir, x_dir);
			x_dir.Normalize();
			y_dir.Normalize();
			z_dir.Normalize();
			mat4 r;
			r.m00 = x_dir.x;
			r.m01 = y_dir.x;
			r.m02 = z_dir.x;
			r.m03 = m.m03;
			r.m10 = x_dir.y;
			r.m11 = y_dir.y;
			r.m12 = z_dir.y;
			r.m13 = m.m13;
			r.m20 = x_dir.z;
			r.m21 = y_dir.z;
			r.m22 = z_dir.z;
			r.m23 = m.m23;
			r.m30 = m.m30;
			r.m31 = m.m31;
			r.m32 = m.m32;
			r.m33 = m.m33;
			return r;
		}

		/// <summary>
		/// Orthonormalizes the transformation matrix by converting it to a unit array of axes,
		/// leaving the matrix coordinates unchanged.
		/// </summary>
		/// <param name="m">Normalized matrix.</param>
		/// <returns>Orthonormalized transformation matrix.</returns>
		public static dmat4 Orthonormalize(in dmat4 m)
		{
			dvec3 x_dir = new dvec3(m.m00, m.m10, m.m20);
			dvec3 y_dir = new dvec3(m.m01, m.m11, m.m21);
			dvec3 z_dir = Cross(x_dir, y_dir);
			y_dir = Cross(z_dir, x_dir);
			x_dir.Normalize();
			y_dir.Normalize();
			z_dir.Normalize();
			dmat4 r;
			r.m00 = x_dir.x;
			r.m01 = y_dir.x;
			r.m02 = z_dir.x;
			r.m03 = m.m03;
			r.m10 = x_dir.y;
			r.m11 = y_dir.y;
			r.m12 = z_dir.y;
			r.m13 = m.m13;
			r.m20 = x_dir.z;
			r.m21 = y_dir.z;
			r.m22 = z_dir.z;
			r.m23 = m.m23;
			return r;
		}

		/// <summary>
		/// Inverts a matrix.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <returns>Inverted matrix.</returns>
		public static mat2 Inverse(in mat2 m)
		{
			// The 2x2 inverse is the adjugate, with the diagonal swapped and the off-diagonal
			// negated, scaled by 1/det.
			float det = m.Determinant;
			float invDet = Rcp(det);
			mat2 r;
			r.m00 = m.m11 * invDet;
			r.m10 = -m.m10 * invDet;
			r.m01 = -m.m01 * invDet;
			r.m11 = m.m00 * invDet;
			return r;
		}

		/// <summary>
		/// Inverts a matrix.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <returns>Inverted matrix.</returns>
		public static mat3 Inverse(in mat3 m)
		{
			float det = m.Determinant;
			float invDet = Rcp(det);
			mat3 r;
			// Each r element is the signed cofactor of the transposed m element, so r is the
			// adjugate scaled by 1/det.
			r.m00 = (m.m11 * m.m22 - m.m12 * m.m21) * invDet;
			r.m10 = -(m.m10 * m.m22 - m.m12 * m.m20) * invDet;
			r.m20 = (m.m10 * m.m21 - m.m11 * m.m20) * invDet;
			r.m01 = -(m.m01 * m.m22 - m.m02 * m.m21) * invDet;
			r.m11 = (m.m00 * m.m22 - m.m02 * m.m20) * invDet;
			r.m21 = -(m.m00 * m.m21 - m.m01 * m.m20) * invDet;
			r.m02 = (m.m01 * m.m12 - m.m02 * m.m11) * invDet;
			r.m12 = -(m.m00 * m.m12 - m.m02 * m.m10) * invDet;
			r.m22 = (m.m00 * m.m11 - m.m01 * m.m10) * invDet;
			return r;
		}

		/// <summary>
		/// Inverts a matrix.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <returns>Inverted matrix.</returns>
		public static mat4 Inverse(in mat4 m)
		{
			// These locals are products of pairs of elements from the bottom two rows. They are
			// shared across the cofactors of the first two result columns. They are locals,
			// distinct from m's fields of the same names.
			float m00 = m.m22 * m.m33;
			float m01 = m.m23 * m.m32;
			float m02 = m.m21 * m.m33;
			float m03 = m.m23 * m.m31;
			float m04 = m.m21 * m.m32;
			float m05 = m.m22 * m.m31;
			float m06 = m.m20 * m.m33;
			float m07 = m.m23 * m.m30;
			float m08 = m.m20 * m.m32;
			float m09 = m.m22 * m.m30;
			float m10 = m.m20 * m.m31;
			float m11 = m.m21 * m.m30;
			mat4 r = new();
			// Each pair of lines forms one unscaled cofactor as a sum minus a sum. Scaling by
			// 1/det happens only at the end.
			r.m00 = m00 * m.m11 + m03 * m.m12 + m04 * m.m13;
			r.m00 -= m01 * m.m11 + m02 * m.m12 + m05 * m.m13;
			r.m10 = m01 * m.m10 + m06 * m.m12 + m09 * m.m13;
			r.m10 -= m00 * m.m10 + m07 * m.m12 + m08 * m.m13;
			r.m20 = m02 * m.m10 + m07 * m.m11 + m10 * m.m13;
			r.m20 -= m03 * m.m10 + m06 * m.m11 + m11 * m.m13;
			r.m30 = m05 * m.m10 + m08 * m.m11 + m11 * m.m12;
			r.m30 -= m04 * m.m10 + m09 * m.m11 + m10 * m.m12;
			r.m01 = m01 * m.m01 + m02 * m.m02 + m05 * m.m03;
			r.m01 -= m00 * m.m01 + m03 * m.m02 + m04 * m.m03;
			r.m11 = m00 * m.m00 + m07 * m.m02 + m08 * m.m03;
			r.m11 -= m01 * m.m00 + m06 * m.m02 + m09 * m.m03;
			r.m21 = m03 * m.m00 + m06 * m.m01 + m11 * m.m03;
			r.m21 -= m02 * m.m00 + m07 * m.m01 + m10 * m.m03;
			r.m31 = m04 * m.m00 + m09 * m.m01 + m10 * m.m02;
			r.m31 -= m05 * m.m00 + m08 * m.m01 + m11 * m.m02;
			// The locals are reused for products from the top two rows. This must come after
			// result columns 0 and 1 are complete, because those read the old values.
			m00 = m.m02 * m.m13;
			m01 = m.m03 * m.m12;
			m02 = m.m01 * m.m13;
			m03 = m.m03 * m.m11;
			m04 = m.m01 * m.m12;
			m05 = m.m02 * m.m11;
			m06 = m.m00 * m.m13;
			m07 = m.m03 * m.m10;
			m08 = m.m00 * m.m12;
			m09 = m.m02 * m.m10;
			m10 = m.m00 * m.m11;
			m11 = m.m01 * m.m10;
			r.m02 = m00 * m.m31 + m03 * m.m32 + m04 * m.m33;
			r.m02 -= m01 * m.m31 + m02 * m.m32 + m05 * m.m33;
			r.m12 = m01 * m.m30 + m06 * m.m32 + m09 * m.m33;
			r.m12 -= m00 * m.m30 + m07 * m.m32 + m08 * m.m33;
			r.m22 = m02 * m.m30 + m07 * m.m31 + m10 * m.m33;
			r.m22 -= m03 * m.m30 + m06 * m.m31 + m11 * m.m33;
			r.m32 = m05 * m.m30 + m08 * m.m31 + m11 * m.m32;
			r.m32 -= m04 * m.m30 + m09 * m.m31 + m10 * m.m32;
			r.m03 = m02 * m.m22 + m05 * m.m23 + m01 * m.m21;
			r.m03 -= m04 * m.m23 + m00 * m.m21 + m03 * m.m22;
			r.m13 = m08 * m.m23 + m00 * m.m20 + m07 * m.m22;
			r.m13 -= m06 * m.m22 + m09 * m.m23 + m01 * m.m20;
			r.m23 = m06 * m.m21 + m11 * m.m23 + m03 * m.m20;
			r.m23 -= m10 * m.m23 + m02 * m.m20 + m07 * m.m21;
			r.m33 = m10 * m.m22 + m04 * m.m20 + m09 * m.m21;
			r.m33 -= m08 * m.m21 + m11 * m.m22 + m05 * m.m20;
			// The determinant is m's first row dotted with the first column of unscaled cofactors.
			// It must be taken before the scaling below.
			float det = m.m00 * r.m00 + m.m01 * r.m10 + m.m02 * r.m20 + m.m03 * r.m30;
			float invDet = Rcp(det);
			r.m00 *= invDet;
			r.m10 *= invDet;
			r.m20 *= invDet;
			r.m30 *= invDet;
			r.m01 *= invDet;
			r.m11 *= invDet;
			r.m21 *= invDet;
			r.m31 *= invDet;
			r.m02 *= invDet;
			r.m12 *= invDet;
			r.m22 *= invDet;
			r.m32 *= invDet;
			r.m03 *= invDet;
			r.m13 *= invDet;
			r.m23 *= invDet;
			r.m33 *= invDet;
			return r;
		}

		/// <summary>
		/// Inverts a matrix.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <returns>Inverted matrix.</returns>
		public static dmat4 Inverse(in dmat4 m)
		{
			dmat4 r = new();
			double det = m.Determinant;
			double invDet = Rcp(det);
			// The upper 3x3 is inverted by cofactors. dmat4 has no bottom row, so it is treated as
			// (0,0,0,1).
			r.m00 = (m.m11 * m.m22 - m.m12 * m.m21) * invDet;
			r.m10 = -(m.m10 * m.m22 - m.m12 * m.m20) * invDet;
			r.m20 = (m.m10 * m.m21 - m.m11 * m.m20) * invDet;
			r.m01 = -(m.m01 * m.m22 - m.m02 * m.m21) * invDet;
			r.m11 = (m.m00 * m.m22 - m.m02 * m.m20) * invDet;
			r.m21 = -(m.m00 * m.m21 - m.m01 * m.m20) * invDet;
			r.m02 = (m.m01 * m.m12 - m.m02 * m.m11) * invDet;
			r.m12 = -(m.m00 * m.m12 - m.m02 * m.m10) * invDet;
			r.m22 = (m.m00 * m.m11 - m.m01 * m.m10) * invDet;
			// The inverse translation is -R^-1 t, using the already inverted 3x3. For example,
			// identity with translation (1,2,3) gives (-1,-2,-3).
			r.m03 = -(r.m00 * m.m03 + r.m01 * m.m13 + r.m02 * m.m23);
			r.m13 = -(r.m10 * m.m03 + r.m11 * m.m13 + r.m12 * m.m23);
			r.m23 = -(r.m20 * m.m03 + r.m21 * m.m13 + r.m22 * m.m23);
			return r;
		}

		/// <summary>
		/// Returns an inverted quaternion.
		/// </summary>
		/// <param name="q">Source quaternion.</param>
		/// <returns>Inverted quaternion.</returns>
		public static quat Inverse(in quat q)
		{
			// q is normalized before conjugating, so the input's length does not carry into the
			// result. For a unit quaternion, the conjugate is its inverse.
			quat r = Normalize(q);
			r.x = -r.x;
			r.y = -r.y;
			r.z = -r.z;
			return r;
		}

		/// <summary>
		/// Inverts the transformation matrix without taking scale into account.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <returns>Inverted matrix.</returns>
		public static mat4 Inverse4(in mat4 m)
		{
			// Only the upper 3x3 determinant is used. The bottom row is ignored and assumed to be
			// (0,0,0,1).
			float det = m.m00 * (m.m11 * m.m22 - m.m12 * m.m21);
			det -= m.m01 * (m.m10 * m.m22 - m.m12 * m.m20);
			det += m.m02 * (m.m10 * m.m21 - m.m11 * m.m20);
			// This is a plain float division, so a singular 3x3 gives infinite or NaN elements.
			float invDet = 1.0f / det;
			mat4 r = new mat4();
			r.m00 = (m.m11 * m.m22 - m.m12 * m.m21) * invDet;
			r.m10 = -(m.m10 * m.m22 - m.m12 * m.m20) * invDet;
			r.m20 = (m.m10 * m.m21 - m.m11 * m.m20) * invDet;
			r.m30 = 0.0f;
			r.m01 = -(m.m01 * m.m22 - m.m02 * m.m21) * invDet;
			r.m11 = (m.m00 * m.m22 - m.m02 * m.m20) * invDet;
			r.m21 = -(m.m00 * m.m21 - m.m01 * m.m20) * invDet;
			r.m31 = 0.0f;
			r.m02 = (m.m01 * m.m12 - m.m02 * m.m11) * invDet;
			r.m12 = -(m.m00 * m.m12 - m.m02 * m.m10) * invDet;
			r.m22 = (m.m00 * m.m11 - m.m01 * m.m10) * invDet;
			r.m32 = 0.0f;
			// For example, uniform scale 2 with translation (4,0,0) inverts to scale 0.5 and
			// translation (-2,0,0).
			r.m03 = -(r.m00 * m.m03 + r.m01 * m.m13 + r.m02 * m.m23);
			r.m13 = -(r.m10 * m.m03 + r.m11 * m.m13 + r.m12 * m.m23);
			r.m23 = -(r.m20 * m.m03 + r.m21 * m.m13 + r.m22 * m.m23);
			r.m33 = 1.0f;
			return r;
		}

		/// <summary>
		/// Inverts the transformation matrix without taking scale into account.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <returns>Inverted matrix.</returns>
		public static dmat4 Inverse4(in dmat4 m)
		{
			return Inverse(m);
		}

		/// <summary>
		/// Inverts a matrix with known determinant.
		/// </summary>
		/// <param name="m">Matrix that is to be inverted.</param>
		/// <param name="det">Matrix determinant.</param>
		/// <returns>Inverted matrix.</returns>
		public static mat2 Inverse(in mat2 m, in float det)
		{
			// det is not checked against m. A wrong value scales every element of the result by
			// the ratio of the true determinant to the given one.
			float invDet = Rcp(det);
			mat2 r;
			r.m00 = m.m11 * invDet;
			r.m10 = -m.m10 * invDet;
			r.m01 = -m.m01 * invDet;
			r.m11 = m.m00 * invDet;
			return r;
		}
	}
}
