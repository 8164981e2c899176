/*
 * Gives MathLib per-type helpers for testing and nudging scalars, System.Numerics vectors and the
 * vec, dvec, ivec, quat and bvec4 types. Each vector overload breaks the work into scalar
 * overloads called once per component. NaN and infinity tests are true if any component matches.
 * Zero tests and the four ordering tests are true only if every component passes. Inc, Dec, Abs
 * and Negative return a new value built from the results for each component. The in parameters are
 * only read, no state is shared between calls, and the methods can be called in any order.
 */
namespace Dravorix
{
	public static partial class MathLib
	{
		// abs
		public static ivec2 Abs(in ivec2 v) { return new ivec2(Abs(v.x), Abs(v.y)); }
		/// <summary>
		/// The ivec Abs overloads call the int Abs overload of MathLib once per component, so
		/// whatever that overload returns for a component, including at int.MinValue, carries into
		/// the new vector unchanged.
		/// </summary>
		public static ivec3 Abs(in ivec3 v) { return new ivec3(Abs(v.x), Abs(v.y), Abs(v.z)); }
		public static ivec4 Abs(in ivec4 v) { return new ivec4(Abs(v.x), Abs(v.y), Abs(v.z), Abs(v.w)); }
		
		// nan
		public static bool IsNaN(in float x) { return float.IsNaN(x); }
		/// <summary>
		/// double.IsNaN is true only for NaN payloads; infinities and MaxValue give false, so a
		/// value can pass IsNaN and still fail IsInfinity.
		/// </summary>
		public static bool IsNaN(in double x) { return double.IsNaN(x); }
		/// <summary>
		/// The || chain stops at the first NaN component, so (1, NaN) returns true after two checks
		/// and (NaN, 5) after one; the result is true if any component is NaN, not only if all are.
		/// </summary>
		public static bool IsNaN(in System.Numerics.Vector2 v) {  return IsNaN(v.X) || IsNaN(v.Y); }
		public static bool IsNaN(in System.Numerics.Vector3 v) {  return IsNaN(v.X) || IsNaN(v.Y) || IsNaN(v.Z); }
		public static bool IsNaN(in System.Numerics.Vector4 v) {  return IsNaN(v.X) || IsNaN(v.Y) || IsNaN(v.Z) || IsNaN(v.W); }
		
		/// <summary>
		/// vec, and quat as well, forward each float field to the float overload, so a quat counts
		/// as NaN as soon as any one of x, y, z or w is NaN.
		/// </summary>
		public static bool IsNaN(in vec2 v) { return IsNaN(v.x) || IsNaN(v.y); }
		public static bool IsNaN(in vec3 v) { return IsNaN(v.x) || IsNaN(v.y) || IsNaN(v.z); }
		public static bool IsNaN(in vec4 v) { return IsNaN(v.x) || IsNaN(v.y) || IsNaN(v.z) || IsNaN(v.w); }
		public static bool IsNaN(in quat v) { return IsNaN(v.x) || IsNaN(v.y) || IsNaN(v.z) || IsNaN(v.w); }
		
		/// <summary>
		/// dvec components are double, so overload resolution picks the double overload here and no
		/// narrowing to float happens before the test.
		/// </summary>
		public static bool IsNaN(in dvec2 v) { return IsNaN(v.x) || IsNaN(v.y); }
		public static bool IsNaN(in dvec3 v) { return IsNaN(v.x) || IsNaN(v.y) || IsNaN(v.z); }
		public static bool IsNaN(in dvec4 v) { return IsNaN(v.x) || IsNaN(v.y) || IsNaN(v.z) || IsNaN(v.w); }
		
		// null
		public static bool IsNull(in float x) { return x == 0.0f; }
		/// <summary>
		/// Exact equality without tolerance: 0.0 and -0.0 both give true, 1e-300 gives false, and
		/// NaN gives false because NaN compares unequal to everything.
		/// </summary>
		public static bool IsNull(in double x) { return x == 0.0; }
		/// <summary>
		/// Decimal equality compares numeric value, not scale, so 0.00M and 0M both count as zero
		/// here.
		/// </summary>
		public static bool IsNull(in decimal x) { return x == 0.0M; }
		
		/// <summary>
		/// The integer overloads are plain == 0 tests; short and sbyte are promoted to int for the
		/// comparison, which does not change the result.
		/// </summary>
		public static bool IsNull(in int x) { return x == 0; }
		public static bool IsNull(in short x) { return x == 0; }
		public static bool IsNull(in sbyte x) { return x == 0; }
			
		public static bool IsNull(in long x) { return x == 0; }
		
		/// <summary>
		/// &amp;&amp; needs every component to be zero and stops at the first nonzero one; (0, -0)
		/// gives true, while (0, 1e-30) gives false because no tolerance is applied.
		/// </summary>
		public static bool IsNull(in System.Numerics.Vector2 v) { return IsNull(v.X) && IsNull(v.Y); }
		public static bool IsNull(in System.Numerics.Vector3 v) { return IsNull(v.X) && IsNull(v.Y) && IsNull(v.Z); }
		public static bool IsNull(in System.Numerics.Vector4 v) { return IsNull(v.X) && IsNull(v.Y) && IsNull(v.Z) && IsNull(v.W); }
		public static bool IsNull(in vec2 v) { return IsNull(v.x) && IsNull(v.y); }
		public static bool IsNull(in vec3 v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z); }
		public static bool IsNull(in vec4 v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z) && IsNull(v.w); }
		/// <summary>
		/// All four quat fields must be zero, so a quat with x, y and z at zero but w at 1 is not
		/// treated as null.
		/// </summary>
		public static bool IsNull(in quat v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z) && IsNull(v.w); }
		public static bool IsNull(in dvec2 v) { return IsNull(v.x) && IsNull(v.y); }
		public static bool IsNull(in dvec3 v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z); }
		public static bool IsNull(in dvec4 v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z) && IsNull(v.w); }
		/// <summary>
		/// ivec overloads reduce to the int overload, so only an exact all-zero integer vector
		/// returns true.
		/// </summary>
		public static bool IsNull(in ivec2 v) { return IsNull(v.x) && IsNull(v.y); }
		public static bool IsNull(in ivec3 v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z); }
		public static bool IsNull(in ivec4 v) { return IsNull(v.x) && IsNull(v.y) && IsNull(v.z) && IsNull(v.w); }
		
		// infinity
		public static bool IsInfinity(in float x) { return float.IsInfinity(x); }
		/// <summary>
		/// True for both positive and negative infinity; NaN and double.MaxValue give false.
		/// </summary>
		public static bool IsInfinity(in double x) { return double.IsInfinity(x); }
		/// <summary>
		/// As with IsNaN, the || chain returns true once any component is infinite, so (1, -inf) is
		/// true even though 1 is finite.
		/// </summary>
		public static bool IsInfinity(in System.Numerics.Vector2 v) {  return IsInfinity(v.X) || IsInfinity(v.Y); }
		public static bool IsInfinity(in System.Numerics.Vector3 v) {  return IsInfinity(v.X) || IsInfinity(v.Y) || IsInfinity(v.Z); }
		public static bool IsInfinity(in System.Numerics.Vector4 v) {  return IsInfinity(v.X) || IsInfinity(v.Y) || IsInfinity(v.Z) || IsInfinity(v.W); }
		
		public static bool IsInfinity(in vec2 v) { return IsInfinity(v.x) || IsInfinity(v.y); }
		public static bool IsInfinity(in vec3 v) { return IsInfinity(v.x) || IsInfinity(v.y) || IsInfinity(v.z); }
		public static bool IsInfinity(in vec4 v) { return IsInfinity(v.x) || IsInfinity(v.y) || IsInfinity(v.z) || IsInfinity(v.w); }
		public static bool IsInfinity(in quat v) { return IsInfinity(v.x) || IsInfinity(v.y) || IsInfinity(v.z) || IsInfinity(v.w); }
		
		public static bool IsInfinity(in dvec2 v) { return IsInfinity(v.x) || IsInfinity(v.y); }
		public static bool IsInfinity(in dvec3 v) { return IsInfinity(v.x) || IsInfinity(v.y) || IsInfinity(v.z); }
		public static bool IsInfinity(in dvec4 v) { return IsInfinity(v.x) || IsInfinity(v.y) || IsInfinity(v.z) || IsInfinity(v.w); }
		
		// less
		public static bool Less(in float v0, in float v1) { return v0 < v1; }
		/// <summary>
		/// Any comparison involving NaN is false, so Less(NaN, 1) and Less(1, NaN) both return
		/// false.
		/// </summary>
		public static bool Less(in double v0, in double v1) { return v0 < v1; }
		public static bool Less(in decimal v0, in decimal v1) { return v0 < v1; }
		
		public static bool Less(in short v0, in short v1) { return v0 < v1; }
		public static bool Less(in ushort v0, in ushort v1) { return v0 < v1; }
		
		public static bool Less(in int v0, in int v1) { return v0 < v1; }
		
		public static bool Less(in long v0, in long v1) { return v0 < v1; }
		public static bool Less(in ulong v0, in ulong v1) { return v0 < v1; }
		
		public static bool Less(in byte v0, in byte v1) { return v0 < v1; }
		
		/// <summary>
		/// A vector is Less only if every component is strictly less; (1, 3) against (2, 2) fails
		/// on Y, so Less is false even though X is smaller, and &amp;&amp; skips the remaining
		/// components after the first failure.
		/// </summary>
		public static bool Less(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1) { return Less(v0.X, v1.X) && Less(v0.Y, v1.Y); }
		public static bool Less(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1) { return Less(v0.X, v1.X) && Less(v0.Y, v1.Y) && Less(v0.Z, v1.Z); }
		public static bool Less(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1) { return Less(v0.X, v1.X) && Less(v0.Y, v1.Y) && Less(v0.Z, v1.Z) && Less(v0.W, v1.W); }
		
		public static bool Less(in vec2 v0, in vec2 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y); }
		public static bool Less(in vec3 v0, in vec3 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z); }
		public static bool Less(in vec4 v0, in vec4 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z) && Less(v0.w, v1.w); }
		/// <summary>
		/// quat is ordered by its raw x, y, z, w fields with the same all-components rule; no
		/// rotation meaning enters the comparison.
		/// </summary>
		public static bool Less(in quat v0, in quat v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z) && Less(v0.w, v1.w); }

		public static bool Less(in dvec2 v0, in dvec2 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y); }
		public static bool Less(in dvec3 v0, in dvec3 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z); }
		public static bool Less(in dvec4 v0, in dvec4 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z) && Less(v0.w, v1.w); }
		/// <summary>
		/// ivec comparisons go through the int overload and are exact, with the same rule that
		/// every component must pass.
		/// </summary>
		public static bool Less(in ivec2 v0, in ivec2 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y); }
		public static bool Less(in ivec3 v0, in ivec3 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z); }
		public static bool Less(in ivec4 v0, in ivec4 v1) { return Less(v0.x, v1.x) && Less(v0.y, v1.y) && Less(v0.z, v1.z) && Less(v0.w, v1.w); }
		
		// less or equal
		public static bool LessOrEqual(in float v0, in float v1) { return v0 <= v1; }
		/// <summary>
		/// Because NaN makes this false as well, LessOrEqual(a, b) is not the same as the negation
		/// of More(a, b) when either value is NaN.
		/// </summary>
		public static bool LessOrEqual(in double v0, in double v1) { return v0 <= v1; }
		public static bool LessOrEqual(in decimal v0, in decimal v1) { return v0 <= v1; }
		
		public static bool LessOrEqual(in short v0, in short v1) { return v0 <= v1; }
		public static bool LessOrEqual(in ushort v0, in ushort v1) { return v0 <= v1; }
		
		public static bool LessOrEqual(in int v0, in int v1) { return v0 <= v1; }
		
		public static bool LessOrEqual(in long v0, in long v1) { return v0 <= v1; }
		public static bool LessOrEqual(in ulong v0, in ulong v1) { return v0 <= v1; }
		
		public static bool LessOrEqual(in byte v0, in byte v1) { return v0 <= v1; }
		
		/// <summary>
		/// Every component must satisfy &lt;=; (1, 2) against (1, 2) is true, while (0, 3) against
		/// (1, 2) is false on Y. Two vectors can fail both LessOrEqual and MoreOrEqual.
		/// </summary>
		public static bool LessOrEqual(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1) { return LessOrEqual(v0.X, v1.X) && LessOrEqual(v0.Y, v1.Y); }
		public static bool LessOrEqual(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1) { return LessOrEqual(v0.X, v1.X) && LessOrEqual(v0.Y, v1.Y) && LessOrEqual(v0.Z, v1.Z); }
		public static bool LessOrEqual(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1) { return LessOrEqual(v0.X, v1.X) && LessOrEqual(v0.Y, v1.Y) && LessOrEqual(v0.Z, v1.Z) && LessOrEqual(v0.W, v1.W); }
		
		public static bool LessOrEqual(in vec2 v0, in vec2 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y); }
		public static bool LessOrEqual(in vec3 v0, in vec3 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z); }
		public static bool LessOrEqual(in vec4 v0, in vec4 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z) && LessOrEqual(v0.w, v1.w); }
		public static bool LessOrEqual(in quat v0, in quat v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z) && LessOrEqual(v0.w, v1.w); }

		public static bool LessOrEqual(in dvec2 v0, in dvec2 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y); }
		public static bool LessOrEqual(in dvec3 v0, in dvec3 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z); }
		public static bool LessOrEqual(in dvec4 v0, in dvec4 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z) && LessOrEqual(v0.w, v1.w); }
		public static bool LessOrEqual(in ivec2 v0, in ivec2 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y); }
		public static bool LessOrEqual(in ivec3 v0, in ivec3 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z); }
		public static bool LessOrEqual(in ivec4 v0, in ivec4 v1) { return LessOrEqual(v0.x, v1.x) && LessOrEqual(v0.y, v1.y) && LessOrEqual(v0.z, v1.z) && LessOrEqual(v0.w, v1.w); }
		
		// more
		public static bool More(in float v0, in float v1) { return v0 > v1; }
		/// <summary>
		/// Like Less, this returns false whenever either operand is NaN.
		/// </summary>
		public static bool More(in double v0, in double v1) { return v0 > v1; }
		public static bool More(in decimal v0, in decimal v1) { return v0 > v1; }
		
		public static bool More(in short v0, in short v1) { return v0 > v1; }
		public static bool More(in ushort v0, in ushort v1) { return v0 > v1; }

		public static bool More(in int v0, in int v1) { return v0 > v1; }
		
		public static bool More(in long v0, in long v1) { return v0 > v1; }
		public static bool More(in ulong v0, in ulong v1) { return v0 > v1; }

		public static bool More(in byte v0, in byte v1) { return v0 > v1; }
		
		/// <summary>
		/// The vector order is partial: for (2, 2) and (1, 3), More and Less are both false in
		/// either direction because the components disagree.
		/// </summary>
		public static bool More(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1) { return More(v0.X, v1.X) && More(v0.Y, v1.Y); }
		public static bool More(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1) { return More(v0.X, v1.X) && More(v0.Y, v1.Y) && More(v0.Z, v1.Z); }
		public static bool More(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1) { return More(v0.X, v1.X) && More(v0.Y, v1.Y) && More(v0.Z, v1.Z) && More(v0.W, v1.W); }
		
		public static bool More(in vec2 v0, in vec2 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y); }
		public static bool More(in vec3 v0, in vec3 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z); }
		public static bool More(in vec4 v0, in vec4 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z) && More(v0.w, v1.w); }
		public static bool More(in quat v0, in quat v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z) && More(v0.w, v1.w); }
		
		public static bool More(in dvec2 v0, in dvec2 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y); }
		public static bool More(in dvec3 v0, in dvec3 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z); }
		public static bool More(in dvec4 v0, in dvec4 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z) && More(v0.w, v1.w); }
		public static bool More(in ivec2 v0, in ivec2 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y); }
		public static bool More(in ivec3 v0, in ivec3 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z); }
		public static bool More(in ivec4 v0, in ivec4 v1) { return More(v0.x, v1.x) && More(v0.y, v1.y) && More(v0.z, v1.z) && More(v0.w, v1.w); }
		
		// more or equal
		public static bool MoreOrEqual(in float v0, in float v1) { return v0 >= v1; }
		/// <summary>
		/// &gt;= with NaN on either side is false, so MoreOrEqual(NaN, NaN) returns false even
		/// though the arguments are the same value.
		/// </summary>
		public static bool MoreOrEqual(in double v0, in double v1) { return v0 >= v1; }
		public static bool MoreOrEqual(in decimal v0, in decimal v1) { return v0 >= v1; }
		
		public static bool MoreOrEqual(in short v0, in short v1) { return v0 >= v1; }
		public static bool MoreOrEqual(in ushort v0, in ushort v1) { return v0 >= v1; }

		public static bool MoreOrEqual(in int v0, in int v1) { return v0 >= v1; }
		
		public static bool MoreOrEqual(in long v0, in long v1) { return v0 >= v1; }
		public static bool MoreOrEqual(in ulong v0, in ulong v1) { return v0 >= v1; }

		public static bool MoreOrEqual(in byte v0, in byte v1) { return v0 >= v1; }
		
		/// <summary>
		/// All components must satisfy &gt;=, and the &amp;&amp; chain returns false at the first
		/// component that does not.
		/// </summary>
		public static bool MoreOrEqual(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1) { return MoreOrEqual(v0.X, v1.X) && MoreOrEqual(v0.Y, v1.Y); }
		public static bool MoreOrEqual(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1) { return MoreOrEqual(v0.X, v1.X) && MoreOrEqual(v0.Y, v1.Y) && MoreOrEqual(v0.Z, v1.Z); }
		public static bool MoreOrEqual(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1) { return MoreOrEqual(v0.X, v1.X) && MoreOrEqual(v0.Y, v1.Y) && MoreOrEqual(v0.Z, v1.Z) && MoreOrEqual(v0.W, v1.W); }
		
		public static bool MoreOrEqual(in vec2 v0, in vec2 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y); }
		public static bool MoreOrEqual(in vec3 v0, in vec3 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z); }
		public static bool MoreOrEqual(in vec4 v0, in vec4 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z) && MoreOrEqual(v0.w, v1.w); }
		public static bool MoreOrEqual(in quat v0, in quat v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z) && MoreOrEqual(v0.w, v1.w); }
		
		public static bool MoreOrEqual(in dvec2 v0, in dvec2 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y); }
		public static bool MoreOrEqual(in dvec3 v0, in dvec3 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z); }
		public static bool MoreOrEqual(in dvec4 v0, in dvec4 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z) && MoreOrEqual(v0.w, v1.w); }
		public static bool MoreOrEqual(in ivec2 v0, in ivec2 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y); }
		public static bool MoreOrEqual(in ivec3 v0, in ivec3 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z); }
		public static bool MoreOrEqual(in ivec4 v0, in ivec4 v1) { return MoreOrEqual(v0.x, v1.x) && MoreOrEqual(v0.y, v1.y) && MoreOrEqual(v0.z, v1.z) && MoreOrEqual(v0.w, v1.w); }
		
		// inc
		public static float Inc(float v) { return ++v; }
		/// <summary>
		/// Scalar Inc overloads take their argument by value, not by in, because an in parameter is
		/// read-only and ++v could not assign to it. The increment only touches the local copy, and
		/// that incremented value is returned. For example, Inc(5.0) returns 6.0 and the
		/// caller's variable stays unchanged.
		/// </summary>
		public static double Inc(double v) { return ++v; }
		/// <summary>
		/// Decimal arithmetic is always overflow-checked, so Inc(decimal.MaxValue) throws
		/// OverflowException in both checked and unchecked contexts.
		/// </summary>
		public static decimal Inc(decimal v) { return ++v; }
		
		/// <summary>
		/// For short, ushort and byte, v + 1 is computed as int and cast back. In an unchecked
		/// context that cast wraps, so (short)(32767 + 1) becomes -32768, and that
		/// -32768 is returned.
		/// </summary>
		public static short Inc(short v) { return (short)(v + 1); }
		/// <summary>
		/// For ushort the wrap in an unchecked context goes from 65535 to 0, and that 0 is
		/// returned.
		/// </summary>
		public static ushort Inc(ushort v) { return (ushort)(v + 1); }
		
		/// <summary>
		/// int, long and ulong rely on ++v directly. At MaxValue it wraps silently in an unchecked
		/// context and throws OverflowException in a checked one, before any value is returned. The
		/// narrowing casts of the short, ushort and byte overloads behave the same way under
		/// checked.
		/// </summary>
		public static int Inc(int v) { return ++v; }
		
		/// <summary>
		/// long behaves like int: long.MaxValue wraps to long.MinValue unchecked and throws under
		/// checked.
		/// </summary>
		public static long Inc(long v) { return ++v; }
		/// <summary>
		/// ulong.MaxValue plus one wraps to 0 when unchecked.
		/// </summary>
		public static ulong Inc(ulong v) { return ++v; }
		
		/// <summary>
		/// byte is promoted to int, so 255 + 1 is 256 before the cast, and an unchecked cast turns
		/// that into 0.
		/// </summary>
		public static byte Inc(byte v) { return (byte)(v + 1); }
		
		/// <summary>
		/// Each component goes through the scalar Inc, so every component is raised by one. For
		/// example, Inc((1, 2)) gives (2, 3).
		/// </summary>
		public static System.Numerics.Vector2 Inc(in System.Numerics.Vector2 v) { return new System.Numerics.Vector2(Inc(v.X), Inc(v.Y)); }
		/// <summary>
		/// Each float component is raised with float precision, so a component at 16777216 stays
		/// 16777216, because 16777217 cannot be represented as a float and rounds back.
		/// </summary>
		public static System.Numerics.Vector3 Inc(in System.Numerics.Vector3 v) { return new System.Numerics.Vector3(Inc(v.X), Inc(v.Y), Inc(v.Z)); }
		public static System.Numerics.Vector4 Inc(in System.Numerics.Vector4 v) { return new System.Numerics.Vector4(Inc(v.X), Inc(v.Y), Inc(v.Z), Inc(v.W)); }
		
		/// <summary>
		/// vec components go through the float Inc, so the same precision limit applies to every
		/// field of vec2, vec3 and vec4.
		/// </summary>
		public static vec2 Inc(in vec2 v) { return new vec2(Inc(v.x), Inc(v.y)); }
		public static vec3 Inc(in vec3 v) { return new vec3(Inc(v.x), Inc(v.y), Inc(v.z)); }
		public static vec4 Inc(in vec4 v) { return new vec4(Inc(v.x), Inc(v.y), Inc(v.z), Inc(v.w)); }
		
		public static dvec2 Inc(in dvec2 v) { return new dvec2(Inc(v.x), Inc(v.y)); }
		public static dvec3 Inc(in dvec3 v) { return new dvec3(Inc(v.x), Inc(v.y), Inc(v.z)); }
		public static dvec4 Inc(in dvec4 v) { return new dvec4(Inc(v.x), Inc(v.y), Inc(v.z), Inc(v.w)); }
		
		/// <summary>
		/// Each ivec component uses the int Inc, so a component at int.MaxValue wraps or throws on
		/// its own while the other components are still incremented normally.
		/// </summary>
		public static ivec2 Inc(in ivec2 v) { return new ivec2(Inc(v.x), Inc(v.y)); }
		public static ivec3 Inc(in ivec3 v) { return new ivec3(Inc(v.x), Inc(v.y), Inc(v.z)); }
		public static ivec4 Inc(in ivec4 v) { return new ivec4(Inc(v.x), Inc(v.y), Inc(v.z), Inc(v.w)); }

		/// <summary>
		/// Each of x, y, z and w goes through the Inc overload that matches its field type, and the
		/// results are passed to the bvec4 constructor in the same order.
		/// </summary>
		public static bvec4 Inc(in bvec4 v) { return new bvec4(Inc(v.x), Inc(v.y), Inc(v.z), Inc(v.w)); }
		
		// dec
		public static float Dec(float v) { return --v; }
		/// <summary>
		/// At large magnitudes subtracting 1 can round back to the same double; at 2^54, for
		/// example, the spacing between doubles is 4, so Dec returns its input.
		/// </summary>
		public static double Dec(double v) { return --v; }
		/// <summary>
		/// As with Inc, decimal subtraction is always checked, so Dec(decimal.MinValue) throws
		/// OverflowException regardless of context.
		/// </summary>
		public static decimal Dec(decimal v) { return --v; }
		
		/// <summary>
		/// This mirrors Inc. (ushort)(0 - 1) wraps to 65535, and that 65535 is
		/// returned.
		/// </summary>
		public static short Dec(short v) { return (short)(v - 1); }
		public static ushort Dec(ushort v) { return (ushort)(v - 1); }
		
		/// <summary>
		/// Decrementing MinValue, or 0 for ulong, wraps when unchecked and throws when checked.
		/// Otherwise the value minus one comes back.
		/// </summary>
		public static int Dec(int v) { return --v; }
		
		/// <summary>
		/// long.MinValue minus one wraps to long.MaxValue unchecked and throws under checked.
		/// </summary>
		public static long Dec(long v) { return --v; }
		public static ulong Dec(ulong v) { return --v; }
		
		/// <summary>
		/// byte is promoted to int, so 0 - 1 is -1 before the cast, and an unchecked cast turns
		/// that into 255.
		/// </summary>
		public static byte Dec(byte v) { return (byte)(v - 1); }

		/// <summary>
		/// As with Inc, every component is lowered by one, so Dec((1, 2)) gives (0, 1).
		/// </summary>
		public static System.Numerics.Vector2 Dec(in System.Numerics.Vector2 v) { return new System.Numerics.Vector2(Dec(v.X), Dec(v.Y)); }
		/// <summary>
		/// Each float component is lowered with float rounding, so the precision limit described
		/// for Inc applies here as well.
		/// </summary>
		public static System.Numerics.Vector3 Dec(in System.Numerics.Vector3 v) { return new System.Numerics.Vector3(Dec(v.X), Dec(v.Y), Dec(v.Z)); }
		public static System.Numerics.Vector4 Dec(in System.Numerics.Vector4 v) { return new System.Numerics.Vector4(Dec(v.X), Dec(v.Y), Dec(v.Z), Dec(v.W)); }
		
		public static vec2 Dec(in vec2 v) { return new vec2(Dec(v.x), Dec(v.y)); }
		public static vec3 Dec(in vec3 v) { return new vec3(Dec(v.x), Dec(v.y), Dec(v.z)); }
		public static vec4 Dec(in vec4 v) { return new vec4(Dec(v.x), Dec(v.y), Dec(v.z), Dec(v.w)); }
		
		public static dvec2 Dec(in dvec2 v) { return new dvec2(Dec(v.x), Dec(v.y)); }
		public static dvec3 Dec(in dvec3 v) { return new dvec3(Dec(v.x), Dec(v.y), Dec(v.z)); }
		public static dvec4 Dec(in dvec4 v) { return new dvec4(Dec(v.x), Dec(v.y), Dec(v.z), Dec(v.w)); }
		
		/// <summary>
		/// Each component uses the int Dec, so only a component at int.MinValue wraps or throws.
		/// </summary>
		public static ivec2 Dec(in ivec2 v) { return new ivec2(Dec(v.x), Dec(v.y)); }
		public static ivec3 Dec(in ivec3 v) { return new ivec3(Dec(v.x), Dec(v.y), Dec(v.z)); }
		public static ivec4 Dec(in ivec4 v) { return new ivec4(Dec(v.x), Dec(v.y), Dec(v.z), Dec(v.w)); }

		/// <summary>
		/// Each of x, y, z and w goes through the Dec overload that matches its field type, and the
		/// results are passed to the bvec4 constructor in the same order.
		/// </summary>
		public static bvec4 Dec(in bvec4 v) { return new bvec4(Dec(v.x), Dec(v.y), Dec(v.z), Dec(v.w)); }
		
		// negative
		public static float Negative(in float v) { return -v; }
		/// <summary>
		/// Negating 0.0 gives -0.0; IsNull still reports it as zero, and Less(-0.0, 0.0) is false
		/// because the two compare equal.
		/// </summary>
		public static double Negative(in double v) { return -v; }
		/// <summary>
		/// Decimal negation cannot overflow, because the decimal range is symmetric around zero.
		/// </summary>
		public static decimal Negative(in decimal v) { return -v; }
		
		/// <summary>
		/// int.MinValue has no positive counterpart: unchecked, -int.MinValue stays int.MinValue,
		/// and under checked it throws OverflowException.
		/// </summary>
		public static int Negative(in int v) { return -v; }
		
		/// <summary>
		/// The same edge applies to long.MinValue: it negates to itself when unchecked and throws
		/// when checked.
		/// </summary>
		public static long Negative(in long v) { return -v; }
		
		/// <summary>
		/// Vector2.Negate flips the sign of every component, so a zero component becomes -0 and a
		/// NaN stays NaN.
		/// </summary>
		public static System.Numerics.Vector2 Negative(in System.Numerics.Vector2 v) { return System.Numerics.Vector2.Negate( v); }
		public static System.Numerics.Vector3 Negative(in System.Numerics.Vector3 v) { return System.Numerics.Vector3.Negate( v); }
		public static System.Numerics.Vector4 Negative(in System.Numerics.Vector4 v) { return System.Numerics.Vector4.Negate( v); }
		
		/// <summary>
		/// Negates the System.Numerics vector read from vec and turns the result back into a vec2
		/// through the explicit cast, so the result depends on that conversion as well as on
		/// Negate.
		/// </summary>
		public static vec2 Negative(in vec2 v) { return (vec2)System.Numerics.Vector2.Negate( v.vec); }
		public static vec3 Negative(in vec3 v) { return (vec3)System.Numerics.Vector3.Negate( v.vec); }
		public static vec4 Negative(in vec4 v) { return (vec4)System.Numerics.Vector4.Negate( v.vec); }
		
		/// <summary>
		/// dvec2 is negated one component at a time through the double overload, which gives the
		/// same sign rules as the scalar case, including 0.0 turning into -0.0.
		/// </summary>
		public static dvec2 Negative(in dvec2 v) { return new dvec2(Negative(v.x), Negative(v.y)); }
	}
}
