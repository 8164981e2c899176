using System;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Dravorix
{
	public static partial class MathLib
	{
		#region Clamp/Limit

		/// <summary>
		/// Restricts a value to be within a specified range for double vectors.
		/// </summary>
		public static dvec2 Clamp(in dvec2 value, in dvec2 min, in dvec2 max)
		{
			// Math.Clamp throws ArgumentException when a min component is greater than the
			// matching max component, so each pair must be ordered.
			return new dvec2(Math.Clamp(value.x, min.x, max.x),
				Math.Clamp(value.y, min.y, max.y));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for double vectors.
		/// </summary>
		public static dvec2 Clamp(in dvec2 value, in double min, in double max)
		{
			return new dvec2(Clamp(value.x, min, max), Clamp(value.y, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for int vectors.
		/// </summary>
		public static ivec2 Clamp(in ivec2 value, in ivec2 min, in ivec2 max)
		{
			return new ivec2(Clamp(value.x, min.x, max.x), Clamp(value.y, min.y, max.y));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for int vectors.
		/// </summary>
		public static ivec2 Clamp(in ivec2 value, int min, int max)
		{
			return new ivec2(Clamp(value.x, min, max), Clamp(value.y, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for float 3D vectors.
		/// </summary>
		public static vec3 Clamp(in vec3 value, in vec3 min, in vec3 max)
		{
			// Vector3.Clamp does not throw when a min component exceeds max. This differs from the
			// per-component overloads built on Math.Clamp.
			return Vector3.Clamp(value.vec, min.vec, max.vec);
		}

		/// <summary>
		/// Restricts a value to be within a specified range for float 3D vectors.
		/// </summary>
		public static vec3 Clamp(in vec3 value, in float min, in float max)
		{
			// Each component is clamped on its own, so the direction of the vector can change. For
			// example, (2, 0.5) clamped to 0..1 becomes (1, 0.5). ClampLength caps the magnitude
			// and keeps the direction.
			return new vec3(Clamp(value.x, min, max), Clamp(value.y, min, max), Clamp(value.z, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for double vectors.
		/// </summary>
		public static dvec3 Clamp(in dvec3 value, in dvec3 min, in dvec3 max)
		{
			return new dvec3(Clamp(value.x, min.x, max.x), Clamp(value.y, min.y, max.y), Clamp(value.z, min.z, max.z));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for double vectors.
		/// </summary>
		public static dvec3 Clamp(in dvec3 value, in double min, in double max)
		{
			return new dvec3(Clamp(value.x, min, max), Clamp(value.y, min, max), Clamp(value.z, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for int vectors.
		/// </summary>
		public static ivec3 Clamp(in ivec3 value, in ivec3 min, in ivec3 max)
		{
			return new ivec3(Clamp(value.x, min.x, max.x), Clamp(value.y, min.y, max.y), Clamp(value.z, min.z, max.z));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for int vectors.
		/// </summary>
		public static ivec3 Clamp(in ivec3 value, in int min, in int max)
		{
			return new ivec3(Clamp(value.x, min, max), Clamp(value.y, min, max), Clamp(value.z, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for float 4D vectors.
		/// </summary>
		public static vec4 Clamp(in vec4 value, in vec4 min, in vec4 max)
		{
			return Vector4.Clamp(value.vec, min.vec, max.vec);
		}

		/// <summary>
		/// Restricts a value to be within a specified range for float 4D vectors.
		/// </summary>
		public static vec4 Clamp(in vec4 value, in float min, in float max)
		{
			return new vec4(Clamp(value.x, min, max), Clamp(value.y, min, max), Clamp(value.z, min, max), Clamp(value.w, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for double vectors.
		/// </summary>
		public static dvec4 Clamp(in dvec4 value, in dvec4 min, in dvec4 max)
		{
			return new dvec4(Clamp(value.x, min.x, max.x), Clamp(value.y, min.y, max.y), Clamp(value.z, min.z, max.z),
				Clamp(value.w, min.w, max.w));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for double vectors.
		/// </summary>
		public static dvec4 Clamp(in dvec4 value, in double min, in double max)
		{
			// Math.Clamp throws ArgumentException if min is greater than max. The check applies
			// once per component, with the same bounds for all four.
			return new dvec4(Math.Clamp(value.x, min, max), Math.Clamp(value.y, min, max), Math.Clamp(value.z, min, max),
				Math.Clamp(value.w, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for int vectors.
		/// </summary>
		public static ivec4 Clamp(in ivec4 value, in ivec4 min, in ivec4 max)
		{
			return new ivec4(Clamp(value.x, min.x, max.x), Clamp(value.y, min.y, max.y), Clamp(value.z, min.z, max.z),
				Clamp(value.w, min.w, max.w));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for int vectors.
		/// </summary>
		public static ivec4 Clamp(in ivec4 value, in int min, in int max)
		{
			return new ivec4(Clamp(value.x, min, max), Clamp(value.y, min, max), Clamp(value.z, min, max),
				Clamp(value.w, min, max));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for byte vectors.
		/// </summary>
		public static bvec4 Clamp(in bvec4 value, in bvec4 min, in bvec4 max)
		{
			return new bvec4(Clamp(value.x, min.x, max.x), Clamp(value.y, min.y, max.y), Clamp(value.z, min.z, max.z),
				Clamp(value.w, min.w, max.w));
		}

		/// <summary>
		/// Restricts a value to be within a specified range for byte vectors.
		/// </summary>
		public static bvec4 Clamp(in bvec4 value, in byte min, in byte max)
		{
			return new bvec4(Clamp(value.x, min, max), Clamp(value.y, min, max), Clamp(value.z, min, max), Clamp(value.w, min, max));
		}

		#endregion

		#region Saturate

		/// <summary>
		/// Clamps the specified value within the range of 0 to 1.
		/// </summary>
		public static float Saturate(in float value) => Math.Clamp(value, 0f, 1f);

		/// <summary>
		/// Clamps the specified value within the range of 0 to 1.
		/// </summary>
		public static double Saturate(in double value) => Math.Clamp(value, 0, 1);

		/// <summary>
		/// Clamps the specified value within the range of 0 to 1.
		/// </summary>
		public static decimal Saturate(in decimal value) => Math.Clamp(value, 0, 1);

		/// <summary>
		/// Clamps the specified 2D vector within the range of (0,0) and (1,1), element by element.
		/// </summary>
		public static vec2 Saturate(in Vector2 v) => Vector2.Clamp(v, Vector2.Zero, Vector2.One);

		/// <summary>
		/// Clamps the specified 3D vector within the range of (0,0,0) and (1,1,1), element by element.
		/// </summary>
		public static vec3 Saturate(in Vector3 v) => Vector3.Clamp(v, Vector3.Zero, Vector3.One);

		/// <summary>
		/// Clamps the specified 4D vector within the range of (0,0,0,0) and (1,1,1,1), element by element.
		/// </summary>
		public static vec4 Saturate(in Vector4 v) => Vector4.Clamp(v, Vector4.Zero, Vector4.One);

		/// <summary>
		/// Clamps the specified 2D vector within the range of (0,0) and (1,1), element by element.
		/// </summary>
		public static vec2 Saturate(in vec2 v) => Vector2.Clamp(v.vec, Vector2.Zero, Vector2.One);

		/// <summary>
		/// Clamps the specified 3D vector within the range of (0,0,0) and (1,1,1), element by element.
		/// </summary>
		public static vec3 Saturate(in vec3 v) => Vector3.Clamp(v.vec, Vector3.Zero, Vector3.One);

		/// <summary>
		/// Clamps the specified 4D vector within the range of (0,0,0,0) and (1,1,1,1), element by element.
		/// </summary>
		public static vec4 Saturate(in vec4 v) => Vector4.Clamp(v.vec, Vector4.Zero, Vector4.One);

		/// <summary>
		/// Clamps the specified 2D vector within the range of (0,0) and (1,1), element by element.
		/// </summary>
		public static dvec2 Saturate(in dvec2 v) => new dvec2(Saturate(v.x), Saturate(v.y));

		/// <summary>
		/// Clamps the specified 3D vector within the range of (0,0,0) and (1,1,1), element by element.
		/// </summary>
		public static dvec3 Saturate(in dvec3 v) => new dvec3(Saturate(v.x), Saturate(v.y), Saturate(v.z));

		/// <summary>
		/// Clamps the specified 4D vector within the range of (0,0,0,0) and (1,1,1,1), element by element.
		/// </summary>
		public static dvec4 Saturate(in dvec4 v) => new dvec4(Saturate(v.x), Saturate(v.y), Saturate(v.z), Saturate(v.w));

		#endregion

		#region Lerp

		/// <summary>
		/// Performs a linear interpolation between two floats.
		/// </summary>
		public static float Lerp(in float a, in float b, in float t) => a + (b - a) * t;

		/// <summary>
		/// Performs a linear interpolation between two doubles.
		/// </summary>
		public static double Lerp(in double a, in double b, in double t) => a + (b - a) * t;

		/// <summary>
		/// Performs a linear interpolation between two decimals.
		/// </summary>
		public static decimal Lerp(in decimal a, in decimal b, in decimal t) => a + (b - a) * t;

		/// <summary>
		/// Performs a linear interpolation between two numbers.
		/// </summary>
		public static int Lerp(in int a, int b, in int t) => a + (((b - a) * t) >> 16);

		/// <summary>
		/// Performs a linear interpolation between two int64s.
		/// </summary>
		public static long Lerp(in long a, in long b, in long t) => a + (b - a) * t;

		/// <summary>
		/// Linearly interpolates between two 2D vectors.
		/// </summary>
		public static Vector2 Lerp(in Vector2 a, in Vector2 b, in float t) => Vector2.Lerp(a, b, t);

		/// <summary>
		/// Linearly interpolates between two 3D vectors.
		/// </summary>
		public static Vector3 Lerp(in Vector3 a, in Vector3 b, in float t) => Vector3.Lerp(a, b, t);

		/// <summary>
		/// Linearly interpolates between two 4D vectors.
		/// </summary>
		public static Vector4 Lerp(in Vector4 a, in Vector4 b, in float t) => Vector4.Lerp(a, b, t);

		/// <summary>
		/// Linearly interpolates between two 2D vectors by calculating each element's interpolation.
		/// </summary>
		public static Vector2 Lerp(in Vector2 a, in Vector2 b, in Vector2 t) => a + (b - a) * t;

		/// <summary>
		/// Linearly interpolates between two 3D vectors by calculating each element's interpolation.
		/// </summary>
		public static Vector3 Lerp(in Vector3 a, in Vector3 b, in Vector3 t) => a + (b - a) * t;

		/// <summary>
		/// Linearly interpolates between two 4D vectors by calculating each element's interpolation.
		/// </summary>
		public static Vector4 Lerp(in Vector4 a, in Vector4 b, in Vector4 t) => a + (b - a) * t;

		/// <summary>
		/// Linearly interpolates between two 2D vectors.
		/// </summary>
		public static vec2 Lerp(in vec2 a, in vec2 b, in float t) => Vector2.Lerp(a.vec, b.vec, t);

		/// <summary>
		/// Linearly interpolates between two 3D vectors.
		/// </summary>
		public static vec3 Lerp(in vec3 a, in vec3 b, in float t) => Vector3.Lerp(a.vec, b.vec, t);

		/// <summary>
		/// Linearly interpolates between two 4D vectors.
		/// </summary>
		public static vec4 Lerp(in vec4 a, in vec4 b, in float t) => Vector4.Lerp(a.vec, b.vec, t);

		/// <summary>
		/// Linearly interpolates between two 2D vectors by calculating each element's interpolation.
		/// </summary>
		public static vec2 Lerp(in vec2 a, in vec2 b, in vec2 t) => a.vec + (b.vec - a.vec) * t.vec;

		/// <summary>
		/// Linearly interpolates between two 3D vectors by calculating each element's interpolation.
		/// </summary>
		public static vec3 Lerp(in vec3 a, in vec3 b, in vec3 t) => a.vec + (b.vec - a.vec) * t.vec;

		/// <summary>
		/// Linearly interpolates between two 4D vectors by calculating each element's interpolation.
		/// </summary>
		public static vec4 Lerp(in vec4 a, in vec4 b, in vec4 t) => a.vec + (b.vec - a.vec) * t.vec;

		/// <summary>
		/// Linearly interpolates between two 2D double vectors.
		/// </summary>
		public static dvec2 Lerp(in dvec2 a, in dvec2 b, in double t) => new dvec2(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t));

		/// <summary>
		/// Linearly interpolates between two 3D double vectors.
		/// </summary>
		public static dvec3 Lerp(in dvec3 a, in dvec3 b, in double t) => new dvec3(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t));

		/// <summary>
		/// Linearly interpolates between two 4D double vectors.
		/// </summary>
		public static dvec4 Lerp(in dvec4 a, in dvec4 b, in double t) => new dvec4(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t), Lerp(a.w, b.w, t));

		/// <summary>
		/// Linearly interpolates between two 2D double vectors by calculating each element's interpolation.
		/// </summary>
		public static dvec2 Lerp(in dvec2 a, in dvec2 b, in dvec2 t) => new dvec2(Lerp(a.x, b.x, t.x), Lerp(a.y, b.y, t.y));

		/// <summary>
		/// Linearly interpolates between two 3D double vectors by calculating each element's interpolation.
		/// </summary>
		public static dvec3 Lerp(in dvec3 a, in dvec3 b, in dvec3 t) => new dvec3(Lerp(a.x, b.x, t.x), Lerp(a.y, b.y, t.y), Lerp(a.z, b.z, t.z));

		/// <summary>
		/// Linearly interpolates between two 4D double vectors by calculating each element's interpolation.
		/// </summary>
		public static dvec4 Lerp(in dvec4 a, in dvec4 b, in dvec4 t) => new dvec4(Lerp(a.x, b.x, t.x), Lerp(a.y, b.y, t.y), Lerp(a.z, b.z, t.z), Lerp(a.w, b.w, t.w));

		/// <summary>
		/// Linearly interpolates between matrices.
		/// </summary>
		public static mat4 Lerp(in mat4 m0, in mat4 m1, in float k)
		{
			// decompose
			DecomposeTransform(in m0, out vec3 t0, out quat r0, out vec3 s0);
			// Both matrices are split into translation, rotation and scale before blending.
			// Blending the rotation part as a quaternion keeps the middle result a rotation.
			// Blending raw matrix entries would not.
			DecomposeTransform(in m1, out vec3 t1, out quat r1, out vec3 s1);
												
			// interpolate
			t0 = Lerp(in t0, in t1, k);
			// Slerp returns r0 or r1 unchanged for k at or beyond 0 and 1, so the rotation never
			// goes past either end.
			r0 = Slerp(in r0, in r1, k);
			s0 = Lerp(in s0, in s1, k);
												
			// compose
			return ComposeTransform(in t0, in r0, in s0);
		}

		/// <summary>
		/// Linearly interpolates between matrices.
		/// </summary>
		public static dmat4 Lerp(in dmat4 m0, in dmat4 m1, in double k)
		{
			// decompose
			DecomposeTransform(in m0, out var t0, out var r0, out var s0);
			// This is the double-precision twin of the float matrix Lerp, with the same decompose,
			// blend and compose order.
			DecomposeTransform(in m1, out var t1, out var r1, out var s1);
												
			// interpolate
			t0 = Lerp(in t0, in t1, k);
			// Slerp takes only a float, so k is narrowed here. The rotation and scale blends use
			// float weights, and translation keeps the full double k.
			r0 = Slerp(in r0, in r1, (float)k);
			s0 = Lerp(in s0, in s1, (float)k);
												
			// compose
			return ComposeTransform(in t0, in r0, in s0);
		}

		#endregion

		#region LerpFixed

		/// <summary>
		/// Performs a linear interpolation between two floats, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static float LerpFixed(in float a, in float b, in float t)
		{
			// Saturate pins t to 0..1, so the result always lies between a and b. For example,
			// a=10, b=20, t=1.5 gives 20, not 25.
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two doubles, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static double LerpFixed(in double a, in double b, in double t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two decimals, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static decimal LerpFixed(in decimal a, in decimal b, in decimal t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 2D float vectors, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static vec2 LerpFixed(in vec2 a, in vec2 b, in float t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 3D float vectors, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static vec3 LerpFixed(in vec3 a, in vec3 b, in float t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 4D float vectors, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static vec4 LerpFixed(in vec4 a, in vec4 b, in float t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 2D float vectors, with the interpolation values for each element clamped between 0 and 1.
		/// </summary>
		public static vec2 LerpFixed(in vec2 a, in vec2 b, in vec2 t)
		{
			// Each component of t is saturated separately. For example, t=(-1, 0.5) with a=(0,0)
			// and b=(10,10) gives (0, 5).
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 3D float vectors, with the interpolation values for each element clamped between 0 and 1.
		/// </summary>
		public static vec3 LerpFixed(in vec3 a, in vec3 b, in vec3 t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 4D float vectors, with the interpolation values for each element clamped between 0 and 1.
		/// </summary>
		public static vec4 LerpFixed(in vec4 a, in vec4 b, in vec4 t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 2D double vectors, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static dvec2 LerpFixed(in dvec2 a, in dvec2 b, in double t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 3D double vectors, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static dvec3 LerpFixed(in dvec3 a, in dvec3 b, in double t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 4D double vectors, with the interpolation value clamped between 0 and 1.
		/// </summary>
		public static dvec4 LerpFixed(in dvec4 a, in dvec4 b, in double t)
		{
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 2D double vectors, with the interpolation values for each element clamped between 0 and 1.
		/// </summary>
		public static dvec2 LerpFixed(in dvec2 a, in dvec2 b, in dvec2 t)
		{
			// This uses a per-component t, clamped component by component before the double Lerp.
			return Lerp(a, b, Saturate(t));
		}

		/// <summary>
		/// Performs a linear interpolation between two 3D double vectors, with the interpolation values for each element clamped between 0 and 1.
		/// </summary>
		public static dvec3 LerpFixed(in dvec3 a, in dvec3 b, in dvec3 t)
		{
			return Lerp(a, b, Saturate(t));
		}
		
		/// <summary>
		/// Performs a linear interpolation between two 4D double vectors, with the interpolation values for each element clamped between 0 and 1.
		/// </summary>
		public static dvec4 LerpFixed(in dvec4 a, in dvec4 b, in dvec4 t)
		{
			return Lerp(a, b, Saturate(t));
		}

		#endregion

		#region LerpAngle

		/// <summary>
		/// Performs a linear interpolation between two angles.
		/// </summary>
		public static float LerpAngle(in float a, in float b, in float t)
		{
			// Angles are in degrees. The difference is wrapped by Repeat with period 360, and the
			// next step relies on it being in 0..360 so the shorter way round can be chosen.
			var delta = Repeat(b - a, 360);
			// A wrapped difference above 180 becomes the same turn in the negative direction. For
			// example, a=10, b=350 gives delta 340, which becomes -20, so t=0.5 yields 0, not 180.
			// Exactly 180 stays positive.
			if(delta > 180)
				delta -= 360;
			// The result is not wrapped back into 0..360. For example, a=350, b=10, t=1 gives
			// delta 20 and a result of 370, which is the same angle as 10. t is saturated, so the
			// blend never overshoots b.
			return a + delta * Saturate(t);
		}

		/// <summary>
		/// Performs a linear interpolation between two angles.
		/// </summary>
		public static double LerpAngle(in double a, in double b, in double t)
		{
			// The double overload follows the same wrap and short-way rule as the float one.
			var delta = Repeat(b - a, 360);
			if(delta > 180)
				delta -= 360;
			return a + delta * Saturate(t);
		}

		/// <summary>
		/// Performs a linear interpolation between two angles.
		/// </summary>
		public static decimal LerpAngle(in decimal a, in decimal b, in decimal t)
		{
			// The decimal overload follows the same wrap and short-way rule, using decimal
			// arithmetic throughout.
			var delta = Repeat(b - a, 360);
			if(delta > 180)
				delta -= 360;
			return a + delta * Saturate(t);
		}

		#endregion

		#region InverseLerp

		/// <summary>
		/// Returns the progress of the value between the specified min and max.
		/// </summary>
		public static float InverseLerp(in float a, in float b, in float value)
		{
			// Equal ends return 0 instead of dividing by zero. Reversed ends still work: a=10,
			// b=0, value=2.5 gives (2.5-10)/(0-10)=0.75. Values outside the range saturate to 0 or
			// 1.
			return a == b ? 0f : Saturate((value - a) / (b - a));
		}

		/// <summary>
		/// Returns the progress of the value between the specified min and max.
		/// </summary>
		public static double InverseLerp(in double a, in double b, in double value)
		{
			// The 0f literal widens to double 0. It is the same guard as the float overload.
			return a == b ? 0f : Saturate((value - a) / (b - a));
		}

		/// <summary>
		/// Returns the progress of the value between the specified min and max.
		/// </summary>
		public static decimal InverseLerp(in decimal a, in decimal b, in decimal value)
		{
			// Decimal division by zero throws DivideByZeroException, so this guard is what keeps
			// equal ends from failing.
			return a == b ? decimal.Zero : Saturate((value - a) / (b - a));
		}


		#endregion

		#region Slerp

		/// <summary>
		/// Calculates spherical interpolation between two quaternions.
		/// </summary>
		public static quat Slerp(in quat q0, in quat q1, in float k)
		{
			quat q;

			// edge cases
			if(k <= 0.0f)
			{
				// k at or below 0 returns q0 as given and k at or above 1 returns q1 as given. The
				// weight math below runs only for k strictly inside 0..1.
				q = q0;
			}
			else if(k >= 1.0f)
			{
				q = q1;
			}
			else
			{
				float k0, k1;

				// The 4D dot product of two unit quaternions is the cosine of the angle between
				// them. The weights below assume unit-length inputs.
				var cosine = Dot(in q0, in q1);
				// q and -q describe the same rotation. Working with the absolute cosine puts theta
				// in 0..pi/2, which picks the shorter arc. The sign is put back at the cosine
				// check below.
				var abs_cosine = Abs(in cosine);

				// Near-parallel quaternions make sin(theta) tend to zero, and dividing by it would
				// blow up. At abs_cosine 0.999999, theta is about 0.00141 rad and sin(theta) is
				// about 0.00141. At and above that point, plain linear weights are used instead.
				if(abs_cosine < 0.999999f)
				{
					var theta = Acos(in abs_cosine);
							
					// One reciprocal of sin(theta) is shared by both weights.
					var inv_sin = Rcp(Sin(in theta));

					// These are the standard spherical weights. For orthogonal inputs (theta =
					// pi/2) at k=0.5, k0 = k1 = sin(pi/4) ≈ 0.7071, and the blend has length 1
					// since 0.7071² * 2 = 1.
					k0 = Sin(theta * (1f - k)) * inv_sin;
					k1 = Sin(theta * k) * inv_sin;
				}
				else
				{
					// In the fallback, the weights still sum to 1 and match the spherical ones to
					// first order. The blend is not renormalized afterwards.
					k0 = (1f - k);
					k1 = k;
				}

				// A negative cosine means q1 lies on the far hemisphere. Negating its weight
				// blends toward -q1 instead, which is the same rotation by the shorter path. This
				// applies to both weight branches.
				if(cosine < 0f)
					k1 = -k1;

				// Each output component is the weighted sum of the matching input components. The
				// result is written field by field, so every branch leaves q fully assigned before
				// the return.
				q.x = q0.x * k0 + q1.x * k1;
				q.y = q0.y * k0 + q1.y * k1;
				q.z = q0.z * k0 + q1.z * k1;
				q.w = q0.w * k0 + q1.w * k1;
			}

			return q;
		}

		#endregion

		#region Dot
		
		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in Vector2 v0, in Vector2 v1) => Vector2.Dot(v0, v1);

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in Vector3 v0, in Vector3 v1) => Vector3.Dot(v0, v1);

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in Vector4 v0, in Vector4 v1) => Vector4.Dot(v0, v1);
		
		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in vec2 v0, in vec2 v1) => Vector2.Dot(v0.vec, v1.vec);

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in vec3 v0, in vec3 v1) => Vector3.Dot(v0.vec, v1.vec);

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in vec4 v0, in vec4 v1) => Vector4.Dot(v0.vec, v1.vec);

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in quat v0, in quat v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v0.w * v1.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static double Dot(in dvec2 v0, in dvec2 v1) => v0.x * v1.x + v0.y * v1.y;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static double Dot(in dvec3 v0, in dvec3 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static double Dot(in dvec4 v0, in dvec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v0.w * v1.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static int Dot(in ivec2 v0, in ivec2 v1) => v0.x * v1.x + v0.y * v1.y;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static int Dot(in ivec3 v0, in ivec3 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static int Dot(in ivec4 v0, in ivec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v0.w * v1.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static int Dot(in bvec4 v0, in bvec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v0.w * v1.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in vec3 v0, in vec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v1.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static float Dot(in vec4 v0, in vec3 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v0.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static double Dot(in dvec3 v0, in dvec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v1.w;

		/// <summary>
		/// Returns dot product of two vectors.
		/// </summary>
		public static double Dot(in dvec4 v0, in dvec3 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z + v0.w;

		#endregion

		#region Dot3

		/// <summary>
		/// Returns dot product of three elements of the vectors.
		/// </summary>
		public static float Dot3(in vec3 v0, in vec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of three elements of the vectors.
		/// </summary>
		public static float Dot3(in vec4 v0, in vec3 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of three elements of the vectors.
		/// </summary>
		public static float Dot3(in vec4 v0, in vec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of three elements of the vectors.
		/// </summary>
		public static double Dot3(in dvec3 v0, in dvec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of three elements of the vectors.
		/// </summary>
		public static double Dot3(in dvec4 v0, in dvec3 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;

		/// <summary>
		/// Returns dot product of three elements of the vectors.
		/// </summary>
		public static double Dot3(in dvec4 v0, in dvec4 v1) => v0.x * v1.x + v0.y * v1.y + v0.z * v1.z;
		
		#endregion

		#region Sum

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in Vector2 v) => v.X + v.Y;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in Vector3 v) => v.X + v.Y + v.Z;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in Vector4 v) => v.X + v.Y + v.Z + v.W;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in vec2 v) => v.x + v.y;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in vec3 v) => v.x + v.y + v.z;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in vec4 v) => v.x + v.y + v.z + v.w;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static float Sum(in quat v) => v.x + v.y + v.z + v.w;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static double Sum(in dvec2 v) => v.x + v.y;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static double Sum(in dvec3 v) => v.x + v.y + v.z;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static double Sum(in dvec4 v) => v.x + v.y + v.z + v.w;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static int Sum(in ivec2 v) => v.x + v.y;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static int Sum(in ivec3 v) => v.x + v.y + v.z;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static int Sum(in ivec4 v) => v.x + v.y + v.z + v.w;

		/// <summary>
		/// Returns sum of vector elements.
		/// </summary>
		public static int Sum(in bvec4 v) => v.x + v.y + v.z + v.w;

		#endregion

		#region Length

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static float Length2(in Vector2 v) => v.LengthSquared();

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static float Length2(in Vector3 v) => v.LengthSquared();

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static float Length2(in Vector4 v) => v.LengthSquared();

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static float Length2(in vec2 v) => v.vec.LengthSquared();

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static float Length2(in vec3 v) => v.vec.LengthSquared();

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static float Length2(in vec4 v) => v.vec.LengthSquared();

		/// <summary>
		/// Returns squared length of the quaternion.
		/// </summary>
		public static float Length2(in quat v) => v.x * v.x + v.y * v.y + v.z * v.z + v.w * v.w;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static double Length2(in dvec2 v) => v.x * v.x + v.y * v.y;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static double Length2(in dvec3 v) => v.x * v.x + v.y * v.y + v.z * v.z;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static double Length2(in dvec4 v) => v.x * v.x + v.y * v.y + v.z * v.z + v.w * v.w;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static int Length2(in ivec2 v) => v.x * v.x + v.y * v.y;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static int Length2(in ivec3 v) => v.x * v.x + v.y * v.y + v.z * v.z;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static int Length2(in ivec4 v) => v.x * v.x + v.y * v.y + v.z * v.z + v.w * v.w;

		/// <summary>
		/// Returns squared length of the vector.
		/// </summary>
		public static int Length2(in bvec4 v) => v.x * v.x + v.y * v.y + v.z * v.z + v.w * v.w;

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static float Length(in Vector2 v) => v.Length();

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static float Length(in Vector3 v) => v.Length();

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static float Length(in Vector4 v) => v.Length();

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static float Length(in vec2 v) => v.vec.Length();

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static float Length(in vec3 v) => v.vec.Length();

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static float Length(in vec4 v) => v.vec.Length();

		/// <summary>
		/// Returns length of the quaternion.
		/// </summary>
		public static float Length(in quat v)
		{
			var length2 = Length2(in v);
			return Sqrt(in length2);
		}

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static double Length(in dvec2 v)
		{
			var length2 = Length2(in v);
			return Sqrt(in length2);
		}

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static double Length(in dvec3 v)
		{
			var length2 = Length2(in v);
			return Sqrt(in length2);
		}

		/// <summary>
		/// Returns length of the vector.
		/// </summary>
		public static double Length(in dvec4 v)
		{
			var length2 = Length2(in v);
			return Sqrt(in length2);
		}

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static float ILength(in Vector2 v) => 1.0f / v.Length();
		
		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static float ILength(in Vector3 v) => 1.0f / v.Length();

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static float ILength(in Vector4 v) => 1.0f / v.Length();

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static float ILength(in vec2 v) => 1.0f / v.vec.Length();

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static float ILength(in vec3 v) => 1.0f / v.vec.Length();

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static float ILength(in vec4 v) => 1.0f / v.vec.Length();

		/// <summary>
		/// Returns inverse length of the quaternion.
		/// </summary>
		public static float ILength(in quat v)
		{
			var length2 = Length2(in v);
			// The squared length goes straight to Rsqrt, so no separate square root or division is
			// taken here.
			return Rsqrt(in length2);
		}

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static double ILength(in dvec2 v)
		{
			var length2 = Length2(in v);
			return Rsqrt(in length2);
		}

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static double ILength(in dvec3 v)
		{
			var length2 = Length2(in v);
			return Rsqrt(in length2);
		}

		/// <summary>
		/// Returns inverse length of the vector.
		/// </summary>
		public static double ILength(in dvec4 v)
		{
			var length2 = Length2(in v);
			return Rsqrt(in length2);
		}

		#endregion

		#region Distance

		/// <summary>
		/// Returns squared distance between the vectors.
		/// </summary>
		public static float Distance2(in Vector2 v0, in Vector2 v1) => Vector2.DistanceSquared(v0, v1);
		
		/// <summary>
		/// Returns squared distance between the vectors.
		/// </summary>
		public static float Distance2(in Vector3 v0, in Vector3 v1) => Vector3.DistanceSquared(v0, v1);

		/// <summary>
		/// Returns squared distance between the vectors.
		/// </summary>
		public static float Distance2(in Vector4 v0, in Vector4 v1) => Vector4.DistanceSquared(v0, v1);

		/// <summary>
		/// Returns squared distance between the vectors.
		/// </summary>
		public static float Distance2(in vec2 v0, in vec2 v1) => Vector2.DistanceSquared(v0.vec, v1.vec);

		/// <summary>
		/// Returns squared distance between the vectors.
		/// </summary>
		public static float Distance2(in vec3 v0, in vec3 v1) => Vector3.DistanceSquared(v0.vec, v1.vec);

		/// <summary>
		/// Returns squared distance between the vectors.
		/// </summary>
		public static float Distance2(in vec4 v0, in vec4 v1) => Vector4.DistanceSquared(v0.vec, v1.vec);

		/// <summary>
		/// Returns distance between the vectors.
		/// </summary>
		public static float Distance(in Vector2 v0, in Vector2 v1) => Vector2.Distance(v0, v1);

		/// <summary>
		/// Returns distance between the vectors.
		/// </summary>
		public static float Distance(in Vector3 v0, in Vector3 v1) => Vector3.Distance(v0, v1);

		/// <summary>
		/// Returns distance between the vectors.
		/// </summary>
		public static float Distance(in Vector4 v0, in Vector4 v1) => Vector4.Distance(v0, v1);
		
		/// <summary>
		/// Returns distance between the vectors.
		/// </summary>
		public static float Distance(in vec2 v0, in vec2 v1) => Vector2.Distance(v0.vec, v1.vec);

		/// <summary>
		/// Returns distance between the vectors.
		/// </summary>
		public static float Distance(in vec3 v0, in vec3 v1) => Vector3.Distance(v0.vec, v1.vec);

		/// <summary>
		/// Returns distance between the vectors.
		/// </summary>
		public static float Distance(in vec4 v0, in vec4 v1) => Vector4.Distance(v0.vec, v1.vec);

		#endregion

		#region ClampLength

		/// <summary>
		/// Clamps vector's length so that it cannot be greater than the specified value.
		/// </summary>
		public static vec2 ClampLength(in vec2 vector, in float max_length)
		{
			var length2 = Length2(in vector);
			// Squared lengths are compared so that vectors already within the limit cost no square
			// root. A zero vector never enters the branch, so Sqrt(0) is never a divisor.
			if(length2 > Pow2(in max_length))
			{
				var v = vector;
				// Inside this branch the length exceeds |max_length|, so the scale has magnitude
				// below 1. For example, (3, 4) with max 2 has length2 25 > 4, scale 2/5 = 0.4,
				// giving (1.2, 1.6). A negative max_length passes the same squared test but yields
				// a negative scale, which reverses the vector.
				var scale = max_length / Sqrt(in length2);
				v.Mul(in scale);
				return v;
			}

			// A vector at or under the limit is returned unchanged, including one exactly at
			// max_length.
			return vector;
		}

		/// <summary>
		/// Clamps vector's length so that it cannot be greater than the specified value.
		/// </summary>
		public static vec3 ClampLength(in vec3 vector, in float max_length)
		{
			var length2 = Length2(in vector);
			// The 3D overload uses the same squared-length test and scaling as the 2D overload.
			if(length2 > Pow2(in max_length))
			{
				var v = vector;
				var scale = max_length / Sqrt(in length2);
				v.Mul(in scale);
				return v;
			}

			return vector;
		}

		/// <summary>
		/// Clamps vector's length so that it cannot be greater than the specified value.
		/// </summary>
		public static vec4 ClampLength(in vec4 vector, in float max_length)
		{
			var length2 = Length2(in vector);
			if(length2 > Pow2(in max_length))
			{
				var v = vector;
				var scale = max_length / Sqrt(in length2);
				v.Mul(in scale);
				return v;
			}

			return vector;
		}

		/// <summary>
		/// Clamps vector's length so that it cannot be greater than the specified value.
		/// </summary>
		public static dvec2 ClampLength(in dvec2 vector, in double max_length)
		{
			var length2 = Length2(in vector);
			if(length2 > Pow2(in max_length))
			{
				var v = vector;
				var scale = max_length / Sqrt(in length2);
				v.Mul(in scale);
				return v;
			}

			return vector;
		}

		/// <summary>
		/// Clamps vector's length so that it cannot be greater than the specified value.
		/// </summary>
		public static dvec3 ClampLength(in dvec3 vector, in double max_length)
		{
			var length2 = Length2(in vector);
			// The double overloads use the same test in double precision. The zero vector again
			// skips the division.
			if(length2 > Pow2(in max_length))
			{
				var v = vector;
				var scale = max_length / Sqrt(in length2);
				v.Mul(in scale);
				return v;
			}

			return vector;
		}

		/// <summary>
		/// Clamps vector's length so that it cannot be greater than the specified value.
		/// </summary>
		public static dvec4 ClampLength(in dvec4 vector, in double max_length)
		{
			var length2 = Length2(in vector);
			if(length2 > Pow2(in max_length))
			{
				var v = vector;
				var scale = max_length / Sqrt(in length2);
				v.Mul(in scale);
				return v;
			}

			return vector;
		}

		#endregion

		#region Normalization

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static Vector2 Normalize(in Vector2 value) => Vector2.Normalize(value);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static Vector3 Normalize(in Vector3 value) => Vector3.Normalize(value);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static Vector4 Normalize(in Vector4 value) => Vector4.Normalize(value);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static vec2 Normalize(in vec2 value) => Vector2.Normalize(value.vec);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static vec3 Normalize(in vec3 value) => Vector3.Normalize(value.vec);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static vec4 Normalize(in vec4 value) => Vector4.Normalize(value.vec);

		/// <summary>
		/// Returns normalized quaternion.
		/// </summary>
		public static quat Normalize(in quat value) => value * ILength(value);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static dvec2 Normalize(in dvec2 value) => value * ILength(value);

		/// <summary>
		/// Returns normalized vector.
		/// </summary>
		public static dvec3 Normalize(in dvec3 value) => value * ILength(value);

		#endregion

		/// <summary>
		/// Project a vector onto another vector.
		/// </summary>
		public static Vector2 Project(in Vector2 vector, in Vector2 on_normal) => on_normal * (Dot(in vector, in on_normal) / Length2(in on_normal));
	}
}
