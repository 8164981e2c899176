using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using static Dravorix.MathLib;

namespace Dravorix
{
	static public partial class MathLib
	{
		/// <summary>
		/// Projection of the vector to the normal.
		/// </summary>
		/// <param name="vector"> Vector to project.</param>
		/// <param name="on_normal"> Normal to project the vector to.</param>
		/// <returns> Projected vector.</returns>
		public static Vector3 Project(in Vector3 vector, in Vector3 on_normal)
		{
			// on_normal need not be unit length; dividing by its squared length does the scaling.
			// Example: (2, 3, 0) onto (0, 2, 0): dot 6, squared length 4, result (0, 3, 0). A zero
			// on_normal gives 0 / 0.
			return on_normal * (Dot(vector, on_normal) / Length2(on_normal));
		}
		/// <summary>
		/// Projection of the quaternion to the normal.
		/// </summary>
		/// <param name="vector"> Quaternion to project.</param>
		/// <param name="on_normal"> Normal to project the quaternion to.</param>
		/// <returns> Projected value.</returns>
		public static Vector4 Project(in Vector4 vector, in Vector4 on_normal)
		{
			// Same formula over four components.
			return on_normal * (Dot(vector, on_normal) / Length2(on_normal));
		}

		/// <summary>
		/// Calculates the cross product for vectors represented in Vector3 type.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns>Cross product as Vector3.</returns>
		public static Vector3 Cross(in Vector3 v0, in Vector3 v1)
		{
			return Vector3.Cross(v0, v1);
		}

		/// <summary>
		/// Calculates the cross product for vectors represented in vec3 type.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns>Cross product as vec3.</returns>
		public static vec3 Cross(in vec3 v0, in vec3 v1)
		{
			return Vector3.Cross(v0.vec, v1.vec);
		}

		/// <summary>
		/// Calculates the cross product for vectors represented in dvec3 type.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns>Cross product as dvec3.</returns>
		public static dvec3 Cross(in dvec3 v0, in dvec3 v1)
		{
			// Right-handed component formula: (1, 0, 0) × (0, 1, 0) = (0, 0, 1).
			double x = v0.y * v1.z - v0.z * v1.y;
			double y = v0.z * v1.x - v0.x * v1.z;
			double z = v0.x * v1.y - v0.y * v1.x;
			return new dvec3(x, y, z);
		}

		/// <summary>
		/// Calculates the cross product for vectors represented in ivec3 type.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns>Cross product as ivec3.</returns>
		public static ivec3 Cross(in ivec3 v0, in ivec3 v1)
		{
			// Integer products wrap on overflow in the default unchecked context.
			int x = v0.y * v1.z - v0.z * v1.y;
			int y = v0.z * v1.x - v0.x * v1.z;
			int z = v0.x * v1.y - v0.y * v1.x;
			return new ivec3(x, y, z);
		}

		/// <summary>
		/// Calculates the cross product of the first 3 coordinates of two vectors, without taking perspective division into account.
		/// </summary>
		public static vec3 Cross3(in vec4 v0, in vec4 v1)
		{
			// The w of each vec4 is ignored, not divided out.
			float x = v0.y * v1.z - v0.z * v1.y;
			float y = v0.z * v1.x - v0.x * v1.z;
			float z = v0.x * v1.y - v0.y * v1.x;
			return new vec3(x, y, z);
		}
		/// <summary>
		/// Calculates the cross product of the first 3 coordinates of two vectors, without taking perspective division into account.
		/// </summary>
		public static vec3 Cross3(in vec4 v0, in vec3 v1)
		{
			float x = v0.y * v1.z - v0.z * v1.y;
			float y = v0.z * v1.x - v0.x * v1.z;
			float z = v0.x * v1.y - v0.y * v1.x;
			return new vec3(x, y, z);
		}
		/// <summary>
		/// Calculates the cross product of the first 3 coordinates of two vectors, without taking perspective division into account.
		/// </summary>
		public static vec3 Cross3(in vec3 v0, in vec4 v1)
		{
			float x = v0.y * v1.z - v0.z * v1.y;
			float y = v0.z * v1.x - v0.x * v1.z;
			float z = v0.x * v1.y - v0.y * v1.x;
			return new vec3(x, y, z);
		}

		/// <summary>
		/// Reflects vector by the normal.
		/// </summary>
		/// <param name="v0"> Vector to reflect.</param>
		/// <param name="v1"> Normal to reflect the vector from.</param>
		/// <returns> Reflected vector.</returns>
		public static Vector2 Reflect(in Vector2 v0, in Vector2 v1) => Vector2.Reflect(v0, v1);
		/// <summary>
		/// Reflects vector by the normal.
		/// </summary>
		/// <param name="v0"> Vector to reflect.</param>
		/// <param name="v1"> Normal to reflect the vector from.</param>
		/// <returns> Reflected vector.</returns>
		public static Vector3 Reflect(in Vector3 v0, in Vector3 v1) => Vector3.Reflect(v0, v1);
		/// <summary>
		/// Reflects vector by the normal.
		/// </summary>
		/// <param name="v0"> Vector to reflect.</param>
		/// <param name="v1"> Normal to reflect the vector from.</param>
		/// <returns> Reflected vector.</returns>
		public static vec2 Reflect(in vec2 v0, in vec2 v1) => Vector2.Reflect(v0.vec, v1.vec);
		/// <summary>
		/// Reflects vector by the normal.
		/// </summary>
		/// <param name="v0"> Vector to reflect.</param>
		/// <param name="v1"> Normal to reflect the vector from.</param>
		/// <returns> Reflected vector.</returns>
		public static vec3 Reflect(in vec3 v0, in vec3 v1) => Vector3.Reflect(v0.vec, v1.vec);
		/// <summary>
		/// Reflects vector by the normal.
		/// </summary>
		/// <param name="v0"> Vector to reflect.</param>
		/// <param name="v1"> Normal to reflect the vector from.</param>
		/// <returns> Reflected vector.</returns>
		public static dvec2 Reflect(in dvec2 v0, in dvec2 v1)
		{
			// Computes v - 2 (v · n) n. The length of v is kept only when n has unit length.
			// Example: v (1, -1), n (0, 1): dot * 2 = -2, result (1, 1).
			double dot = Dot(v0, v1) * 2;
			double x = v0.x - v1.x * dot;
			double y = v0.y - v1.y * dot;
			return new dvec2(x, y);
		}
		/// <summary>
		/// Reflects vector by the normal.
		/// </summary>
		/// <param name="v0"> Vector to reflect.</param>
		/// <param name="v1"> Normal to reflect the vector from.</param>
		/// <returns> Reflected vector.</returns>
		public static dvec3 Reflect(in dvec3 v0, in dvec3 v1)
		{
			double dot = Dot(v0, v1) * 2;
			double x = v0.x - v1.x * dot;
			double y = v0.y - v1.y * dot;
			double z = v0.z - v1.z * dot;
			return new dvec3(x, y, z);
		}

		/// <summary>
		/// Verifies are vectors collinear.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns> True, if vectors are collinear, otherwise - false.</returns>
		public static bool AreCollinear(in Vector3 v0, in Vector3 v1) => Cross(v0, v1).Length() < EPSILON;
		/// <summary>
		/// Verifies are vectors collinear.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns> True, if vectors are collinear, otherwise - false.</returns>
		public static bool AreCollinear(in vec3 v0, in vec3 v1) => Cross(v0, v1).Length < EPSILON;
		/// <summary>
		/// Verifies are vectors collinear.
		/// </summary>
		/// <param name="v0"> First operand.</param>
		/// <param name="v1"> Second operand.</param>
		/// <returns> True, if vectors are collinear, otherwise - false.</returns>
		public static bool AreCollinear(in dvec3 v0, in dvec3 v1) => Cross(v0, v1).Length < EPSILON;

		/// <summary>
		/// Calculates an angle between two vectors.
		/// </summary>
		/// <param name="from">First vector.</param>
		/// <param name="to">Second vector.</param>
		/// <returns>Degrees.</returns>
		public static float Angle(in Vector2 from, in Vector2 to)
		{
			// dot / sqrt(|from|^2 |to|^2) is the cosine, computed with a single square root. The
			// clamp matters because rounding can push it just past ±1, where Acos has no real
			// value. A zero-length vector makes this 0 / 0. Example: (1, 0) and (0, 2) give dot 0,
			// len 4, cosine 0, so 90 degrees.
			float dot = Dot(from, to);
			float len = Length2(from) * Length2(to);
			float clamp = Math.Clamp(dot / Sqrt(len), -1.0f, 1.0f);
			return Acos(clamp) * RAD2DEG;
		}
		/// <summary>
		/// Calculates an angle between two vectors.
		/// </summary>
		/// <param name="from">First vector.</param>
		/// <param name="to">Second vector.</param>
		/// <returns>Degrees.</returns>
		public static float Angle(in Vector3 from, in Vector3 to)
		{
			float dot = Dot(from, to);
			float len = Length2(from) * Length2(to);
			float clamp = Math.Clamp(dot / Sqrt(len), -1.0f, 1.0f);
			return Acos(clamp) * RAD2DEG;
		}
		/// <summary>
		/// Calculates an angle between two vectors.
		/// </summary>
		/// <param name="from">First vector.</param>
		/// <param name="to">Second vector.</param>
		/// <returns>Degrees.</returns>
		public static float Angle(in vec2 from, in vec2 to)
		{
			float dot = Dot(from, to);
			float len = Length2(from) * Length2(to);
			float clamp = Math.Clamp(dot / Sqrt(len), -1.0f, 1.0f);
			return Acos(clamp) * RAD2DEG;
		}
		/// <summary>
		/// Calculates an angle between two vectors.
		/// </summary>
		/// <param name="from">First vector.</param>
		/// <param name="to">Second vector.</param>
		/// <returns>Degrees.</returns>
		public static float Angle(in vec3 from, in vec3 to)
		{
			float dot = Dot(from, to);
			float len = Length2(from) * Length2(to);
			float clamp = Math.Clamp(dot / Sqrt(len), -1.0f, 1.0f);
			return Acos(clamp) * RAD2DEG;
		}
		/// <summary>
		/// Calculates an angle between two vectors.
		/// </summary>
		/// <param name="from">First vector.</param>
		/// <param name="to">Second vector.</param>
		/// <returns>Degrees, double.</returns>
		public static double Angle(in dvec2 from, in dvec2 to)
		{
			double dot = Dot(from, to);
			double len = Length2(from) * Length2(to);
			double clamp = Math.Clamp(dot / Sqrt(len), -1.0, 1.0);
			return Acos(clamp) * RAD2DEG;
		}
		/// <summary>
		/// Calculates an angle between two vectors.
		/// </summary>
		/// <param name="from">First vector.</param>
		/// <param name="to">Second vector.</param>
		/// <returns>Degrees, double.</returns>
		public static double Angle(in dvec3 from, in dvec3 to)
		{
			double dot = Dot(from, to);
			double len = Length2(from) * Length2(to);
			double clamp = Math.Clamp(dot / Sqrt(len), -1.0, 1.0);
			return Acos(clamp) * RAD2DEG;
		}
		/// <summary>
		/// Calculates an angle between two rotations.
		/// </summary>
		/// <param name="from">First unit quaternion.</param>
		/// <param name="to">Second unit quaternion.</param>
		/// <returns>Degrees, in [0, 180].</returns>
		public static float Angle(in quat from, in quat to)
		{
			// |dot| is the cosine of half the rotation that takes one to the other; the sign is
			// dropped because q and -q are the same rotation, as in Slerp.
			float clamp = Math.Min(Abs(Dot(from, to)), 1.0f);
			return Acos(clamp) * 2.0f * RAD2DEG;
		}
		/// <summary>
		/// Calculates the angle a rotation turns around an axis.
		/// </summary>
		/// <param name="q">Rotation.</param>
		/// <param name="axis">Rotation axis.</param>
		/// <returns>Degrees, signed, in [-180, 180].</returns>
		public static float Angle(in quat q, in vec3 axis)
		{
			// A vector square to the axis and its rotated copy are measured around the axis.
			OrthoBasis(axis, out var v0, out var _);
			return Angle(v0, q * v0, axis);
		}

		/// <summary>
		/// Calculates angle [degrees] between two vectors in the 3D space.
		/// </summary>
		/// <param name="v0"> First vector.</param>
		/// <param name="v1"> Second vector.</param>
		/// <param name="up"> Preferred rotation axis ("up" vector).</param>
		/// <returns>
		/// Degrees.
		/// 0.0f - the space, spanned by v0 and v1 vectors, is undefined.
		/// </returns>
		public static float Angle(in vec3 v0, in vec3 v1, in vec3 up)
		{
			// Both atan2 arguments carry the factor |v0| |v1|, so v0 and v1 need no normalization.
			// Only up is normalized, because its length would otherwise scale the sine term alone.
			// The result is signed, in [-180, 180], and positive when v0 × v1 points along up.
			// Example: v0 (1, 0, 0), v1 (0, 1, 0), up (0, 0, 1): cross (0, 0, 1), dot 1, full_dot
			// 0, giving 90.
			vec3 cross = Cross(v0, v1);
			vec3 normalized_up = Normalize(up);
			float dot = Dot(normalized_up, cross);
			float full_dot = Dot(v0, v1);
			return Atan2(dot, full_dot) * RAD2DEG;
		}

		/// <summary>
		/// Calculates a sign- signed angle between two vectors.
		/// </summary>
		/// <param name="from"> First vector.</param>
		/// <param name="to"> Second vector.</param>
		/// <returns> Degrees.</returns>
		public static float AngleSigned(in vec2 from, in vec2 to)
		{
			float angle = Angle(from, to);
			// z component of the 2D cross product. It is positive when to lies counter-clockwise
			// from from with x to the right and y up. Example: from (1, 0), to (0, 1): sign 1,
			// result +90.
			float sign = from.x * to.y - from.y * to.x;
			return angle * Sign(sign);
		}
		/// <summary>
		/// Calculates a sign- signed angle between two vectors.
		/// </summary>
		/// <param name="from"> First vector.</param>
		/// <param name="to"> Second vector.</param>
		/// <param name="axis"> Rotation axis.</param>
		/// <returns> Degrees.</returns>
		public static float AngleSigned(in vec3 from, in vec3 to, in vec3 axis)
		{
			// The magnitude is still the unsigned Angle; axis only decides the sign through axis ·
			// cross, so its length does not matter.
			vec3 cross = Cross(from, to);
			float angle = Angle(from, to);
			float sign = axis.x * cross.x + axis.y * cross.y + axis.z * cross.z;
			return angle * Sign(sign);
		}
		/// <summary>
		/// Calculates a sign- signed angle between two vectors.
		/// </summary>
		/// <param name="from"> First vector.</param>
		/// <param name="to"> Second vector.</param>
		/// <returns> Degrees.</returns>
		public static double AngleSigned(in dvec2 from, in dvec2 to)
		{
			double angle = Angle(from, to);
			double sign = from.x * to.y - from.y * to.x;
			return angle * Sign(sign);
		}
		/// <summary>
		/// Calculates a sign- signed angle between two vectors.
		/// </summary>
		/// <param name="from"> First vector.</param>
		/// <param name="to"> Second vector.</param>
		/// <param name="axis"> Rotation axis.</param>
		/// <returns> Degrees.</returns>
		public static double AngleSigned(in dvec3 from, in dvec3 to, in vec3 axis)
		{
			dvec3 cross = Cross(from, to);
			double angle = Angle(from, to);
			// axis is a float vec3 while from and to are double, so the sign product is formed in
			// double.
			double sign = axis.x * cross.x + axis.y * cross.y + axis.z * cross.z;
			return angle * Sign(sign);
		}

		/// <summary>
		/// Returns the smallest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Minimum value.</returns>
		public static float Min(params float[] values)
		{
			// Empty input returns 0 rather than throwing, and a null array throws on
			// values.Length. Comparisons with NaN are false, so a NaN after the first element is
			// skipped, while a NaN first element is returned.
			int n = values.Length;
			if (n == 0)
				return 0.0f;
			float min = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] < min)
					min = values[i];
			}
			return min;
		}
		/// <summary>
		/// Returns the smallest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Minimum value.</returns>
		public static double Min(params double[] values)
		{
			int n = values.Length;
			if (n == 0)
				return 0.0;
			double min = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] < min)
					min = values[i];
			}
			return min;
		}
		/// <summary>
		/// Returns the smallest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Minimum value.</returns>
		public static int Min(params int[] values)
		{
			// Empty input returns 0, which looks the same as a real minimum of 0.
			int n = values.Length;
			if (n == 0)
				return 0;
			int min = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] < min)
					min = values[i];
			}
			return min;
		}
		/// <summary>
		/// Returns the smallest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Minimum value.</returns>
		public static long Min(params long[] values)
		{
			int n = values.Length;
			if (n == 0)
				return 0;
			long min = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] < min)
					min = values[i];
			}
			return min;
		}

		/// <summary>
		/// Returns the largest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Maximum value.</returns>
		public static float Max(params float[] values)
		{
			// Same empty, null and NaN rules as the float Min.
			int n = values.Length;
			if (n == 0)
				return 0.0f;
			float max = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] > max)
					max = values[i];
			}
			return max;
		}
		/// <summary>
		/// Returns the largest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Maximum value.</returns>
		public static double Max(params double[] values)
		{
			int n = values.Length;
			if (n == 0)
				return 0.0;
			double max = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] > max)
					max = values[i];
			}
			return max;
		}
		/// <summary>
		/// Returns the largest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Maximum value.</returns>
		public static int Max(params int[] values)
		{
			// Empty input returns 0, which looks the same as a real maximum of 0.
			int n = values.Length;
			if (n == 0)
				return 0;
			int max = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] > max)
					max = values[i];
			}
			return max;
		}
		/// <summary>
		/// Returns the largest of two or more values.
		/// </summary>
		/// <param name="values"> Array of values.</param>
		/// <returns>Maximum value.</returns>
		public static long Max(params long[] values)
		{
			int n = values.Length;
			if (n == 0)
				return 0;
			long max = values[0];
			for (int i = 1; i < n; i++)
			{
				if (values[i] > max)
					max = values[i];
			}
			return max;
		}

		/// <summary>
		/// Cubic Bezier interpolation.
		/// </summary>
		/// <param name="curve">Array of four floating-point values that define Bezier curve.</param>
		/// <param name="k0">Interpolation arguments.</param>
		/// <returns>Interpolation result.</returns>
		private static float bezier_func(in float[] curve, in float k0)
		{
			// Cubic Bernstein form: c0(1-k)^3 + 3c1(1-k)^2 k + 3c2 k^2(1-k) + c3 k^3. At k = 0.5
			// it gives (c0 + 3c1 + 3c2 + c3) / 8, and k = 0 and k = 1 return c0 and c3 exactly.
			float k1 = 1.0f - k0;
			float k_0_pow_2 = k0 * k0;
			float k_1_pow_2 = k1 * k1;

			return curve[0] * k_1_pow_2 * k1 +
					(curve[1] * k_1_pow_2 * k0 +
						curve[2] * k_0_pow_2 * k1) * 3.0f +
					curve[3] * k_0_pow_2 * k0;
		}

		/// <summary>
		/// Cubic Bezier interpolation.
		/// </summary>
		/// <param name="curve">Array of four floating-point values that define Bezier curve.</param>
		/// <param name="k0">Interpolation arguments.</param>
		/// <returns>Interpolation result.</returns>
		private static double bezier_func(in double[] curve, in double k0)
		{
			double k1 = 1.0 - k0;
			double k_0_pow_2 = k0 * k0;
			double k_1_pow_2 = k1 * k1;

			return curve[0] * k_1_pow_2 * k1 +
					(curve[1] * k_1_pow_2 * k0 +
						curve[2] * k_0_pow_2 * k1) * 3.0 +
					curve[3] * k_0_pow_2 * k0;
		}

		/// <summary>
		/// Evaluates curve at value using bezier interpolation (easing in and out).
		/// x, y coordinates are the control points for the end of the curve. [ x and y ∈ ( 0,1 ) ]
		/// </summary>
		/// <param name="times"> Array of four value arguments that define Bezier curve.</param>
		/// <param name="values">Array of four floating-point values that define Bezier curve.</param>
		/// <param name="time"> Evaluation start time.</param>
		/// <returns> Float value.</returns>
		public static float Bezier(in float[] times, in float[] values, in float time)
		{
			// times holds the x of the four control points and values the y. The method first
			// solves bezier_func(times, k) == time for k by bisection on [0, 1], then evaluates
			// values at that k. Both arrays need at least four elements.
			float k0 = 0.0f;
			float k1 = 1.0f;

			float f1 = bezier_func(times, k1) - time;
			// The end points are tested before any search. An end whose x is within EPSILON of
			// time returns that end's value directly, with k = 1 checked first.
			if (Abs(f1) < EPSILON) return bezier_func(values, k1);

			float f0 = bezier_func(times, k0) - time;
			// f0 * f1 > 0 means time lies on the same side of both end x values, so no root is
			// bracketed. In that case the start of the curve, values at k = 0, is returned.
			if (Abs(f0) < EPSILON || f0 * f1 > 0.0f) return bezier_func(values, k0);

			int iter = 0;
			// Twenty halvings shrink the bracket to 2^-20 of its start, about 9.5e-7 in k.
			while (iter < 20)
			{
				// Invariant: f0 and the value at k1 have opposite signs, so a root stays inside
				// [k0, k1], and each pass halves the interval. An exact zero product ends the
				// search at k.
				float k = (k0 + k1) * 0.5f;
				float f = bezier_func(times, k) - time;
				float t = f0 * f;

				if (t < 0.0f)
				{
					k1 = k;
					f1 = f;
				}
				else if (t > 0.0f)
				{
					k0 = k;
					f0 = f;
				}
				else return bezier_func(values, k);
				++iter;
			}

			// The iteration limit was reached, so the midpoint of the last bracket is used.
			return bezier_func(values, (k0 + k1) * 0.5f);
		}
		/// <summary>
		/// Evaluates curve at value using bezier interpolation (easing in and out).
		/// x, y coordinates are the control points for the end of the curve. [ x and y ∈ ( 0,1 ) ]
		/// </summary>
		/// <param name="times"> Array of four value arguments that define Bezier curve.</param>
		/// <param name="values">Array of four floating-point values that define Bezier curve.</param>
		/// <param name="time"> Evaluation start time.</param>
		/// <returns> Double value.</returns>
		public static double Bezier(in double[] times, in double[] values, in double time)
		{
			double k0 = 0.0;
			double k1 = 1.0;

			double f1 = bezier_func(times, k1) - time;
			if (Abs(f1) < EPSILON) return bezier_func(values, k1);

			double f0 = bezier_func(times, k0) - time;
			if (Abs(f0) < EPSILON || f0 * f1 > 0.0) return bezier_func(values, k0);

			// Same search in double precision. The iteration count stays at 20, so k is no finer
			// than in the float version.
			int iter = 0;
			while (iter < 20)
			{
				double k = (k0 + k1) * 0.5;
				double f = bezier_func(times, k) - time;
				double t = f0 * f;

				if (t < 0.0)
				{
					k1 = k;
					f1 = f;
				}
				else if (t > 0.0)
				{
					k0 = k;
					f0 = f;
				}
				else return bezier_func(values, k);
				++iter;
			}

			return bezier_func(values, (k0 + k1) * 0.5);
		}

		/// <summary>
		/// Repeats t, so the values are always in the range from 0 to length.
		/// </summary>
		/// <param name="t"> Initial value.</param>
		/// <param name="length"> Max length value.</param>
		public static float Repeat(in float t, in float length)
		{
			// Floor-based modulo, so negative t wraps upward. Repeat(-1, 360) is 359 and
			// Repeat(725, 360) is 5, where the % operator would give -1 for the first. The Clamp
			// bounds the result to [0, length] even when rounding in t / length puts fl slightly
			// outside.
			float div = t / length;
			float fl = t - Floor(div) * length;
			float zero = 0.0f;
			return Clamp(fl, zero, length);
		}
		/// <summary>
		/// Repeats t, so the values are always in the range from 0 to length.
		/// </summary>
		/// <param name="t"> Initial value.</param>
		/// <param name="length"> Max length value.</param>
		public static double Repeat(in double t, in double length)
		{
			double div = t / length;
			double fl = t - Floor(div) * length;
			double zero = 0.0;
			return Clamp(fl, zero, length);
		}
		/// <summary>
		/// Repeats t, so the values are always in the range from 0 to length.
		/// </summary>
		/// <param name="t"> Initial value.</param>
		/// <param name="length"> Max length value.</param>
		public static decimal Repeat(in decimal t, in decimal length)
		{
			// Decimal division by a zero length throws DivideByZeroException.
			decimal div = t / length;
			decimal fl = t - Floor(div) * length;
			decimal zero = decimal.Zero;
			return Clamp(fl, zero, length);
		}

		/// <summary>
		/// Uses value t (in this case within [0; 2*length]) and mirrors values within [length; 2*length] to [0; length], and within [-length; 0] - to [0; -length].
		/// </summary>
		/// <param name="t"> Initial value.</param>
		/// <param name="length"> Max of oscillation (plus or minus) value.</param>
		public static float PingPong(in float t, in float length)
		{
			// Repeat over a period of 2 * length, then fold around length. For positive length the
			// result always lies in [0, length], negative t included. Example with length 3: t = 4
			// gives 3 - |4 - 3| = 2, and t = 7 gives Repeat 1, then 3 - |1 - 3| = 1.
			return length - Abs(Repeat(t, length * 2.0f) - length);
		}
		/// <summary>
		/// Uses value t (in this case within [0; 2*length]) and mirrors values within [length; 2*length] to [0; length], and within [-length; 0] - to [0; -length].
		/// </summary>
		/// <param name="t"> Initial value.</param>
		/// <param name="length"> Max of oscillation (plus or minus) value.</param>
		public static double PingPong(in double t, in double length)
		{
			return length - Abs(Repeat(t, length * 2.0) - length);
		}
		/// <summary>
		/// Uses value t (in this case within [0; 2*length]) and mirrors values within [length; 2*length] to [0; length], and within [-length; 0] - to [0; -length].
		/// </summary>
		/// <param name="t"> Initial value.</param>
		/// <param name="length"> Max of oscillation (plus or minus) value.</param>
		public static decimal PingPong(in decimal t, in decimal length)
		{
			return length - Abs(Repeat(t, length * new decimal(2)) - length);
		}

		/// <summary>
		/// Returns the shortest angular distance between two angles.
		/// </summary>
		/// <param name="current"> The first angle.</param>
		/// <param name="target"> The second angle.</param>
		public static float DeltaAngle(in float current, in float target)
		{
			// Repeat wraps the difference into [0, 360], and folding values above 180 gives a
			// result in (-180, 180], with exactly 180 kept positive. Example: current 350, target
			// 10 gives 20; current 10, target 350 gives 340, then -20.
			float delta = Repeat(target - current, 360.0f);
			if (delta > 180.0f)
				delta -= 360.0f;
			return delta;
		}
		/// <summary>
		/// Returns the shortest angular distance between two angles.
		/// </summary>
		/// <param name="current"> The first angle.</param>
		/// <param name="target"> The second angle.</param>
		public static double DeltaAngle(in double current, in double target)
		{
			double delta = Repeat(target - current, 360.0);
			if (delta > 180.0)
				delta -= 360.0;
			return delta;
		}
		/// <summary>
		/// Returns the shortest angular distance between two angles.
		/// </summary>
		/// <param name="current"> The first angle.</param>
		/// <param name="target"> The second angle.</param>
		public static decimal DeltaAngle(in decimal current, in decimal target)
		{
			decimal delta = Repeat(target - current, new decimal(360));
			if (delta > new decimal(180))
				delta -= new decimal(360);
			return delta;
		}

		/// <summary>
		/// Moves a <paramref name="current"/> value towards <paramref name="target"/> at <paramref name="max_delta"/>.
		/// This method does not overshoot target ever, and reaches the target value in finite time. 
		/// To progressively change values, use this method per frame basis with the change in time (in seconds).
		/// </summary>
		/// <param name="current"> The current value.</param>
		/// <param name="target"> The target value.</param>
		/// <param name="max_delta"> The speed/velocity of change.</param>
		public static float MoveTowards(in float current, in float target, in float max_delta)
		{
			// When the gap is within max_delta the exact target is returned, so for non-negative
			// max_delta the result never passes target. A negative max_delta never passes this
			// test and steps away from target.
			if (Abs(target - current) <= max_delta)
				return target;
			return current + Sign(target - current) * max_delta;
		}
		/// <summary>
		/// Moves a <paramref name="current"/> value towards <paramref name="target"/> at <paramref name="max_delta"/>.
		/// This method does not overshoot target ever, and reaches the target value in finite time. 
		/// To progressively change values, use this method per frame basis with the change in time (in seconds).
		/// </summary>
		/// <param name="current"> The current value.</param>
		/// <param name="target"> The target value.</param>
		/// <param name="max_delta"> The speed/velocity of change.</param>
		public static double MoveTowards(in double current, in double target, in double max_delta)
		{
			if (Abs(target - current) <= max_delta)
				return target;
			return current + Sign(target - current) * max_delta;
		}

		/// <summary>
		/// Same as <see cref="MoveTowards(in float, in float, in float)"/> but makes sure the values interpolate correctly when they wrap around 360 degrees.
		/// </summary>
		/// <param name="current"> The current angle.</param>
		/// <param name="target"> The target value.</param>
		/// <param name="max_delta"> The speed/velocity of change.</param>
		public static float MoveTowardsAngle(in float current, in float target, in float max_delta)
		{
			// Steps toward current plus the shortest delta, so the result stays in current's
			// unwrapped range. Within the step range, however, the raw target is returned.
			// Example: current 350, target 10, max_delta 5: delta 20, result 355. With max_delta
			// 30 the result is 10.
			float delta_angle = DeltaAngle(current, target);
			// The comparisons are strict. A delta equal to max_delta falls through to MoveTowards,
			// which returns current + delta_angle, e.g. 370 rather than 10.
			if (-max_delta < delta_angle && delta_angle < max_delta)
				return target;
			return MoveTowards(current, current + delta_angle, max_delta);
		}
		/// <summary>
		/// Same as <see cref="MoveTowards(in double, in double, in double)"/> but makes sure the values interpolate correctly when they wrap around 360 degrees.
		/// </summary>
		/// <param name="current"> The current angle.</param>
		/// <param name="target"> The target value.</param>
		/// <param name="max_delta"> The speed/velocity of change.</param>
		public static double MoveTowardsAngle(in double current, in double target, in double max_delta)
		{
			double delta_angle = DeltaAngle(current, target);
			if (-max_delta < delta_angle && delta_angle < max_delta)
				return target;
			return MoveTowards(current, current + delta_angle, max_delta);
		}

		/// <summary>
		/// Rotates the <paramref name="source"/> quaternion by at most <paramref name="max_angle"/> degrees towards <paramref name="target"/>.
		/// </summary>
		/// <param name="source"> Quaternion to rotate.</param>
		/// <param name="target"> Target value.</param>
		/// <param name="max_angle">  Max angle.</param>
		public static quat RotateTowards(in quat source, in quat target, in float max_angle)
		{
			// if max_angle <= 0.0f then return source quaternion 
			if (max_angle <= 0.0f)
				return source;

			// in this case slerp doesn't arrive exactly on the target quaternion
			if (Angle(source, target) < max_angle)
				return target;

			// Reaching here means max_angle > 0 and Angle(source, target) >= max_angle. The
			// divisor is therefore non-zero and t lies in (0, 1].
			float t = max_angle / Angle(source, target);
			return Slerp(in source, in target, in t);
		}

		/// <summary>
		/// Converts direction vector to rotation quaternion.
		/// </summary>
		/// <param name="forward"> A forward vector.</param>
		/// <param name="up"> An up vector.</param>
		/// <returns> Result quaternion value.</returns>
		public static quat RotationFromDir(in vec3 forward, in vec3 up)
		{
			vec3 angles = forward;

			// forward must not be collinear with up, or their cross product is zero and approx_up
			// has no direction. approx_right is built from approx_up and approx_forward, so the
			// three axes are mutually perpendicular even when up is not perpendicular to forward.
			vec3 approx_forward = angles.Normalized;
			vec3 approx_up = Cross(approx_forward, up).Normalized;
			vec3 approx_right = Cross(approx_up, approx_forward).Normalized;

			var m = new mat3(approx_up, approx_forward, approx_right);
			return (quat)m;
		}
		/// <summary>
		/// Converts direction vector to rotation quaternion.
		/// </summary>
		/// <param name="forward"> A forward vector.</param>
		/// <returns> Result quaternion value.</returns>
		public static quat RotationFromDir(in vec3 forward)
		{
			// vec3.UP is the default up axis, so a forward pointing straight along it hits the
			// collinear case above.
			return RotationFromDir(forward, vec3.UP);
		}

		/// <summary>
		/// Smoothstep interpolation.
		/// </summary>
		/// <param name="x"> Value from 0 to 1.</param>
		public static float SmoothStep(in float x) { return x * x * (3.0f - 2.0f * x); }
		/// <summary>
		/// Smoothstep interpolation.
		/// </summary>
		/// <param name="x"> Value from 0 to 1.</param>
		public static double SmoothStep(in double x) { return x * x * (3.0 - 2.0 * x); }
		/// <summary>
		/// Smoothstep interpolation.
		/// </summary>
		/// <param name="x"> Value from 0 to 1.</param>
		public static decimal SmoothStep(in decimal x) { return x * x * (new decimal(3) - new decimal(2) * x); }

		/// <summary>
		/// Smoothstep interpolation.
		/// </summary>
		/// <param name="from">Interpolation start value.</param>
		/// <param name="to">Interpolation finish value.</param>
		/// <param name="x">Currrent interpolation position within the range [from, to]</param>
		public static float SmoothStep(in float from, float to, float x)
		{
			// Saturate maps x into [0, 1] relative to [from, to] before the cubic, and from == to
			// divides by zero. Example: from 0, to 10, x 5 gives 0.5, then 0.25 * 2 = 0.5.
			x = Saturate((x - from) / (to - from));
			return x * x * (3.0f - 2.0f * x);
		}
		/// <summary>
		/// Smoothstep interpolation.
		/// </summary>
		/// <param name="from">Interpolation start value.</param>
		/// <param name="to">Interpolation finish value.</param>
		/// <param name="x">Currrent interpolation position within the range [from, to]</param>
		public static double SmoothStep(in double from, double to, double x)
		{
			x = Saturate((x - from) / (to - from));
			return x * x * (3.0 - 2.0 * x);
		}

		/// <summary>
		/// Smootherstep interpolation.
		/// </summary>
		/// <param name="x"> Value from 0 to 1.</param>
		public static float SmootherStep(in float x) { return x * x * x * (x * (x * 6.0f - 15.0f) + 10.0f); }
		/// <summary>
		/// Smootherstep interpolation.
		/// </summary>
		/// <param name="x"> Value from 0 to 1.</param>
		public static double SmootherStep(in double x) { return x * x * x * (x * (x * 6.0 - 15.0) + 10.0); }
		/// <summary>
		/// Smootherstep interpolation.
		/// </summary>
		/// <param name="x"> Value from 0 to 1.</param>
		public static decimal SmootherStep(in decimal x) { return x * x * x * (x * (x * new decimal(6) - new decimal(15)) + new decimal(10)); }

		/// <summary>
		/// Smootherstep interpolation.
		/// </summary>
		/// <param name="from"> Interpolation start value.</param>
		/// <param name="to">Interpolation finish value.</param>
		/// <param name="x"> Currrent interpolation position within the range [from, to]</param>
		public static float SmootherStep(in float from, in float to, float x)
		{
			// 6x^5 - 15x^4 + 10x^3 in Horner form, with first and second derivatives zero at 0 and
			// 1. x = 0.5 gives 0.125 * (0.5 * (3 - 15) + 10) = 0.125 * 4 = 0.5.
			x = Saturate((x - from) / (to - from));
			return x * x * x * (x * (x * 6.0f - 15.0f) + 10.0f);
		}
		/// <summary>
		/// Smootherstep interpolation.
		/// </summary>
		/// <param name="from">Interpolation start value.</param>
		/// <param name="to">Interpolation finish value.</param>
		/// <param name="x">Currrent interpolation position within the range [from, to]</param>
		public static double SmootherStep(in double from, in double to, double x)
		{
			x = Saturate((x - from) / (to - from));
			return x * x * x * (x * (x * 6.0 - 15.0) + 10.0);
		}

		/// <summary>
		/// Gradually changes a value towards the target value over time.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="target">The target value, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="max_speed">Maximum speed to reach target.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		/// <returns>The new value.</returns>
		public static float SmoothDamp(in float current, float target, ref float current_velocity, float smooth_time, in float max_speed, in float delta_time)
		{
			// smooth_time is raised to at least BOUNDS_EPSILON, so omega stays finite; zero or
			// negative inputs become that minimum.
			smooth_time = Max(BOUNDS_EPSILON, smooth_time); // Based on Game Programming Gems 4 Chapter 1.10

			// Critically damped spring step. omega = 2 / smooth_time, and exp is a rational
			// approximation of e^-x. Example: x = 1 gives 1 / (1 + 1 + 0.48 + 0.235) = 1 / 2.715 ≈
			// 0.368, against e^-1 ≈ 0.368.
			float omega = 2.0f / smooth_time;
			float x = omega * delta_time;
			float exp = 1.0f / (1.0f + x + 0.48f * x * x + 0.235f * x * x * x);
			float change = current - target;
			float original_target = target;

			// max_speed caps how far away the target may be treated as. change is clamped to
			// ±max_speed * smooth_time and the target is moved to match, while original_target
			// keeps the real goal for the overshoot test. Example: current 0, target 100,
			// max_speed 10, smooth_time 2: change clamps from -100 to -20, so the working target
			// becomes 20.
			float max_change = max_speed * smooth_time;
			change = Clamp(change, -max_change, max_change);
			target = current - change;

			// temp is the velocity plus spring term over this step. Both the new velocity and the
			// new output are built from it and from the clamped change, so neither reads the
			// other's updated value.
			float temp = (current_velocity + omega * change) * delta_time;
			current_velocity = (current_velocity - omega * temp) * exp;
			float output = target + (change + temp) * exp;

			// Prevent overshooting
			if (original_target - current > 0.0f == output > original_target)
			{
				// Relational operators bind tighter than ==, so the test compares two bools. It
				// fires when output lies past the target in the direction of motion; when target
				// <= current, any output <= target counts, including landing exactly on it.
				// Snapping also zeroes the velocity, so the next call starts at rest on the
				// target.
				output = original_target;
				current_velocity = 0.0f;
			}

			return output;
		}
		/// <summary>
		/// Gradually changes a value towards the target value over time.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="target">The target value, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		/// <returns>The new value.</returns>
		public static float SmoothDamp(in float current, in float target, ref float current_velocity, float smooth_time, in float delta_time)
		{
			smooth_time = Max(BOUNDS_EPSILON, smooth_time); // Based on Game Programming Gems 4 Chapter 1.10

			float omega = 2.0f / smooth_time;
			float x = omega * delta_time;
			float exp = 1.0f / (1.0f + x + 0.48f * x * x + 0.235f * x * x * x);
			// No speed limit in this overload: change is the full distance and the overshoot test
			// uses target directly.
			float change = current - target;
			float temp = (current_velocity + omega * change) * delta_time;
			current_velocity = (current_velocity - omega * temp) * exp;
			float output = target + (change + temp) * exp;

			// Prevent overshooting
			if (target - current > 0.0f == output > target)
			{
				output = target;
				current_velocity = 0.0f;
			}

			return output;
		}
		/// <summary>
		/// Gradually changes a value towards the target value over time.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="target">The target value, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <returns>The new value.</returns>
		public static float SmoothDamp(in float current, in float target, ref float current_velocity, in float smooth_time)
		{
			// delta_time is read from Game.IFps at the moment of the call; the caller still owns
			// current_velocity between calls.
			float ifps = Game.IFps;
			return SmoothDamp(
				in current,
				in target,
				ref current_velocity,
				smooth_time,
				in ifps
			);
		}

		/// <summary>
		/// Gradually changes a value towards the target value over time.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="target">The target value, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="max_speed">Maximum speed to reach target.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		/// <returns>The new value.</returns>
		public static double SmoothDamp(in double current, double target, ref double current_velocity, double smooth_time, in double max_speed, in double delta_time)
		{
			// The lower bound on smooth_time is the literal 0.0001 here rather than
			// BOUNDS_EPSILON.
			smooth_time = Max(0.0001, smooth_time); // Based on Game Programming Gems 4 Chapter 1.10

			double omega = 2.0 / smooth_time;
			double x = omega * delta_time;
			double exp = 1.0 / (1.0 + x + 0.48 * x * x + 0.235 * x * x * x);
			double change = current - target;
			double original_target = target;

			double max_change = max_speed * smooth_time;
			change = Clamp(change, -max_change, max_change);
			target = current - change;

			double temp = (current_velocity + omega * change) * delta_time;
			current_velocity = (current_velocity - omega * temp) * exp;
			double output = target + (change + temp) * exp;

			// Prevent overshooting
			if (original_target - current > 0.0 == output > original_target)
			{
				output = original_target;
				current_velocity = 0.0;
			}

			return output;
		}
		/// <summary>
		/// Gradually changes a value towards the target value over time.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="target">The target value, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		/// <returns>The new value.</returns>
		public static double SmoothDamp(in double current, in double target, ref double current_velocity, double smooth_time, in double delta_time)
		{
			// Same lower bound and step as the double overload with max_speed, without the clamp
			// on change.
			smooth_time = Max(0.0001, smooth_time); // Based on Game Programming Gems 4 Chapter 1.10

			double omega = 2.0 / smooth_time;
			double x = omega * delta_time;
			double exp = 1.0 / (1.0 + x + 0.48 * x * x + 0.235 * x * x * x);
			double change = current - target;
			double temp = (current_velocity + omega * change) * delta_time;
			current_velocity = (current_velocity - omega * temp) * exp;
			double output = target + (change + temp) * exp;

			// Prevent overshooting
			if (target - current > 0.0 == output > target)
			{
				output = target;
				current_velocity = 0.0;
			}

			return output;
		}
		/// <summary>
		/// Gradually changes a value towards the target value over time.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="target">The target value, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <returns>The new value.</returns>
		public static double SmoothDamp(in double current, in double target, ref double current_velocity, in double smooth_time)
		{
			double ifps = Game.IFps;
			return SmoothDamp(
				in current,
				in target,
				ref current_velocity,
				smooth_time,
				in ifps
			);
		}

		/// <summary>
		/// Same as SmoothDamp but correctly handles the angles.
		/// </summary>
		/// <param name="current">The current angle.</param>
		/// <param name="target">The target angle, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="max_speed">Maximum speed to reach target.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		public static float SmoothDampAngle(in float current, float target, ref float current_velocity, in float smooth_time, in float max_speed, in float delta_time)
		{
			// Rewrites the target as current plus the shortest signed delta, so damping runs the
			// short way round. The result is not wrapped back into [0, 360). Example: current 350,
			// target 10 becomes target 370.
			target = current + DeltaAngle(current, target);
			return SmoothDamp(current, target, ref current_velocity, smooth_time, max_speed, delta_time);
		}
		/// <summary>
		/// Same as SmoothDamp but correctly handles the angles.
		/// </summary>
		/// <param name="current">The current angle.</param>
		/// <param name="target">The target angle, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		public static float SmoothDampAngle(in float current, float target, ref float current_velocity, in float smooth_time, in float delta_time)
		{
			// Same shortest-way rewrite as the overload with max_speed.
			target = current + DeltaAngle(current, target);
			return SmoothDamp(current, target, ref current_velocity, smooth_time, delta_time);
		}
		/// <summary>
		/// Same as SmoothDamp but correctly handles the angles.
		/// </summary>
		/// <param name="current">The current angle.</param>
		/// <param name="target">The target angle, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		public static float SmoothDampAngle(in float current, in float target, ref float current_velocity, in float smooth_time)
		{
			float ifps = Game.IFps;
			return SmoothDampAngle(
				in current,
				target,
				ref current_velocity,
				in smooth_time,
				in ifps
			);
		}

		/// <summary>
		/// Same as SmoothDamp but correctly handles the angles.
		/// </summary>
		/// <param name="current">The current angle.</param>
		/// <param name="target">The target angle, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="max_speed">Maximum speed to reach target.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		public static double SmoothDampAngle(in double current, double target, ref double current_velocity, in double smooth_time, in double max_speed, in double delta_time)
		{
			// Same shortest-way rewrite in double precision; the velocity is in degrees per second
			// like the angles.
			target = current + DeltaAngle(current, target);
			return SmoothDamp(current, target, ref current_velocity, smooth_time, max_speed, delta_time);
		}
		/// <summary>
		/// Same as SmoothDamp but correctly handles the angles.
		/// </summary>
		/// <param name="current">The current angle.</param>
		/// <param name="target">The target angle, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		public static double SmoothDampAngle(in double current, double target, ref double current_velocity, in double smooth_time, in double delta_time)
		{
			// Same shortest-way rewrite without the speed limit.
			target = current + DeltaAngle(current, target);
			return SmoothDamp(current, target, ref current_velocity, smooth_time, delta_time);
		}
		/// <summary>
		/// Same as SmoothDamp but correctly handles the angles.
		/// </summary>
		/// <param name="current">The current angle.</param>
		/// <param name="target">The target angle, with the same units as current.</param>
		/// <param name="current_velocity">Reference to a scalar value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		public static double SmoothDampAngle(in double current, in double target, ref double current_velocity, in double smooth_time)
		{
			double ifps = Game.IFps;
			return SmoothDampAngle(
				in current,
				target,
				ref current_velocity,
				in smooth_time,
				in ifps
			);
		}

		/// <summary>
		/// Gradually changes a vector towards a desired goal over time.
		/// </summary>
		/// <param name="current"> The current position.</param>
		/// <param name="target">The position we are trying to reach.</param>
		/// <param name="current_velocity">Reference to a vector value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		public static vec2 SmoothDamp(in vec2 current, in vec2 target, ref vec2 current_velocity, in float smooth_time)
		{
			float ifps = Game.IFps;
			return SmoothDamp(
				in current,
				in target,
				ref current_velocity,
				smooth_time,
				in ifps
			);
		}
		/// <summary>
		/// Gradually changes a vector towards a desired goal over time.
		/// </summary>
		/// <param name="current"> The current position.</param>
		/// <param name="target">The position we are trying to reach.</param>
		/// <param name="current_velocity">Reference to a vector value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		public static vec3 SmoothDamp(in vec3 current, in vec3 target, ref vec3 current_velocity, in float smooth_time)
		{
			float ifps = Game.IFps;
			return SmoothDamp(
				in current,
				in target,
				ref current_velocity,
				smooth_time,
				in ifps
			);
		}
		/// <summary>
		/// Gradually changes a vector towards a desired goal over time.
		/// </summary>
		/// <param name="current"> The current position.</param>
		/// <param name="target">The position we are trying to reach.</param>
		/// <param name="current_velocity">Reference to a vector value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		public static vec2 SmoothDamp(in vec2 current, in vec2 target, ref vec2 current_velocity, float smooth_time, in float delta_time)
		{
			// Each axis is damped on its own by the float overload, which also stops it at its
			// target.
			float vx = current_velocity.x, vy = current_velocity.y;
			vec2 output = new vec2(
				SmoothDamp(current.x, target.x, ref vx, smooth_time, delta_time),
				SmoothDamp(current.y, target.y, ref vy, smooth_time, delta_time));
			current_velocity = new vec2(vx, vy);
			return output;
		}
		/// <summary>
		/// Gradually changes a vector towards a desired goal over time.
		/// </summary>
		/// <param name="current"> The current position.</param>
		/// <param name="target">The position we are trying to reach.</param>
		/// <param name="current_velocity">Reference to a vector value, holding the current velocity.</param>
		/// <param name="smooth_time"> Approximately the time it will take to reach the target. A smaller value will reach the target faster.</param>
		/// <param name="delta_time">Time since the last call to this function.</param>
		public static vec3 SmoothDamp(in vec3 current, in vec3 target, ref vec3 current_velocity, float smooth_time, in float delta_time)
		{
			// Same per-axis damping as the vec2 overload.
			float vx = current_velocity.x, vy = current_velocity.y, vz = current_velocity.z;
			vec3 output = new vec3(
				SmoothDamp(current.x, target.x, ref vx, smooth_time, delta_time),
				SmoothDamp(current.y, target.y, ref vy, smooth_time, delta_time),
				SmoothDamp(current.z, target.z, ref vz, smooth_time, delta_time));
			current_velocity = new vec3(vx, vy, vz);
			return output;
		}

		/// <summary>
		/// Gamma correction of the value, in sign-preserving mode.
		/// </summary>
		/// <param name="value"> Value.</param>
		/// <param name="abs_max"> Absolute maximum value, value above these limits will remain unchanged.</param>
		/// <param name="gamma"> Gamma factor.</param>
		public static float Gamma(in float value, in float abs_max, in float gamma)
		{
			// Magnitudes above abs_max pass through unchanged. Inside, the magnitude is mapped
			// through (abs / abs_max)^gamma on [0, 1] and scaled back, keeping the sign. Example:
			// value -0.25, abs_max 1, gamma 2 gives -0.0625, and value 5 with abs_max 1 stays 5.
			// abs_max is expected to be positive.
			bool sign = value < 0.0f;
			float abs = Abs(value);

			if (abs > abs_max)
				return sign ? -abs : abs;

			float result = Pow(abs / abs_max, gamma) * abs_max;
			return sign ? -result : result;
		}
		/// <summary>
		/// Gamma correction of the value, in sign-preserving mode.
		/// </summary>
		/// <param name="value"> Value.</param>
		/// <param name="abs_max"> Absolute maximum value, value above these limits will remain unchanged.</param>
		/// <param name="gamma"> Gamma factor.</param>
		public static double Gamma(in double value, in double abs_max, in double gamma)
		{
			bool sign = value < 0.0;
			double abs = Abs(value);

			if (abs > abs_max)
				return sign ? -abs : abs;

			double result = Pow(abs / abs_max, gamma) * abs_max;
			return sign ? -result : result;
		}

		/* Integers */
		/// <summary>
		/// Common mask for bitwise selection.
		/// </summary>
		/// <param name="v"> Integer.</param>
		public static int SignMask(in int v) => v >> 31;

		/// <summary>
		/// Selects on of its arguments based on its sign.
		/// </summary>
		public static int Select(in int c, in int v0, in int v1)
		{
			// c | -c has its sign bit set for every non-zero c, including int.MinValue, whose
			// negation is itself. So the mask is all ones for any non-zero c and zero only for c
			// == 0. A non-zero c picks v0 and zero picks v1, whatever the sign of c. Example: c =
			// 5 gives 5 | -5 < 0, SignMask gives -1, and the result is v0; c = 0 gives mask 0 and
			// v1.
			int temp = c | -c;
			int mask = SignMask(temp);
			return (v0 & mask) | (v1 & ~mask);
		}
		/// <summary>
		/// Selects on of its arguments based on its sign.
		/// </summary>
		public static float Select(in int c, in float v0, in float v1)
		{
			// Same rule as the integer overload: any non-zero c returns v0 and c == 0 returns v1.
			// Both floats pass through their bit patterns, so no float arithmetic touches v0 or
			// v1.
			int result = c | -c;
			int mask = SignMask(result);

			result = (FloatToIntBits(v0) & mask) | (FloatToIntBits(v1) & ~mask);

			return IntBitsToFloat(result);
		}

		/// <summary>
		/// Selects on of its arguments based on its sign.
		/// </summary>
		public static float Select(in float c, in float v0, in float v1)
		{
			// Here the mask comes from the top bit of c's bit pattern, not from c being non-zero.
			// A c with its sign bit set picks v0 and anything else picks v1. Example: c = -2.0f
			// selects v0, and c = 3.0f or 0.0f selects v1.
			int result = FloatToIntBits(c);
			int mask = SignMask(result);

			result = (FloatToIntBits(v0) & mask) | (FloatToIntBits(v1) & ~mask);

			return IntBitsToFloat(result);
		}

		/// <summary>
		/// Next power of two.
		/// </summary>
		/// <param name="v"> Parameter.</param>
		public static int Npot(in int v)
		{
			int b = 1;
			// Doubles b from 1 until it reaches v. Npot(5) is 8, Npot(8) stays 8, and any v <= 1
			// returns 1.
			while (b < v)
				b = b + b;
			return b;
		}

		/// <summary>
		/// Returns true if the parameter is a power of two.
		/// </summary>
		public static bool IsPot(in int v) => (((v - 1) & v) == 0);

		/// <summary>
		/// Integer square root.
		/// </summary>
		/// <param name="v"> Parameter.</param>
		public static int Isqrt(int v)
		{
			int result = 0;
			// Digit-by-digit square root in base 4. bit starts at 1 << 30, the largest power of
			// four that fits in a positive int, and is shifted down until it no longer exceeds v.
			// Expects v >= 0.
			int bit = 1 << 30;

			while (bit > v)
				bit >>= 2;

			while (bit != 0)
			{
				// Worked example for v = 17. bit drops to 16. 17 >= 16, so v = 1 and result = 16.
				// bit = 4: 1 < 20, so result = 8. bit = 1: 1 < 9, so result = 4. The loop returns
				// 4, the floor of the square root of 17.
				if (v >= result + bit)
				{
					v -= result + bit;
					result = (result >> 1) + bit;
				}
				else
				{
					result >>= 1;
				}

				bit >>= 2;
			}

			return result;
		}

		/// <summary>
		/// Integer numbers division with rounding at infinity.
		/// </summary>
		/// <param name="x"> Dividend.</param>
		/// <param name="y"> Divisor.</param>
		/// <returns> Quotient.</returns>
		public static int UDiv(in int x, in int y)
		{
			// Rounds up for non-negative operands. C# division truncates, and the remainder test
			// adds the missing step. Example: 7 / 2 gives 3 with remainder 1, so the result is 4;
			// 8 / 2 stays 4. y == 0 throws DivideByZeroException from the division.
			int d = x / y;
			bool r = (x % y) != 0;
			return d + ToInt(r);
		}

		/// <summary>
		/// The full product of two ints always fits in a long, so this cannot overflow.
		/// </summary>
		public static long BigMul(in int a, in int b) => Math.BigMul(a, b);
		/// <summary>
		/// Returns the high 64 bits of the 128-bit product, with the low 64 bits in low. Example
		/// for the unsigned form: 2^63 * 4 = 2^65 gives high 2 and low 0.
		/// </summary>
		public static long BigMul(in long a, in long b, out long low) => Math.BigMul(a, b, out low);
		public static ulong BigMul(in ulong a, in ulong b, out ulong low) => Math.BigMul(a, b, out low);

		/* DivRem */
		public static int DivRem(in int a, in int b, out int result) => Math.DivRem(a, b, out result);
		/// <summary>
		/// Returns the quotient; the out parameter named result receives the remainder, e.g. 7 and
		/// 2 give 3 and 1. b == 0 throws DivideByZeroException, and long.MinValue / -1 throws
		/// OverflowException.
		/// </summary>
		public static long DivRem(in long a, in long b, out long result) => Math.DivRem(a, b, out result);

		/// <summary>
		/// Returns the next floating-point value that is less than the specified floating-point number.
		/// </summary>
		public static float BitDecrement(in float x) => MathF.BitDecrement(x);
		/// <summary>
		/// Returns the next floating-point value that is less than the specified floating-point number.
		/// </summary>
		public static double BitDecrement(in double x) => Math.BitDecrement(x);
		/// <summary>
		/// Returns the next floating-point value that is greater than the specified floating-point number.
		/// </summary>
		public static float BitIncrement(in float x) => MathF.BitIncrement(x);
		/// <summary>
		/// Returns the next floating-point value that is greater than the specified floating-point number.
		/// </summary>
		public static double BitIncrement(in double x) => Math.BitIncrement(x);

		/// <summary>
		/// Calculates the cube root of a specified number.
		/// </summary>
		public static float Cbrt(in float x) => MathF.Cbrt(x);
		/// <summary>
		/// Calculates the cube root of a specified number.
		/// </summary>
		public static double Cbrt(in double x) => Math.Cbrt(x);

		/// <summary>
		/// Generates a value with the magnitude of x and the sign of y.
		/// </summary>
		public static float CopySign(in float x, in float y) => MathF.CopySign(x, y);
		/// <summary>
		/// Generates a value with the magnitude of x and the sign of y.
		/// </summary>
		public static double CopySign(in double x, in double y) => Math.CopySign(x, y);

		/// <summary>
		/// Performs a fused multiply-add operation that computes x * y + z as if it was an atomic operation, 
		/// that is, the value is only rounded once and there is no loss of precision in the intermediate calculations.
		/// </summary>
		public static float FusedMultiplyAdd(in float x, in float y, in float z) => MathF.FusedMultiplyAdd(x, y, z);

		/// <summary>
		/// Returns the base 2 integer logarithm of a specified number.
		/// </summary>
		public static float ILogB(in float x) => MathF.ILogB(x);
		/// <summary>
		/// Returns the base 2 integer logarithm of a specified number.
		/// </summary>
		public static double ILogB(in double x) => Math.ILogB(x);

		/// <summary>
		/// Compares the magnitudes of two floating-point values and returns the one with a
		/// greater magnitude(absolute value).
		/// </summary>
		public static float MaxMagnitude(in float x, in float y) => MathF.MaxMagnitude(x, y);
		/// <summary>
		/// Compares the magnitudes of two floating-point values and returns the one with a
		/// greater magnitude(absolute value).
		/// </summary>
		public static double MaxMagnitude(in double x, in double y) => Math.MaxMagnitude(x, y);

		/// <summary>
		/// Compares the magnitudes of two floating-point values and returns the one with a
		/// smaller magnitude.
		/// </summary>
		public static float MinMagnitude(in float x, in float y) => MathF.MinMagnitude(x, y);
		/// <summary>
		/// Compares the magnitudes of two floating-point values and returns the one with a
		/// smaller magnitude.
		/// </summary>
		public static double MinMagnitude(in double x, in double y) => Math.MinMagnitude(x, y);

		/// <summary>
		/// Returns x * 2n computed quickly, without intermediary overflows or underflows.
		/// </summary>
		public static float ScaleB(in float x, in int n) => MathF.ScaleB(x, n);

		/// <summary>
		/// Returns x * 2n computed quickly, without intermediary overflows or underflows.
		/// </summary>
		public static double ScaleB(in double x, in int n) => Math.ScaleB(x, n);

		/// <summary>
		/// Computes the remainder as defined by the IEC 60559 standard.
		/// </summary>
		public static float IEEERemainder(in float x, in float y) => MathF.IEEERemainder(x, y);

		/// <summary>
		/// Computes the remainder as defined by the IEC 60559 standard.
		/// </summary>
		public static double IEEERemainder(in double x, in double y) => Math.IEEERemainder(x, y);

		/// <summary>
		/// Calculates of the trace of the matrix.
		/// </summary>
		/// <param name="m"> Matrix.</param>
		public static float Trace(in mat2 m)
		{
			mat2 m_local = m;
			return m_local.Trace;
		}
		/// <summary>
		/// Calculates of the trace of the matrix.
		/// </summary>
		/// <param name="m"> Matrix.</param>
		public static float Trace(in mat3 m)
		{
			mat3 m_local = m;
			return m_local.Trace;
		}
		/// <summary>
		/// Calculates of the trace of the matrix.
		/// </summary>
		/// <param name="m"> Matrix.</param>
		public static float Trace(in mat4 m)
		{
			mat4 m_local = m;
			return m_local.Trace;
		}

		/// <summary>
		/// Calculates the determinant of the matrix.
		/// </summary>
		/// <param name="m">Matrix.</param>
		public static float Determinant(in mat2 m)
		{
			mat2 m_local = m;
			return m_local.Determinant;
		}
		/// <summary>
		/// Calculates the determinant of the matrix.
		/// </summary>
		/// <param name="m">Matrix.</param>
		public static float Determinant(in mat3 m)
		{
			mat3 m_local = m;
			return m_local.Determinant;
		}
		/// <summary>
		/// Calculates the determinant of the matrix.
		/// </summary>
		/// <param name="m">Matrix.</param>
		public static float Determinant(in mat4 m)
		{
			mat4 m_local = m;
			return m_local.Determinant;
		}

		/// <summary>
		/// Calculates the determinant of the matrix.
		/// </summary>
		/// <param name="m">Matrix.</param>
		public static double Determinant(in dmat4 m)
		{
			dmat4 m_local = m;
			return m_local.Determinant;
		}

		/// <summary>
		/// Multiplication of the matrix by the specified scalar value.
		/// </summary>
		/// <param name="m">Multiplied matrix.</param> 
		/// <param name="v">Scalar value for multiplication.</param>
		/// <returns>Result matrix</returns>
		public static mat2 Mul(in mat2 m, float v)
		{
			var mat = new mat2();

			mat.m00 = m.m00 * v;
			mat.m01 = m.m01 * v;
			mat.m10 = m.m10 * v;
			mat.m11 = m.m11 * v;

			return mat;
		}

		/// <summary>
		/// Multiplication of the matrix by a vector.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="v">Vector.</param>
		/// <returns>Product of the matrix and the vector.</returns>
		public static vec2 Mul(in mat2 m, in vec2 v)
		{
			var _v = v;
			// m_rc is row r, column c. m * v takes rows, and v * m below takes columns, which is
			// the transpose of m times v. Example: m00 1, m01 2, m10 3, m11 4, v (1, 1): m * v =
			// (3, 7), v * m = (4, 6).
			float x = _v.x;
			float y = _v.y;
			vec2 result = new vec2();
			result.vec.X = m.m00 * x + m.m01 * y;
			result.vec.Y = m.m10 * x + m.m11 * y;
			return result;
		}

		/// <summary>
		/// Multiplication of a vector by the matrix.
		/// </summary>
		/// <param name="v"> Vector.</param>
		/// <param name="m"> Matrix.</param>
		/// <returns>Product of the vector and the whole matrix.</returns>
		public static vec2 Mul(in vec2 v, in mat2 m)
		{
			var _v = v;
			vec2 result = new vec2();
			// Column-wise product: equals the transpose of m times v.
			result.vec.X = m.m00 * _v.x + m.m10 * _v.y;
			result.vec.Y = m.m01 * _v.x + m.m11 * _v.y;
			return result;
		}

		/// <summary>
		/// Multiplication of the matrix by a vector.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="v">Vector.</param>
		/// <returns>Product of the matrix and the vector.</returns>
		public static dvec2 Mul(in mat2 m, in dvec2 v)
		{
			var _v = v;
			dvec2 result = new dvec2();
			// Float matrix entries are widened to double, so the product keeps the double
			// precision of v.
			result.x = m.m00 * _v.x + m.m01 * _v.y;
			result.y = m.m10 * _v.x + m.m11 * _v.y;
			return result;
		}

		/// <summary>
		/// Multiplication of a vector by the matrix.
		/// </summary>
		/// <param name="v"> Vector.</param>
		/// <param name="m"> Matrix.</param>
		/// <returns>Product of the vector and the whole matrix.</returns>
		public static dvec2 Mul(in dvec2 v, in mat2 m)
		{
			var _v = v;
			dvec2 result = new dvec2();
			result.x = m.m00 * _v.x + m.m10 * _v.y;
			result.y = m.m01 * _v.x + m.m11 * _v.y;
			return result;
		}

		/// <summary>
		/// Multiplication of two square 2x2 matrices.
		/// </summary>
		/// <param name="m0">First matrix.</param>
		/// <param name="m1">Second matrix.</param>
		/// <returns>Product of the two matrices.</returns>
		public static mat2 Mul(in mat2 m0, in mat2 m1)
		{
			mat2 result;
			// result is never constructed, so all four fields must be assigned before the return.
			// Each entry is row r of m0 times column c of m1.
			result.m00 = m0.m00 * m1.m00 + m0.m01 * m1.m10;
			result.m10 = m0.m10 * m1.m00 + m0.m11 * m1.m10;
			result.m01 = m0.m00 * m1.m01 + m0.m01 * m1.m11;
			result.m11 = m0.m10 * m1.m01 + m0.m11 * m1.m11;
			return result;
		}

		/// <summary>
		/// Multiplication of the matrix by the specified scalar value.
		/// </summary>
		/// <param name="m">Multiplied matrix.</param>
		/// <param name="v">Scalar value for multiplication.</param>
		/// <returns>Result matrix</returns>
		public static mat3 Mul(in mat3 m, float v)
		{
			var mat = new mat3();

			mat.m00 = m.m00 * v;
			mat.m01 = m.m01 * v;
			mat.m02 = m.m02 * v;
			mat.m10 = m.m10 * v;
			mat.m11 = m.m11 * v;
			mat.m12 = m.m12 * v;
			mat.m20 = m.m20 * v;
			mat.m21 = m.m21 * v;
			mat.m22 = m.m22 * v;

			return mat;
		}

		/// <summary>
		/// Multiplication of the matrix by a vector.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="v">Vector.</param>
		/// <returns>Product of the matrix and the vector.</returns>
		public static vec2 Mul(in mat3 m, in vec2 v)
		{
			// v is treated as (x, y, 1): m02 and m12 act as a translation and the third row is not
			// used. Example: identity with m02 = 5 maps (1, 2) to (6, 2).
			float x = m.m00 * v.x + m.m01 * v.y + m.m02;
			float y = m.m10 * v.x + m.m11 * v.y + m.m12;
			return new vec2(x, y);
		}

		/// <summary>
		/// Multiplication of a vector by the matrix.
		/// </summary>
		/// <param name="v"> Vector.</param>
		/// <param name="m"> Matrix.</param>
		/// <returns>Product of the vector and the whole matrix.</returns>
		public static vec2 Mul(in vec2 v, in mat3 m)
		{
			// The row form uses m20 and m21 as the translation, mirroring the column form above.
			float x = m.m00 * v.x + m.m10 * v.y + m.m20;
			float y = m.m01 * v.x + m.m11 * v.y + m.m21;
			return new vec2(x, y);
		}

		/// <summary>
		/// Multiplication of the matrix by a vector.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="v">Vector.</param>
		/// <returns>Product of the matrix and the vector.</returns>
		public static vec3 Mul(in mat3 m, in vec3 v)
		{
			float x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			float y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			float z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;
			return new vec3(x, y, z);
		}

		/// <summary>
		/// Multiplication of a vector by the matrix.
		/// </summary>
		/// <param name="v"> Vector.</param>
		/// <param name="m"> Matrix.</param>
		/// <returns>Product of the vector and the whole matrix.</returns>
		public static vec3 Mul(in vec3 v, in mat3 m)
		{
			float x = m.m00 * v.x + m.m10 * v.y + m.m20 * v.z;
			float y = m.m01 * v.x + m.m11 * v.y + m.m21 * v.z;
			float z = m.m02 * v.x + m.m12 * v.y + m.m22 * v.z;
			return new vec3(x, y, z);
		}

		/// <summary>
		/// Multiplication of the matrix by a vector.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="v">Vector.</param>
		/// <returns>Product of the matrix and the vector.</returns>
		public static dvec2 Mul(in mat3 m, in dvec2 v)
		{
			double x = m.m00 * v.x + m.m01 * v.y + m.m02;
			double y = m.m10 * v.x + m.m11 * v.y + m.m12;
			return new dvec2(x, y);
		}

		/// <summary>
		/// Multiplication of a vector by the matrix.
		/// </summary>
		/// <param name="v"> Vector.</param>
		/// <param name="m"> Matrix.</param>
		/// <returns>Product of the vector and the whole matrix.</returns>
		public static dvec2 Mul(in dvec2 v, in mat3 m)
		{
			double x = m.m00 * v.x + m.m10 * v.y + m.m20;
			double y = m.m01 * v.x + m.m11 * v.y + m.m21;
			return new dvec2(x, y);
		}

		/// <summary>
		/// Multiplication of the matrix by a vector.
		/// </summary>
		/// <param name="m">Matrix.</param>
		/// <param name="v">Vector.</param>
		/// <returns>Product of the matrix and the vector.</returns>
		public static dvec3 Mul(in mat3 m, in dvec3 v)
		{
			double x = m.m00 * v.x + m.m01 * v.y + m.m02 * v.z;
			double y = m.m10 * v.x + m.m11 * v.y + m.m12 * v.z;
			double z = m.m20 * v.x + m.m21 * v.y + m.m22 * v.z;
			return new dvec3(x, y, z);
		}
	}
}
