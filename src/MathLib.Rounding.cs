/*
 * Provides min, fractional-part, ceiling, floor, truncation, rounding and clamping for scalars,
 * System.Numerics vectors and the library's vec, dvec, ivec, bvec4 and quat types. Scalar
 * overloads pass straight to System.Math or MathF. Vector overloads either run the scalar overload
 * on each component and build a new vector, or unwrap a vec through its vec member and call the
 * matching Vector2/3/4 method. The single-argument overloads reduce a vector to one component by
 * nesting pairwise calls, and the ToInt variants cast the already-rounded floating value to int.
 * Every method is a pure expression with no shared state, so calls can be made in any order.
 */
using System;
using System.Numerics;

namespace Dravorix
{
	public static partial class MathLib
	{
		//min max 
		public static int Max(in ivec2 v) => Max(v.x, v.y);
		/// <summary>
		/// Reduces by nested pairwise calls: the larger of x and y is then compared with z, so (3,
		/// 7, 5) gives 7.
		/// </summary>
		public static int Max(in ivec3 v) => Max(Max(v.x, v.y), v.z);
		/// <summary>
		/// Same nesting extended to w, each component compared once: (−2, −9, −4, −1) gives −1.
		/// </summary>
		public static int Max(in ivec4 v) => Max(Max(Max(v.x, v.y), v.z), v.w);
		/// <summary>
		/// Components are bytes, so the result lies between 0 and 255 and an all-zero vector gives
		/// 0.
		/// </summary>
		public static byte Max(in bvec4 v) => Max(Max(Max(v.x, v.y), v.z), v.w);
		
		/// <summary>
		/// System.Math.Min on floating values returns NaN when either argument is NaN, for this and
		/// the double overload, so a NaN component propagates rather than being skipped.
		/// </summary>
		public static float Min(in float v0, in float v1) => System.Math.Min(v0, v1);
		public static double Min(in double v0, in double v1) => System.Math.Min(v0, v1);
		/// <summary>
		/// Decimal and integer overloads compare exactly, with no NaN case, so Min(−3, 2) is always
		/// −3.
		/// </summary>
		public static decimal Min(in decimal v0, in decimal v1) => System.Math.Min(v0, v1);
		public static short Min(in short v0, in short v1) => System.Math.Min(v0, v1);
		public static ushort Min(in ushort v0, in ushort v1) => System.Math.Min(v0, v1);
		public static int Min(in int v0, in int v1) => System.Math.Min(v0, v1);
		public static long Min(in long v0, in long v1) => System.Math.Min(v0, v1);
		public static ulong Min(in ulong v0, in ulong v1) => System.Math.Min(v0, v1);
		public static byte Min(in byte v0, in byte v1) => System.Math.Min(v0, v1);
		
		/// <summary>
		/// Delegates to the System.Numerics type's own Min, which chooses each lane independently:
		/// Min((1, 5), (3, 2)) is (1, 2), a vector equal to neither input.
		/// </summary>
		public static Vector2 Min(in Vector2 v0, in Vector2 v1) => Vector2.Min(v0, v1);
		public static Vector3 Min(in Vector3 v0, in Vector3 v1) => Vector3.Min(v0, v1);
		public static Vector4 Min(in Vector4 v0, in Vector4 v1) => Vector4.Min(v0, v1);
		/// <summary>
		/// The vec value is unwrapped through its vec member, passed to the matching Vector2/3/4
		/// Min, and converted back with an explicit cast, so results match the System.Numerics
		/// overload lane for lane.
		/// </summary>
		public static vec2 Min(in vec2 v0, in vec2 v1) => (vec2)Vector2.Min(v0.vec, v1.vec);
		public static vec3 Min(in vec3 v0, in vec3 v1) => (vec3)Vector3.Min(v0.vec, v1.vec);
		public static vec4 Min(in vec4 v0, in vec4 v1) => (vec4)Vector4.Min(v0.vec, v1.vec);
		/// <summary>
		/// Treats the quaternion as four independent floats and keeps each smaller component, so
		/// Min((1, 0, 0, 0), (0, 1, 0, 0)) is (0, 0, 0, 0), which is not unit length.
		/// </summary>
		public static quat Min(in quat v0, in quat v1) => new quat(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y), Min(in v0.z, in v1.z), Min(in v0.w, in v1.w));
		/// <summary>
		/// The dvec, ivec and bvec4 overloads route each component pair through the scalar Min of
		/// the element type, so the double NaN rule and exact integer comparison carry over
		/// unchanged.
		/// </summary>
		public static dvec2 Min(in dvec2 v0, in dvec2 v1) => new dvec2(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y));
		public static dvec3 Min(in dvec3 v0, in dvec3 v1) => new dvec3(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y), Min(in v0.z, in v1.z));
		public static dvec4 Min(in dvec4 v0, in dvec4 v1) => new dvec4(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y), Min(in v0.z, in v1.z), Min(in v0.w, in v1.w));
		public static ivec2 Min(in ivec2 v0, in ivec2 v1) => new ivec2(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y));
		public static ivec3 Min(in ivec3 v0, in ivec3 v1) => new ivec3(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y), Min(in v0.z, in v1.z));
		public static ivec4 Min(in ivec4 v0, in ivec4 v1) => new ivec4(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y), Min(in v0.z, in v1.z), Min(in v0.w, in v1.w));
		public static bvec4 Min(in bvec4 v0, in bvec4 v1) => new bvec4(Min(in v0.x, in v1.x), Min(in v0.y, in v1.y), Min(in v0.z, in v1.z), Min(in v0.w, in v1.w));
		
		/// <summary>
		/// Single-argument overloads return the smallest component as a scalar, using the same
		/// nesting as Max above: (4, −1) gives −1.
		/// </summary>
		public static float Min(in Vector2 v) => Min(v.X, v.Y);
		public static float Min(in Vector3 v) => Min(Min(v.X, v.Y), v.Z);
		public static float Min(in Vector4 v) => Min(Min(Min(v.X, v.Y), v.Z), v.W);
		public static float Min(in vec2 v) => Min(v.x, v.y);
		public static float Min(in vec3 v) => Min(Min(v.x, v.y), v.z);
		public static float Min(in vec4 v) => Min(Min(Min(v.x, v.y), v.z), v.w);
		/// <summary>
		/// Quaternion components are compared as plain numbers: (0, 0, 0, 1) gives 0.
		/// </summary>
		public static float Min(in quat v) => Min(Min(Min(v.x, v.y), v.z), v.w);
		public static double Min(in dvec2 v) => Min(v.x, v.y);
		public static double Min(in dvec3 v) => Min(Min(v.x, v.y), v.z);
		public static double Min(in dvec4 v) => Min(Min(Min(v.x, v.y), v.z), v.w);
		public static int Min(in ivec2 v) => Min(v.x, v.y);
		public static int Min(in ivec3 v) => Min(Min(v.x, v.y), v.z);
		public static int Min(in ivec4 v) => Min(Min(Min(v.x, v.y), v.z), v.w);
		/// <summary>
		/// Byte result ranging from 0 to 255, built the same way as the byte Max above.
		/// </summary>
		public static byte Min(in bvec4 v) => Min(Min(Min(v.x, v.y), v.z), v.w);

		//frac
		public static float Frac(in float v) => v - MathF.Floor(v);
		/// <summary>
		/// The fraction is measured from the floor, not toward zero: −1.25 floors to −2, so the
		/// result is 0.75, while 1.25 gives 0.25. Finite inputs give values from 0 up to 1, but a
		/// tiny negative float such as −1e−10 can round up to exactly 1. An infinite input gives
		/// NaN, because infinity minus infinity is NaN. The float overload above follows the same
		/// rule through MathF.Floor.
		/// </summary>
		public static double Frac(in double v) => v - System.Math.Floor(v);
		/// <summary>
		/// Decimal subtraction is exact here, so Frac(−2.30m) floors to −3 and returns 0.70m with
		/// no rounding error.
		/// </summary>
		public static decimal Frac(in decimal v) => v - System.Math.Floor(v);
		
		/// <summary>
		/// Each component is handled separately, so (1.5, −0.5) becomes (0.5, 0.5).
		/// </summary>
		public static Vector2 Frac(in Vector2 v) => new Vector2(Frac(in v.X), Frac(in v.Y));
		public static Vector3 Frac(in Vector3 v) => new Vector3(Frac(in v.X), Frac(in v.Y), Frac(in v.Z));
		public static Vector4 Frac(in Vector4 v) => new Vector4(Frac(in v.X), Frac(in v.Y), Frac(in v.Z), Frac(in v.W));
		
		public static vec2 Frac(in vec2 v) => new vec2(Frac(v.x), Frac(v.y));
		public static vec3 Frac(in vec3 v) => new vec3(Frac(v.x), Frac(v.y), Frac(v.z));
		public static vec4 Frac(in vec4 v) => new vec4(Frac(v.x), Frac(v.y), Frac(v.z), Frac(v.w));
		
		public static dvec2 Frac(in dvec2 v) => new dvec2(Frac(in v.x), Frac(in v.y));
		public static dvec3 Frac(in dvec3 v) => new dvec3(Frac(in v.x), Frac(in v.y), Frac(in v.z));
		public static dvec4 Frac(in dvec4 v) => new dvec4(Frac(in v.x), Frac(in v.y), Frac(in v.z), Frac(in v.w));
		
		//ceil
		public static float Ceil(in float v) => MathF.Ceiling(v);
		/// <summary>
		/// Ceiling rounds toward positive infinity: 1.2 becomes 2 and −1.8 becomes −1. Whole
		/// numbers, NaN and infinities come back unchanged.
		/// </summary>
		public static double Ceil(in double v) => System.Math.Ceiling(v);
		public static decimal Ceil(in decimal v) => System.Math.Ceiling(v);
		
		/// <summary>
		/// Applied per component; (0.1, −0.1) becomes (1, −0), the negative side keeping its sign
		/// as negative zero.
		/// </summary>
		public static Vector2 Ceil(in Vector2 v) => new Vector2(Ceil(v.X), Ceil(v.Y));
		public static Vector3 Ceil(in Vector3 v) => new Vector3(Ceil(v.X), Ceil(v.Y), Ceil(v.Z));
		public static Vector4 Ceil(in Vector4 v) => new Vector4(Ceil(v.X), Ceil(v.Y), Ceil(v.Z), Ceil(v.W));
		
		public static vec2 Ceil(in vec2 v) => new vec2(Ceil(v.x), Ceil(v.y));
		public static vec3 Ceil(in vec3 v) => new vec3(Ceil(v.x), Ceil(v.y), Ceil(v.z));
		public static vec4 Ceil(in vec4 v) => new vec4(Ceil(v.x), Ceil(v.y), Ceil(v.z), Ceil(v.w));
		
		public static dvec2 Ceil(in dvec2 v) => new dvec2(Ceil(v.x), Ceil(v.y));
		public static dvec3 Ceil(in dvec3 v) => new dvec3(Ceil(v.x), Ceil(v.y), Ceil(v.z));
		public static dvec4 Ceil(in dvec4 v) => new dvec4(Ceil(v.x), Ceil(v.y), Ceil(v.z), Ceil(v.w));
		
		
		//ceil to int
		public static int CeilToInt(in float v) => (int)MathF.Ceiling(v);
		/// <summary>
		/// The ceiling is taken in floating point before the cast, so the cast only drops a zero
		/// fraction: 2.1 gives 3 and −2.9 gives −2. Inputs must lie within int range. For float and
		/// double, an out-of-range value or NaN gives an unspecified int, while the decimal
		/// overload throws OverflowException.
		/// </summary>
		public static int CeilToInt(in double v) => (int)System.Math.Ceiling(v);
		public static int CeilToInt(in decimal v) => (int)System.Math.Ceiling(v);
		
		/// <summary>
		/// Each component goes through the scalar CeilToInt of its element type, so the int range
		/// rule holds per component.
		/// </summary>
		public static ivec2 CeilToInt(in Vector2 v) => new ivec2(CeilToInt(v.X), CeilToInt(v.Y));
		public static ivec3 CeilToInt(in Vector3 v) => new ivec3(CeilToInt(v.X), CeilToInt(v.Y), CeilToInt(v.Z));
		public static ivec4 CeilToInt(in Vector4 v) => new ivec4(CeilToInt(v.X), CeilToInt(v.Y), CeilToInt(v.Z), CeilToInt(v.W));
		
		public static ivec2 CeilToInt(in vec2 v) => new ivec2(CeilToInt(v.x), CeilToInt(v.y));
		public static ivec3 CeilToInt(in vec3 v) => new ivec3(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z));
		public static ivec4 CeilToInt(in vec4 v) => new ivec4(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z), CeilToInt(v.w));
		
		public static ivec2 CeilToInt(in dvec2 v) => new ivec2(CeilToInt(v.x), CeilToInt(v.y));
		public static ivec3 CeilToInt(in dvec3 v) => new ivec3(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z));
		public static ivec4 CeilToInt(in dvec4 v) => new ivec4(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z), CeilToInt(v.w));
		
		//floor
		public static float Floor(in float v) => MathF.Floor(v);
		/// <summary>
		/// Floor rounds toward negative infinity: −1.5 becomes −2 and 1.5 becomes 1.
		/// </summary>
		public static double Floor(in double v) => System.Math.Floor(v);
		public static decimal Floor(in decimal v) => System.Math.Floor(v);
		
		/// <summary>
		/// Applied per component, so (−0.5, 2.9) becomes (−1, 2).
		/// </summary>
		public static Vector2 Floor(in Vector2 v) => new Vector2(Floor(v.X), Floor(v.Y));
		public static Vector3 Floor(in Vector3 v) => new Vector3(Floor(v.X), Floor(v.Y), Floor(v.Z));
		public static Vector4 Floor(in Vector4 v) => new Vector4(Floor(v.X), Floor(v.Y), Floor(v.Z), Floor(v.W));
		
		public static vec2 Floor(in vec2 v) => new vec2(Floor(v.x), Floor(v.y));
		public static vec3 Floor(in vec3 v) => new vec3(Floor(v.x), Floor(v.y), Floor(v.z));
		public static vec4 Floor(in vec4 v) => new vec4(Floor(v.x), Floor(v.y), Floor(v.z), Floor(v.w));
		
		public static dvec2 Floor(in dvec2 v) => new dvec2(Floor(v.x), Floor(v.y));
		public static dvec3 Floor(in dvec3 v) => new dvec3(Floor(v.x), Floor(v.y), Floor(v.z));
		public static dvec4 Floor(in dvec4 v) => new dvec4(Floor(v.x), Floor(v.y), Floor(v.z), Floor(v.w));
		
		
		//floor to int 
		public static int FloorToInt(in float v) => (int)System.Math.Floor(v);
		/// <summary>
		/// The float overload above widens its argument to double before System.Math.Floor. That
		/// widening is exact, so it floors the same as MathF would. Flooring before the cast
		/// matters for negatives: −0.5 gives −1, where a bare cast would give 0. The same int range
		/// rule as CeilToInt applies.
		/// </summary>
		public static int FloorToInt(in double v) => (int)System.Math.Floor(v);
		public static int FloorToInt(in decimal v) => (int)System.Math.Floor(v);
		
		public static ivec2 FloorToInt(in Vector2 v) => new ivec2(FloorToInt(v.X), FloorToInt(v.Y));
		public static ivec3 FloorToInt(in Vector3 v) => new ivec3(FloorToInt(v.X), FloorToInt(v.Y), FloorToInt(v.Z));
		public static ivec4 FloorToInt(in Vector4 v) => new ivec4(FloorToInt(v.X), FloorToInt(v.Y), FloorToInt(v.Z), FloorToInt(v.W));
		
		public static ivec2 FloorToInt(in vec2 v) => new ivec2(FloorToInt(v.x), FloorToInt(v.y));
		public static ivec3 FloorToInt(in vec3 v) => new ivec3(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z));
		public static ivec4 FloorToInt(in vec4 v) => new ivec4(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z), FloorToInt(v.w));
		
		public static ivec2 FloorToInt(in dvec2 v) => new ivec2(FloorToInt(v.x), FloorToInt(v.y));
		public static ivec3 FloorToInt(in dvec3 v) => new ivec3(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z));
		public static ivec4 FloorToInt(in dvec4 v) => new ivec4(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z), FloorToInt(v.w));
		
		//trunc
		public static float Truncate(in float v) => MathF.Truncate(v);
		/// <summary>
		/// Truncation drops the fraction toward zero: −1.7 becomes −1 and 1.7 becomes 1. It
		/// therefore equals Floor for positive input and Ceil for negative input.
		/// </summary>
		public static double Truncate(in double v) => System.Math.Truncate(v);
		public static decimal Truncate(in decimal v) => System.Math.Truncate(v);
		
		public static Vector2 Truncate(in Vector2 v) => new Vector2(Truncate(v.X), Truncate(v.Y));
		public static Vector3 Truncate(in Vector3 v) => new Vector3(Truncate(v.X), Truncate(v.Y), Truncate(v.Z));
		public static Vector4 Truncate(in Vector4 v) => new Vector4(Truncate(v.X), Truncate(v.Y), Truncate(v.Z), Truncate(v.W));
		
		public static vec2 Truncate(in vec2 v) => new vec2(Truncate(v.x), Truncate(v.y));
		public static vec3 Truncate(in vec3 v) => new vec3(Truncate(v.x), Truncate(v.y), Truncate(v.z));
		public static vec4 Truncate(in vec4 v) => new vec4(Truncate(v.x), Truncate(v.y), Truncate(v.z), Truncate(v.w));
		
		public static dvec2 Truncate(in dvec2 v) => new dvec2(Truncate(v.x), Truncate(v.y));
		public static dvec3 Truncate(in dvec3 v) => new dvec3(Truncate(v.x), Truncate(v.y), Truncate(v.z));
		public static dvec4 Truncate(in dvec4 v) => new dvec4(Truncate(v.x), Truncate(v.y), Truncate(v.z), Truncate(v.w));
		
		//trunc to int 
		public static int TruncateToInt(in float v) => (int)MathF.Truncate(v);
		/// <summary>
		/// The value is already whole before the cast, so −3.9 gives −3. The same int range rule as
		/// CeilToInt applies.
		/// </summary>
		public static int TruncateToInt(in double v) => (int)System.Math.Truncate(v);
		public static int TruncateToInt(in decimal v) => (int)System.Math.Truncate(v);
		
		public static ivec2 TruncateToInt(in Vector2 v) => new ivec2(TruncateToInt(v.X), TruncateToInt(v.Y));
		public static ivec3 TruncateToInt(in Vector3 v) => new ivec3(TruncateToInt(v.X), TruncateToInt(v.Y), TruncateToInt(v.Z));
		public static ivec4 TruncateToInt(in Vector4 v) => new ivec4(TruncateToInt(v.X), TruncateToInt(v.Y), TruncateToInt(v.Z), TruncateToInt(v.W));
		
		public static ivec2 TruncateToInt(in vec2 v) => new ivec2(TruncateToInt(v.x), TruncateToInt(v.y));
		public static ivec3 TruncateToInt(in vec3 v) => new ivec3(TruncateToInt(v.x), TruncateToInt(v.y), TruncateToInt(v.z));
		public static ivec4 TruncateToInt(in vec4 v) => new ivec4(TruncateToInt(v.x), TruncateToInt(v.y), TruncateToInt(v.z), TruncateToInt(v.w));
		
		public static ivec2 TruncateToInt(in dvec2 v) => new ivec2(TruncateToInt(v.x), TruncateToInt(v.y));
		public static ivec3 TruncateToInt(in dvec3 v) => new ivec3(TruncateToInt(v.x), TruncateToInt(v.y), TruncateToInt(v.z));
		public static ivec4 TruncateToInt(in dvec4 v) => new ivec4(TruncateToInt(v.x), TruncateToInt(v.y), TruncateToInt(v.z), TruncateToInt(v.w));
		
		//round
		public static float Round(in float v) => MathF.Round(v);
		/// <summary>
		/// Without a mode these use MidpointRounding.ToEven: 2.5 becomes 2, 3.5 becomes 4 and −2.5
		/// becomes −2. Only exact halves are affected, so 2.51 still becomes 3.
		/// </summary>
		public static double Round(in double v) => System.Math.Round(v);
		public static decimal Round(in decimal v) => System.Math.Round(v);
		
		/// <summary>
		/// Applied per component, so (0.5, 1.5) becomes (0, 2) under round-half-to-even.
		/// </summary>
		public static Vector2 Round(in Vector2 v) => new Vector2(Round(v.X), Round(v.Y));
		public static Vector3 Round(in Vector3 v) => new Vector3(Round(v.X), Round(v.Y), Round(v.Z));
		public static Vector4 Round(in Vector4 v) => new Vector4(Round(v.X), Round(v.Y), Round(v.Z), Round(v.W));
		
		public static vec2 Round(in vec2 v) => new vec2(Round(v.x), Round(v.y));
		public static vec3 Round(in vec3 v) => new vec3(Round(v.x), Round(v.y), Round(v.z));
		public static vec4 Round(in vec4 v) => new vec4(Round(v.x), Round(v.y), Round(v.z), Round(v.w));
		
		public static dvec2 Round(in dvec2 v) => new dvec2(Round(v.x), Round(v.y));
		public static dvec3 Round(in dvec3 v) => new dvec3(Round(v.x), Round(v.y), Round(v.z));
		public static dvec4 Round(in dvec4 v) => new dvec4(Round(v.x), Round(v.y), Round(v.z), Round(v.w));
		
		//round to int 
		public static int RoundToInt(in float v) => (int)MathF.Round(v);
		/// <summary>
		/// Rounding to even happens before the cast, so RoundToInt(4.5) is 4 and RoundToInt(5.5) is
		/// 6.
		/// </summary>
		public static int RoundToInt(in double v) => (int)System.Math.Round(v);
		public static int RoundToInt(in decimal v) => (int)System.Math.Round(v);
		
		/// <summary>
		/// Each component goes through the scalar RoundToInt, so (2.5, 3.5) gives (2, 4).
		/// </summary>
		public static ivec2 RoundToInt(in Vector2 v) => new ivec2(RoundToInt(v.X), RoundToInt(v.Y));
		public static ivec3 RoundToInt(in Vector3 v) => new ivec3(RoundToInt(v.X), RoundToInt(v.Y), RoundToInt(v.Z));
		public static ivec4 RoundToInt(in Vector4 v) => new ivec4(RoundToInt(v.X), RoundToInt(v.Y), RoundToInt(v.Z), RoundToInt(v.W));
		
		public static ivec2 RoundToInt(in vec2 v) => new ivec2(RoundToInt(v.x), RoundToInt(v.y));
		public static ivec3 RoundToInt(in vec3 v) => new ivec3(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z));
		public static ivec4 RoundToInt(in vec4 v) => new ivec4(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z), RoundToInt(v.w));
		
		public static ivec2 RoundToInt(in dvec2 v) => new ivec2(RoundToInt(v.x), RoundToInt(v.y));
		public static ivec3 RoundToInt(in dvec3 v) => new ivec3(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z));
		public static ivec4 RoundToInt(in dvec4 v) => new ivec4(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z), RoundToInt(v.w));
		
		//round with decimals
		public static float Round(in float v, in int digits, in MidpointRounding mode) => MathF.Round(v, digits, mode);
		/// <summary>
		/// The mode decides only how exact halves resolve: AwayFromZero turns 2.5 into 3 and −2.5
		/// into −3. For float, digits must be 0 to 6; other values make MathF.Round throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static float Round(in float v, in MidpointRounding mode) => MathF.Round(v, mode);
		public static float Round(in float v, in int digits) => MathF.Round(v, digits);
		/// <summary>
		/// For double, digits must be 0 to 15, else ArgumentOutOfRangeException.
		/// </summary>
		public static double Round(in double v, in int digits, in MidpointRounding mode) => System.Math.Round(v, digits, mode);
		public static double Round(in double v, in MidpointRounding mode) => System.Math.Round(v, mode);
		public static double Round(in double v, in int digits) => System.Math.Round(v, digits);
		/// <summary>
		/// For decimal, decimals must be 0 to 28, and rounding is exact: Round(2.675m, 2) is 2.68
		/// under the default ToEven, while 2.665m gives 2.66.
		/// </summary>
		public static decimal Round(in decimal v, in int decimals, in MidpointRounding mode) => System.Math.Round(v, decimals, mode);
		public static decimal Round(in decimal v, in MidpointRounding mode) => System.Math.Round(v, mode);
		public static decimal Round(in decimal v, in int decimals) => System.Math.Round(v, decimals);
		
		//round to int with decimals
		public static int RoundToInt(in float v, in int digits, in MidpointRounding mode) => (int)MathF.Round(v, digits, mode);
		/// <summary>
		/// The mode picks the half rule before the cast: RoundToInt(2.5,
		/// MidpointRounding.AwayFromZero) is 3, while the default gives 2.
		/// </summary>
		public static int RoundToInt(in float v, in MidpointRounding mode) => (int)MathF.Round(v, mode);
		/// <summary>
		/// The value is rounded to the given places and then cast, which drops those places toward
		/// zero: RoundToInt(2.67, 1) rounds to 2.7 and returns 2. Only a rounding that crosses a
		/// whole number changes the int: 2.96 with one digit becomes 3.0 and returns 3.
		/// </summary>
		public static int RoundToInt(in float v, in int digits) => (int)MathF.Round(v, digits);
		public static int RoundToInt(in double v, in int digits, in MidpointRounding mode) => (int)System.Math.Round(v, digits, mode);
		public static int RoundToInt(in double v, in MidpointRounding mode) => (int)System.Math.Round(v, mode);
		public static int RoundToInt(in double v, in int digits) => (int)System.Math.Round(v, digits);
		/// <summary>
		/// Casting decimal to int throws OverflowException when the rounded value lies outside int
		/// range.
		/// </summary>
		public static int RoundToInt(in decimal v, in int decimals, in MidpointRounding mode) => (int)System.Math.Round(v, decimals, mode);
		public static int RoundToInt(in decimal v, in MidpointRounding mode) => (int)System.Math.Round(v, mode);
		public static int RoundToInt(in decimal v, in int decimals) => (int)System.Math.Round(v, decimals);
		
		//clamp
		public static float Clamp(in float value, in float min, in float max) => System.Math.Clamp(value, min, max);
		/// <summary>
		/// System.Math.Clamp throws ArgumentException when min is greater than max, so bounds must
		/// be ordered. Equal bounds are allowed and return that bound. With bounds 0 and 5, 7 gives
		/// 5 and −1 gives 0.
		/// </summary>
		public static double Clamp(in double value, in double min, in double max) => System.Math.Clamp(value, min, max);
		public static decimal Clamp(in decimal value, in decimal min, in decimal max) => System.Math.Clamp(value, min, max);
		public static int Clamp(in int value, in int min, in int max) => System.Math.Clamp(value, min, max);
		/// <summary>
		/// For unsigned types a min of 0 never raises the value, so only the upper bound can change
		/// it.
		/// </summary>
		public static uint Clamp(in uint value, in uint min, in uint max) => System.Math.Clamp(value, min, max);
		public static long Clamp(in long value, in long min, in long max) => System.Math.Clamp(value, min, max);
		public static ulong Clamp(in ulong value, in ulong min, in ulong max) => System.Math.Clamp(value, min, max);
		public static short Clamp(in short value, in short min, in short max) => System.Math.Clamp(value, min, max);
		public static ushort Clamp(in ushort value, in ushort min, in ushort max) => System.Math.Clamp(value, min, max);
		public static byte Clamp(in byte value, in byte min, in byte max) => System.Math.Clamp(value, min, max);
		
		//vectors
		public static Vector2 Clamp(in Vector2 value, in Vector2 min, in Vector2 max) => Vector2.Clamp(value, min, max);
		/// <summary>
		/// Each lane is clamped to its own bounds: (5, −3) within (0, 0) to (4, 4) gives (4, 0).
		/// </summary>
		public static Vector3 Clamp(in Vector3 value, in Vector3 min, in Vector3 max) => Vector3.Clamp(value, min, max);
		public static Vector4 Clamp(in Vector4 value, in Vector4 min, in Vector4 max) => Vector4.Clamp(value, min, max);
		
		/// <summary>
		/// The vec values are unwrapped through vec, clamped per lane by Vector2.Clamp, and cast
		/// back to vec2.
		/// </summary>
		public static vec2 Clamp(in vec2 value, in vec2 min, in vec2 max) => (vec2)Vector2.Clamp(value.vec, min.vec, max.vec);
		/// <summary>
		/// One scalar range is applied to both components through the float Clamp, so the
		/// min-greater-than-max exception applies here too. With bounds 0 and 5, (−1, 9) gives (0,
		/// 5).
		/// </summary>
		public static vec2 Clamp(in vec2 value, in float min, in float max) => new vec2(Clamp(value.x, in min, in max), Clamp(value.y, in min, in max));
	}
}
