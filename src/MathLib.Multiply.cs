namespace Dravorix
{
	/// <summary>
	/// Mathematical functions for working with vectors and matrices.
	/// </summary>
	public static partial class MathLib
	{
		#region Mat3

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in dvec3 v, in mat3 m)
		{
			// Row-vector product v · m, so x reads column 0 of m. The float entries of mat3 are
			// widened to double.
			var x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			var y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			var z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return new dvec3(x, y, z);
		}

		/// <summary>
		/// Multiply two matrices.
		/// </summary>
		/// <param name="m0">matrix # 0.</param>
		/// <param name="m1">matrix # 1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static mat3 Mul(in mat3 m0, in mat3 m1)
		{
			mat3 inst;

			// Row i of m0 times column j of m1. Under the row-vector Mul above, v · (m0 · m1)
			// equals (v · m0) · m1.
			inst.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10 + m0.m02 * m1.m20;
			inst.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11 + m0.m02 * m1.m21;
			inst.m02 = m0.m00 * m1.m02 + m0.m01 * m1.m12 + m0.m02 * m1.m22;

			inst.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10 + m0.m12 * m1.m20;
			inst.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11 + m0.m12 * m1.m21;
			inst.m12 = m0.m10 * m1.m02 + m0.m11 * m1.m12 + m0.m12 * m1.m22;

			inst.m20 = m0.m20 * m1.m00 + m0.m21 * m1.m10 + m0.m22 * m1.m20;
			inst.m21 = m0.m20 * m1.m01 + m0.m21 * m1.m11 + m0.m22 * m1.m21;
			inst.m22 = m0.m20 * m1.m02 + m0.m21 * m1.m12 + m0.m22 * m1.m22;

			return inst;
		}

		#endregion // Mat3

		#region Mat4

		/// <summary>
		/// Multiply matrix by value.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">value.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static mat4 Mul(in mat4 m, float v)
		{
			mat4 inst;

			// Scales all sixteen entries, row 3 included, so any homogeneous w the matrix produces
			// scales too.
			inst.m00 = m.m00 * v;
			inst.m01 = m.m01 * v;
			inst.m02 = m.m02 * v;
			inst.m03 = m.m03 * v;

			inst.m10 = m.m10 * v;
			inst.m11 = m.m11 * v;
			inst.m12 = m.m12 * v;
			inst.m13 = m.m13 * v;

			inst.m20 = m.m20 * v;
			inst.m21 = m.m21 * v;
			inst.m22 = m.m22 * v;
			inst.m23 = m.m23 * v;

			inst.m30 = m.m30 * v;
			inst.m31 = m.m31 * v;
			inst.m32 = m.m32 * v;
			inst.m33 = m.m33 * v;

			return inst;
		}

		/// <summary>
		/// Multiply two matrices.
		/// </summary>
		/// <param name="m0">matrix #0.</param>
		/// <param name="m1">matrix #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static mat4 Mul(in mat4 m0, in mat4 m1)
		{
			mat4 inst;

			// Entry (i, j) is row i of m0 dotted with column j of m1. So Mul(Mul(a, b), v) equals
			// Mul(a, Mul(b, v)) for a column vector v. Swapping m0 and m1 changes the result.
			inst.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10 + m0.m02 * m1.m20 + m0.m03 * m1.m30;
			inst.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11 + m0.m02 * m1.m21 + m0.m03 * m1.m31;
			inst.m02 = m0.m00 * m1.m02 + m0.m01 * m1.m12 + m0.m02 * m1.m22 + m0.m03 * m1.m32;
			inst.m03 = m0.m00 * m1.m03 + m0.m01 * m1.m13 + m0.m02 * m1.m23 + m0.m03 * m1.m33;

			inst.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10 + m0.m12 * m1.m20 + m0.m13 * m1.m30;
			inst.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11 + m0.m12 * m1.m21 + m0.m13 * m1.m31;
			inst.m12 = m0.m10 * m1.m02 + m0.m11 * m1.m12 + m0.m12 * m1.m22 + m0.m13 * m1.m32;
			inst.m13 = m0.m10 * m1.m03 + m0.m11 * m1.m13 + m0.m12 * m1.m23 + m0.m13 * m1.m33;

			inst.m20 = m0.m20 * m1.m00 + m0.m21 * m1.m10 + m0.m22 * m1.m20 + m0.m23 * m1.m30;
			inst.m21 = m0.m20 * m1.m01 + m0.m21 * m1.m11 + m0.m22 * m1.m21 + m0.m23 * m1.m31;
			inst.m22 = m0.m20 * m1.m02 + m0.m21 * m1.m12 + m0.m22 * m1.m22 + m0.m23 * m1.m32;
			inst.m23 = m0.m20 * m1.m03 + m0.m21 * m1.m13 + m0.m22 * m1.m23 + m0.m23 * m1.m33;

			inst.m30 = m0.m30 * m1.m00 + m0.m31 * m1.m10 + m0.m32 * m1.m20 + m0.m33 * m1.m30;
			inst.m31 = m0.m30 * m1.m01 + m0.m31 * m1.m11 + m0.m32 * m1.m21 + m0.m33 * m1.m31;
			inst.m32 = m0.m30 * m1.m02 + m0.m31 * m1.m12 + m0.m32 * m1.m22 + m0.m33 * m1.m32;
			inst.m33 = m0.m30 * m1.m03 + m0.m31 * m1.m13 + m0.m32 * m1.m23 + m0.m33 * m1.m33;

			return inst;
		}

		#endregion

		#region vec2

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec2 Mul(in mat4 m, in vec2 v)
		{
			vec2 inst = default;

			// Treats v as (x, y, 0, 1), so m02 is unused and m03 and m13 add the translation.
			// Example: with an identity block and m03 = 5, (1, 1) becomes (6, 1).
			inst.vec.X = m.m00 * v.x + m.m01 * v.y + m.m03;
			inst.vec.Y = m.m10 * v.x + m.m11 * v.y + m.m13;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec2 Mul(in vec2 v, in mat4 m)
		{
			vec2 inst = default;

			// Row-vector form of the same point transform, with translation taken from m30 and m31
			// instead of m03 and m13. The chosen overload must match how the matrix was built.
			inst.vec.X = m.m00 * v.x + m.m10 * v.y + m.m30;
			inst.vec.Y = m.m01 * v.x + m.m11 * v.y + m.m31;

			return inst;
		}

		#endregion // vec2

		#region vec3

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec3 Mul(in mat4 m, in vec3 v)
		{
			vec3 inst = default;

			// Treats v as a point with w = 1 and skips row 3, so no perspective divide happens.
			// Projections need the vec4 overload.
			inst.vec.X = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03;
			inst.vec.Y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13;
			inst.vec.Z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec3 Mul(in vec3 v, in mat4 m)
		{
			vec3 inst = default;

			// Row-vector counterpart that reads translation from m30 to m32.
			inst.vec.X = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z + m.m30;
			inst.vec.Y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z + m.m31;
			inst.vec.Z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z + m.m32;

			return inst;
		}

		#endregion // vec3

		#region vec4

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec4 Mul(in mat4 m, in vec4 v)
		{
			vec4 inst = default;

			// Full 4×4 product with no implied w. Pass w = 1 for points and w = 0 for directions.
			inst.vec.X = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03 * v.w;
			inst.vec.Y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13 * v.w;
			inst.vec.Z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23 * v.w;
			inst.vec.W = m.m30 * v.x + m.m31 * v.y + m.m32 * v.z + m.m33 * v.w;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec4 Mul(in vec4 v, in mat4 m)
		{
			vec4 inst = default;

			inst.vec.X = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z + m.m30 * v.w;
			inst.vec.Y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z + m.m31 * v.w;
			inst.vec.Z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z + m.m32 * v.w;
			inst.vec.W = m.m03 * v.x + m.m13 * v.y + m.m23 * v.z + m.m33 * v.w;

			return inst;
		}

		#endregion // vec4

		#region dvec2

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul(in mat4 m, in dvec2 v)
		{
			dvec2 inst;

			// Same as the vec2 overload, but the float matrix entries are widened to double.
			inst.x = m.m00 * v.x + m.m01 * v.y + m.m03;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m13;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul(in dvec2 v, in mat4 m)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m30;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m31;

			return inst;
		}

		#endregion // dvec2

		#region dvec3

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in mat4 m, in dvec3 v)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in dvec3 v, in mat4 m)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z + m.m30;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z + m.m31;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z + m.m32;

			return inst;
		}

		#endregion // dvec3

		#region dvec4

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul(in mat4 m, in dvec4 v)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03 * v.w;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13 * v.w;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23 * v.w;
			inst.w = m.m30 * v.x + m.m31 * v.y + m.m32 * v.z + m.m33 * v.w;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul(in dvec4 v, in mat4 m)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z + m.m30 * v.w;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z + m.m31 * v.w;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z + m.m32 * v.w;
			inst.w = m.m03 * v.x + m.m13 * v.y + m.m23 * v.z + m.m33 * v.w;

			return inst;
		}

		#endregion // dvec4

		#region DMat4

		/// <summary>
		/// Multiply matrix by value.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">value.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dmat4 Mul(in dmat4 m, double v)
		{
			dmat4 inst;

			// All twelve stored values scale, translation included, while the implied bottom row
			// stays (0, 0, 0, 1). For example, translation (1, 2, 3) times 2 becomes (2, 4, 6).
			// The mat4 overload also scales m30 to m33, so the two overloads differ.
			inst.m00 = m.m00 * v;
			inst.m01 = m.m01 * v;
			inst.m02 = m.m02 * v;
			inst.m03 = m.m03 * v;

			inst.m10 = m.m10 * v;
			inst.m11 = m.m11 * v;
			inst.m12 = m.m12 * v;
			inst.m13 = m.m13 * v;

			inst.m20 = m.m20 * v;
			inst.m21 = m.m21 * v;
			inst.m22 = m.m22 * v;
			inst.m23 = m.m23 * v;

			return inst;
		}

		/// <summary>
		/// Multiply two matrices.
		/// </summary>
		/// <param name="m0">matrix #0.</param>
		/// <param name="m1">matrix #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dmat4 Mul(in dmat4 m0, in dmat4 m1)
		{
			// dmat4 holds only three rows, since every field is assigned below before return. Its
			// bottom row is therefore implied as (0, 0, 0, 1) and is never stored.
			dmat4 inst;

			// Each entry needs only three products, because m1's implied bottom row is zero in
			// columns 0 to 2. The result applies m1 first, then m0.
			inst.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10 + m0.m02 * m1.m20;
			inst.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11 + m0.m02 * m1.m21;
			inst.m02 = m0.m00 * m1.m02 + m0.m01 * m1.m12 + m0.m02 * m1.m22;
			// The translation column also adds m0's own translation, because m1's implied m33 is
			// 1. So the result's translation is m0's 3×3 times m1's translation, plus m0's
			// translation. Example: identity rotations with translations (1, 0, 0) and (0, 2, 0)
			// give (1, 2, 0).
			inst.m03 = m0.m00 * m1.m03 + m0.m01 * m1.m13 + m0.m02 * m1.m23 + m0.m03;

			inst.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10 + m0.m12 * m1.m20;
			inst.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11 + m0.m12 * m1.m21;
			inst.m12 = m0.m10 * m1.m02 + m0.m11 * m1.m12 + m0.m12 * m1.m22;
			inst.m13 = m0.m10 * m1.m03 + m0.m11 * m1.m13 + m0.m12 * m1.m23 + m0.m13;

			inst.m20 = m0.m20 * m1.m00 + m0.m21 * m1.m10 + m0.m22 * m1.m20;
			inst.m21 = m0.m20 * m1.m01 + m0.m21 * m1.m11 + m0.m22 * m1.m21;
			inst.m22 = m0.m20 * m1.m02 + m0.m21 * m1.m12 + m0.m22 * m1.m22;
			inst.m23 = m0.m20 * m1.m03 + m0.m21 * m1.m13 + m0.m22 * m1.m23 + m0.m23;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul(in dmat4 m, in vec2 v)
		{
			dvec2 inst;

			// Treats v as (x, y, 0, 1), so m02 is unused and m03 and m13 add the translation.
			inst.x = m.m00 * v.x + m.m01 * v.y + m.m03;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m13;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul(in vec2 v, in dmat4 m)
		{
			dvec2 inst;

			// As a row vector the input meets only rows 0 and 1. The translation column could only
			// feed a w output, so the result carries no translation.
			inst.x = m.m00 * v.x + m.m10 * v.y;
			inst.y = m.m01 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in dmat4 m, in vec3 v)
		{
			dvec3 inst;

			// Treats v as a point with w = 1, so m03, m13 and m23 add the translation.
			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in vec3 v, in dmat4 m)
		{
			dvec3 inst;

			// The row-vector product adds no translation, because the implied row 3 is zero in x,
			// y and z.
			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul(in dmat4 m, in vec4 v)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03 * v.w;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13 * v.w;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23 * v.w;
			// Copied unchanged because the implied bottom row is (0, 0, 0, 1), so w' = 0·x + 0·y +
			// 0·z + 1·w.
			inst.w = v.w;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul(in vec4 v, in dmat4 m)
		{
			dvec4 inst;

			// As a row vector, v meets the implied zero row 3, so x, y and z get no translation
			// term and v.w drops out of them.
			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			// Column 3 is the translation column, plus v.w times the implied m33 of 1.
			inst.w = m.m03 * v.x + m.m13 * v.y + m.m23 * v.z + v.w;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul(in dmat4 m, in dvec2 v)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m03;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m13;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul(in dvec2 v, in dmat4 m)
		{
			dvec2 inst;

			// Same as the vec2 overload: row-vector use of dmat4 adds no translation.
			inst.x = m.m00 * v.x + m.m10 * v.y;
			inst.y = m.m01 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in dmat4 m, in dvec3 v)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in dvec3 v, in dmat4 m)
		{
			dvec3 inst;

			// Same as above: no translation with a row vector.
			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul(in dmat4 m, in dvec4 v)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z + m.m03 * v.w;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z + m.m13 * v.w;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z + m.m23 * v.w;
			// As above, the implied bottom row (0, 0, 0, 1) leaves w unchanged.
			inst.w = v.w;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul(in dvec4 v, in dmat4 m)
		{
			dvec4 inst;

			// Row 3 is implied zero, so v.w does not reach x, y or z.
			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			// The translation column plus v.w times the implied m33 of 1.
			inst.w = m.m03 * v.x + m.m13 * v.y + m.m23 * v.z + v.w;

			return inst;
		}

		#endregion // DMat4

		#region Quat

		/// <summary>
		/// Multiply vector by quaternion.
		/// </summary>
		/// <param name="q">quaternion.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec3 Mul(in quat q, in vec3 v)
		{
			// Builds the rotation matrix of q from doubled terms, e.g. yy = 2y², so each diagonal
			// entry is 1 − 2(y² + z²). q must be unit length, or the result is not a pure
			// rotation. Example: q = (0, 0, 0.7071, 0.7071), 90° about z, gives zz = wz = 1, so
			// (1, 0, 0) maps to (0, 1, 0).
			var x2 = q.x + q.x;
			var y2 = q.y + q.y;
			var z2 = q.z + q.z;
			var xx = q.x * x2;
			var yy = q.y * y2;
			var zz = q.z * z2;
			var zx = q.z * x2;
			var xy = q.x * y2;
			var yz = q.y * z2;
			var wx = q.w * x2;
			var wy = q.w * y2;
			var wz = q.w * z2;

			var vx = v.x;
			var vy = v.y;
			var vz = v.z;

			vec3 inst = new vec3();
			// Column-vector form that applies the rotation R(q) to v.
			inst.vec.X = (1f - yy - zz) * vx + (xy - wz) * vy + (zx + wy) * vz;
			inst.vec.Y = (xy + wz) * vx + (1f - xx - zz) * vy + (yz - wx) * vz;
			inst.vec.Z = (zx - wy) * vx + (yz + wx) * vy + (1f - xx - yy) * vz;

			return inst;
		}

		/// <summary>
		/// Multiply vector by quaternion.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="q">quaternion.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec3 Mul(in vec3 v, in quat q)
		{
			var x2 = q.x + q.x;
			var y2 = q.y + q.y;
			var z2 = q.z + q.z;
			var xx = q.x * x2;
			var yy = q.y * y2;
			var zz = q.z * z2;
			var zx = q.z * x2;
			var xy = q.x * y2;
			var yz = q.y * z2;
			var wx = q.w * x2;
			var wy = q.w * y2;
			var wz = q.w * z2;

			var vx = v.x;
			var vy = v.y;
			var vz = v.z;

			vec3 inst = new vec3();
			// Uses the transpose of R(q), which for a unit q is the inverse rotation. With the
			// same q as above, (1, 0, 0) becomes (0, −1, 0).
			inst.vec.X = (1f - yy - zz) * vx + (xy + wz) * vy + (zx - wy) * vz;
			inst.vec.Y = (xy - wz) * vx + (1f - xx - zz) * vy + (yz + wx) * vz;
			inst.vec.Z = (zx + wy) * vx + (yz - wx) * vy + (1f - xx - yy) * vz;

			return inst;
		}

		/// <summary>
		/// Multiply vector by quaternion.
		/// </summary>
		/// <param name="q">quaternion.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in quat q, in dvec3 v)
		{
			// Same formula as the vec3 overload, with the result kept in double.
			double x2 = q.x + q.x;
			double y2 = q.y + q.y;
			double z2 = q.z + q.z;
			double xx = q.x * x2;
			double yy = q.y * y2;
			double zz = q.z * z2;
			double zx = q.z * x2;
			double xy = q.x * y2;
			double yz = q.y * z2;
			double wx = q.w * x2;
			double wy = q.w * y2;
			double wz = q.w * z2;

			var vx = v.x;
			var vy = v.y;
			var vz = v.z;

			dvec3 inst;
			inst.x = (1f - yy - zz) * vx + (xy - wz) * vy + (zx + wy) * vz;
			inst.y = (xy + wz) * vx + (1f - xx - zz) * vy + (yz - wx) * vz;
			inst.z = (zx - wy) * vx + (yz + wx) * vy + (1f - xx - yy) * vz;

			return inst;
		}

		/// <summary>
		/// Multiply vector by quaternion.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="q">quaternion.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul(in dvec3 v, in quat q)
		{
			// Transposed form, as in the vec3 overload: the inverse rotation for a unit q.
			double x2 = q.x + q.x;
			double y2 = q.y + q.y;
			double z2 = q.z + q.z;
			double xx = q.x * x2;
			double yy = q.y * y2;
			double zz = q.z * z2;
			double zx = q.z * x2;
			double xy = q.x * y2;
			double yz = q.y * z2;
			double wx = q.w * x2;
			double wy = q.w * y2;
			double wz = q.w * z2;

			var vx = v.x;
			var vy = v.y;
			var vz = v.z;

			dvec3 inst;
			inst.x = (1f - yy - zz) * vx + (xy + wz) * vy + (zx - wy) * vz;
			inst.y = (xy - wz) * vx + (1f - xx - zz) * vy + (yz + wx) * vz;
			inst.z = (zx + wy) * vx + (yz - wx) * vy + (1f - xx - yy) * vz;

			return inst;
		}

		/// <summary>
		/// Multiply quaternion by value.
		/// </summary>
		/// <param name="q">quaternion.</param>
		/// <param name="v">value.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static quat Mul(in quat q, float v)
		{
			quat inst;

			// All four components scale, so the length scales by |v|. Mul(q, v) assumes unit
			// length, so the result still rotates correctly only when v is 1 or −1.
			inst.x = q.x * v;
			inst.y = q.y * v;
			inst.z = q.z * v;
			inst.w = q.w * v;

			return inst;
		}

		/// <summary>
		/// Multiply two quaternions.
		/// </summary>
		/// <param name="q0">quaternion #0.</param>
		/// <param name="q1">quaternion #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static quat Mul(in quat q0, in quat q1)
		{
			var ax = q0.x;
			var ay = q0.y;
			var az = q0.z;
			var aw = q0.w;

			var bx = q1.x;
			var by = q1.y;
			var bz = q1.z;
			var bw = q1.w;

			quat inst;
			// Hamilton product q0·q1, which is not commutative. Rotating with the result through
			// Mul(q, v) applies q1 first, then q0. The identity (0, 0, 0, 1) on either side
			// returns the other quaternion unchanged.
			inst.x = aw * bx + ax * bw + ay * bz - az * by;
			inst.y = aw * by + ay * bw + az * bx - ax * bz;
			inst.z = aw * bz + az * bw + ax * by - ay * bx;
			inst.w = aw * bw - ax * bx - ay * by - az * bz;

			return inst;
		}

		#endregion // Quat

		#region Vectors

		/// <summary>
		/// Multiply two componentwise vectors.
		/// </summary>
		/// <param name="v0">vector #0.</param>
		/// <param name="v1">vector #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static System.Numerics.Vector2 Mul(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1) => v0 * v1;

		/// <summary>
		/// Multiply two componentwise vectors.
		/// </summary>
		/// <param name="v0">vector #0.</param>
		/// <param name="v1">vector #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static System.Numerics.Vector3 Mul(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1) => v0 * v1;

		/// <summary>
		/// Multiply two componentwise vectors.
		/// </summary>
		/// <param name="v0">vector #0.</param>
		/// <param name="v1">vector #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static System.Numerics.Vector4 Mul(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1) => v0 * v1;

		#endregion // Vectors

		#region Mat4

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec2 Mul3(in mat4 m, in vec2 v)
		{
			// Uses only the upper-left 2×2 block and never adds translation, so this moves
			// directions, not points.
			vec2 inst = default;

			inst.vec.X = m.m00 * v.x + m.m01 * v.y;
			inst.vec.Y = m.m10 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec2 Mul3(in vec2 v, in mat4 m)
		{
			vec2 inst = default;

			inst.vec.X = m.m00 * v.x + m.m10 * v.y;
			inst.vec.Y = m.m01 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec3 Mul3(in mat4 m, in vec3 v)
		{
			vec3 inst = default;

			// Upper-left 3×3 only: translation and row 3 are ignored, so the result is a
			// transformed direction.
			inst.vec.X = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.vec.Y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.vec.Z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec3 Mul3(in vec3 v, in mat4 m)
		{
			vec3 inst = default;

			// Row-vector form of the same 3×3 product, which ignores m30 to m32.
			inst.vec.X = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.vec.Y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.vec.Z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec4 Mul3(in mat4 m, in vec4 v)
		{
			vec4 inst = default;

			inst.vec.X = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.vec.Y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.vec.Z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;
			// w is set to 0 rather than copied from v, which marks the result as a direction.
			inst.vec.W = 0f;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static vec4 Mul3(in vec4 v, in mat4 m)
		{
			vec4 inst = default;

			inst.vec.X = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.vec.Y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.vec.Z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			inst.vec.W = 0f;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul3(in mat4 m, in dvec2 v)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y;
			inst.y = m.m10 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul3(in dvec2 v, in mat4 m)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y;
			inst.y = m.m01 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul3(in mat4 m, in dvec3 v)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul3(in dvec3 v, in mat4 m)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul3(in mat4 m, in dvec4 v)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;
			// As in the float overload, w is 0 so the result stays a direction.
			inst.w = 0.0;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul3(in dvec4 v, in mat4 m)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			inst.w = 0.0;

			return inst;
		}

		/// <summary>
		/// Multiply two matrices.
		/// </summary>
		/// <param name="m0">matrix #0.</param>
		/// <param name="m1">matrix #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static mat4 Mul3(in mat4 m0, in mat4 m1)
		{
			mat4 inst;

			// Multiplies only the two upper-left 3×3 blocks, so both inputs' translations are
			// dropped.
			inst.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10 + m0.m02 * m1.m20;
			inst.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11 + m0.m02 * m1.m21;
			inst.m02 = m0.m00 * m1.m02 + m0.m01 * m1.m12 + m0.m02 * m1.m22;
			inst.m03 = 0.0f;

			inst.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10 + m0.m12 * m1.m20;
			inst.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11 + m0.m12 * m1.m21;
			inst.m12 = m0.m10 * m1.m02 + m0.m11 * m1.m12 + m0.m12 * m1.m22;
			inst.m13 = 0.0f;

			inst.m20 = m0.m20 * m1.m00 + m0.m21 * m1.m10 + m0.m22 * m1.m20;
			inst.m21 = m0.m20 * m1.m01 + m0.m21 * m1.m11 + m0.m22 * m1.m21;
			inst.m22 = m0.m20 * m1.m02 + m0.m21 * m1.m12 + m0.m22 * m1.m22;
			inst.m23 = 0.0f;

			// The bottom row is reset to (0, 0, 0, 1), so the result is a purely linear transform
			// even if the inputs held projection terms.
			inst.m30 = 0.0f;
			inst.m31 = 0.0f;
			inst.m32 = 0.0f;
			inst.m33 = 1.0f;

			return inst;
		}

		#endregion // Mat4

		#region DMat4

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul3(in dmat4 m, in vec2 v)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y;
			inst.y = m.m10 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul3(in vec2 v, in dmat4 m)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y;
			inst.y = m.m01 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul3(in dmat4 m, in vec3 v)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul3(in vec3 v, in dmat4 m)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul3(in dmat4 m, in vec4 v)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;
			inst.w = 0.0;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul3(in vec4 v, in dmat4 m)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			inst.w = 0.0;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul3(in dmat4 m, in dvec2 v)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y;
			inst.y = m.m10 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec2 Mul3(in dvec2 v, in dmat4 m)
		{
			dvec2 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y;
			inst.y = m.m01 * v.x + m.m11 * v.y;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul3(in dmat4 m, in dvec3 v)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec3 Mul3(in dvec3 v, in dmat4 m)
		{
			dvec3 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="m">matrix.</param>
		/// <param name="v">vector.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul3(in dmat4 m, in dvec4 v)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			inst.y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			inst.z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;
			inst.w = 0.0;

			return inst;
		}

		/// <summary>
		/// Multiply vector by matrix.
		/// </summary>
		/// <param name="v">vector.</param>
		/// <param name="m">matrix.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dvec4 Mul3(in dvec4 v, in dmat4 m)
		{
			dvec4 inst;

			inst.x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			inst.y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			inst.z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			inst.w = 0.0;

			return inst;
		}

		/// <summary>
		/// Multiply two matrices.
		/// </summary>
		/// <param name="m0">matrix #0.</param>
		/// <param name="m1">matrix #1.</param>
		/// <returns> The result of multiplication.
		/// </returns>
		public static dmat4 Mul3(in dmat4 m0, in dmat4 m1)
		{
			dmat4 inst;

			// Only the 3×3 blocks are multiplied. Unlike Mul(dmat4, dmat4), the translation column
			// is zeroed below rather than combined.
			inst.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10 + m0.m02 * m1.m20;
			inst.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11 + m0.m02 * m1.m21;
			inst.m02 = m0.m00 * m1.m02 + m0.m01 * m1.m12 + m0.m02 * m1.m22;
			inst.m03 = 0.0;

			inst.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10 + m0.m12 * m1.m20;
			inst.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11 + m0.m12 * m1.m21;
			inst.m12 = m0.m10 * m1.m02 + m0.m11 * m1.m12 + m0.m12 * m1.m22;
			inst.m13 = 0.0;

			inst.m20 = m0.m20 * m1.m00 + m0.m21 * m1.m10 + m0.m22 * m1.m20;
			inst.m21 = m0.m20 * m1.m01 + m0.m21 * m1.m11 + m0.m22 * m1.m21;
			inst.m22 = m0.m20 * m1.m02 + m0.m21 * m1.m12 + m0.m22 * m1.m22;
			inst.m23 = 0.0;

			return inst;
		}

		#endregion // DMat4
	}
}
