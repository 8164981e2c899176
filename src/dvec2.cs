/*
 * Defines dvec2, a two-component double vector with a fixed 16-byte layout. It has arithmetic
 * operators that combine it with other vector types and with scalars, swizzle accessors, in-place
 * mutators, formatting and enumeration. Component-wise arithmetic is written inline here, while
 * length, ordering, equality, normalising and similar queries are handed to MathLib. Operators and
 * read-only properties return new values. Set, Add, Sub, Mul, Div, Normalize, Clear and the Length
 * and swizzle setters change the vector in place, so their effect only lasts when they are called
 * on a variable rather than on a copy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Explicit offsets put x at byte 0 and y at byte 8, so the struct is sixteen contiguous bytes
	/// holding two doubles with no padding, which is the layout native code expecting a pair of
	/// doubles would read.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct dvec2 : IFormattable, IEquatable<dvec2>, IEnumerable<double>
	{
		/// <summary>
		/// First component, also reachable as r and through index 0; y below is the second
		/// component, reachable as g and through index 1.
		/// </summary>
		[FieldOffset(0)]
		public double x;
		[FieldOffset(8)]
		public double y;
		
		/// <summary>
		/// These presets are built through the float constructor, so each literal is widened to
		/// double; 0, 1, -1 and 0.5 are exactly representable, so nothing is lost. Because they are
		/// readonly struct fields, calling a mutating method such as Add on them works on a
		/// temporary copy and leaves the shared value unchanged.
		/// </summary>
		public static readonly dvec2 ZERO = new dvec2(0f);
		public static readonly dvec2 ONE = new dvec2(1f);
		public static readonly dvec2 NEG_ONE = new dvec2(-1f);
		public static readonly dvec2 HALF = new dvec2(0.5f);
		public static readonly dvec2 EPS = new dvec2(MathLib.EPSILON);
		public static readonly dvec2 INF = new dvec2(MathLib.INFINITY);

		/// <summary>
		/// Number of components, matching the indexes the indexer accepts and the values the
		/// enumerator yields; it is a readonly static rather than a const, so it is read at run
		/// time.
		/// </summary>
		public static readonly byte NUM_ELEMENTS = 2;

		/// <summary>
		/// The setter scales both components in place by value times ILength through Mul. If
		/// ILength is the reciprocal of Length, setting Length to 10 on (3, 4) multiplies by 2 and
		/// gives (6, 8).
		/// </summary>
		public double Length { get { return MathLib.Length(this); } set { Mul(value * ILength); } }
		public double Minimum { get { return MathLib.Min(this); } }
		public double Maximum { get { return MathLib.Max(this); } }
		public double Length2 { get { return MathLib.Length2(this); } }
		public double ILength { get { return MathLib.ILength(this); } }
		public double Sum { get { return MathLib.Sum(this); } }
		/// <summary>
		/// Absolute through Ceil return new vectors from MathLib and leave this one as it is,
		/// unlike Normalize and the Length setter.
		/// </summary>
		public dvec2 Absolute { get { return MathLib.Abs(this); } }
		public dvec2 Clamped { get { return MathLib.Saturate(this); } }
		public dvec2 Normalized { get { return MathLib.Normalize(this); } }
		public dvec2 Frac { get { return MathLib.Frac(this); } }
		public dvec2 Floor { get { return MathLib.Floor(this); } }
		public dvec2 Ceil { get { return MathLib.Ceil(this); } }

		/// <summary>
		/// Swizzle properties are hidden from editor completion and follow one pattern. The getter
		/// builds a new vector from the named components in order, and the setter copies value's
		/// components to the named fields left to right. When a name repeats a field, later writes
		/// overwrite earlier ones, so setting xxy leaves x = value.y and y = value.z.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 xx { get { return new dvec2(x, x); } set { x = value.x; x = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 xy { get { return new dvec2(x, y); } set { x = value.x; y = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 yx { get { return new dvec2(y, x); } set { y = value.x; x = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 yy { get { return new dvec2(y, y); } set { y = value.x; y = value.y; } }
		/// <summary>
		/// Three- and four-component swizzles spread the two fields into a larger dvec3 or dvec4.
		/// Their setters keep only the last write to each field, so at most two source components
		/// survive; for example, setting xyyx leaves x = value.w and y = value.z.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 xxx { get { return new dvec3(x, x, x); } set { x = value.x; x = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 xxy { get { return new dvec3(x, x, y); } set { x = value.x; x = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 xyx { get { return new dvec3(x, y, x); } set { x = value.x; y = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 xyy { get { return new dvec3(x, y, y); } set { x = value.x; y = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 yxx { get { return new dvec3(y, x, x); } set { y = value.x; x = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 yxy { get { return new dvec3(y, x, y); } set { y = value.x; x = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 yyx { get { return new dvec3(y, y, x); } set { y = value.x; y = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 yyy { get { return new dvec3(y, y, y); } set { y = value.x; y = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xxxx { get { return new dvec4(x, x, x, x); } set { x = value.x; x = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xxxy { get { return new dvec4(x, x, x, y); } set { x = value.x; x = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xxyx { get { return new dvec4(x, x, y, x); } set { x = value.x; x = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xxyy { get { return new dvec4(x, x, y, y); } set { x = value.x; x = value.y; y = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xyxx { get { return new dvec4(x, y, x, x); } set { x = value.x; y = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xyxy { get { return new dvec4(x, y, x, y); } set { x = value.x; y = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xyyx { get { return new dvec4(x, y, y, x); } set { x = value.x; y = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 xyyy { get { return new dvec4(x, y, y, y); } set { x = value.x; y = value.y; y = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yxxx { get { return new dvec4(y, x, x, x); } set { y = value.x; x = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yxxy { get { return new dvec4(y, x, x, y); } set { y = value.x; x = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yxyx { get { return new dvec4(y, x, y, x); } set { y = value.x; x = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yxyy { get { return new dvec4(y, x, y, y); } set { y = value.x; x = value.y; y = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yyxx { get { return new dvec4(y, y, x, x); } set { y = value.x; y = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yyxy { get { return new dvec4(y, y, x, y); } set { y = value.x; y = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yyyx { get { return new dvec4(y, y, y, x); } set { y = value.x; y = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 yyyy { get { return new dvec4(y, y, y, y); } set { y = value.x; y = value.y; y = value.z; y = value.w; } }
		/// <summary>
		/// r and g read and write x and y directly; the r/g swizzles below repeat the x/y ones
		/// under those letters with identical bodies.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public double r { get { return x; } set { x = value; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public double g { get { return y; } set { y = value; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 rr { get { return new dvec2(x, x); } set { x = value.x; x = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 rg { get { return new dvec2(x, y); } set { x = value.x; y = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 gr { get { return new dvec2(y, x); } set { y = value.x; x = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec2 gg { get { return new dvec2(y, y); } set { y = value.x; y = value.y; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 rrr { get { return new dvec3(x, x, x); } set { x = value.x; x = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 rrg { get { return new dvec3(x, x, y); } set { x = value.x; x = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 rgr { get { return new dvec3(x, y, x); } set { x = value.x; y = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 rgg { get { return new dvec3(x, y, y); } set { x = value.x; y = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 grr { get { return new dvec3(y, x, x); } set { y = value.x; x = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 grg { get { return new dvec3(y, x, y); } set { y = value.x; x = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 ggr { get { return new dvec3(y, y, x); } set { y = value.x; y = value.y; x = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 ggg { get { return new dvec3(y, y, y); } set { y = value.x; y = value.y; y = value.z; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rrrr { get { return new dvec4(x, x, x, x); } set { x = value.x; x = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rrrg { get { return new dvec4(x, x, x, y); } set { x = value.x; x = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rrgr { get { return new dvec4(x, x, y, x); } set { x = value.x; x = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rrgg { get { return new dvec4(x, x, y, y); } set { x = value.x; x = value.y; y = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rgrr { get { return new dvec4(x, y, x, x); } set { x = value.x; y = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rgrg { get { return new dvec4(x, y, x, y); } set { x = value.x; y = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rggr { get { return new dvec4(x, y, y, x); } set { x = value.x; y = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 rggg { get { return new dvec4(x, y, y, y); } set { x = value.x; y = value.y; y = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 grrr { get { return new dvec4(y, x, x, x); } set { y = value.x; x = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 grrg { get { return new dvec4(y, x, x, y); } set { y = value.x; x = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 grgr { get { return new dvec4(y, x, y, x); } set { y = value.x; x = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 grgg { get { return new dvec4(y, x, y, y); } set { y = value.x; x = value.y; y = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 ggrr { get { return new dvec4(y, y, x, x); } set { y = value.x; y = value.y; x = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 ggrg { get { return new dvec4(y, y, x, y); } set { y = value.x; y = value.y; x = value.z; y = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 gggr { get { return new dvec4(y, y, y, x); } set { y = value.x; y = value.y; y = value.z; x = value.w; } }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec4 gggg { get { return new dvec4(y, y, y, y); } set { y = value.x; y = value.y; y = value.z; y = value.w; } }

		#region Constructors

		/// <summary>
		/// Every constructor assigns both fields, as a C# struct constructor must. Scalar overloads
		/// copy one value into both fields, and int and byte inputs convert to double exactly.
		/// </summary>
		public dvec2(in float vx, in float vy) { x = vx; y = vy; }
		public dvec2(in float v) { x = v; y = v; }
		/// <summary>
		/// Array overloads read v[1] before v[0], so an array shorter than two throws
		/// IndexOutOfRangeException and a null array throws NullReferenceException; elements past
		/// index 1 are ignored.
		/// </summary>
		public dvec2(in float[] v) { y = v[1]; x = v[0]; }
		public dvec2(in dvec2 v) { x = v.x; y = v.y; }
		/// <summary>
		/// Overloads that take three- or four-component vectors keep x and y and drop the rest.
		/// </summary>
		public dvec2(in dvec3 v) { x = v.x; y = v.y; }
		public dvec2(in dvec4 v) { x = v.x; y = v.y; }
		public dvec2(in double vx, in double vy) { x = vx; y = vy; }
		public dvec2(in double v) { x = v; y = v; }
		public dvec2(in double[] v) { y = v[1]; x = v[0]; }
		/// <summary>
		/// vec2 components are widened to double but keep any float rounding; 0.1f, for instance,
		/// arrives as 0.100000001490116... rather than 0.1.
		/// </summary>
		public dvec2(in vec2 v) { x = v.x; y = v.y; }
		public dvec2(in vec3 v) { x = v.x; y = v.y; }
		public dvec2(in vec4 v) { x = v.x; y = v.y; }
		public dvec2(in int vx, in int vy) { x = vx; y = vy; }
		public dvec2(in int v) { x = v; y = v; }
		public dvec2(in int[] v) { y = v[1]; x = v[0]; }
		public dvec2(in ivec2 v) { x = v.x; y = v.y; }
		public dvec2(in ivec3 v) { x = v.x; y = v.y; }
		public dvec2(in ivec4 v) { x = v.x; y = v.y; }
		public dvec2(in byte vx, in byte vy) { x = vx; y = vy; }
		public dvec2(in byte v) { x = v; y = v; }
		public dvec2(in byte[] v) { y = v[1]; x = v[0]; }
		public dvec2(in bvec4 v) { x = v.x; y = v.y; }

		#endregion

		#region Operators

		/* casting vector operators
		*/
		public static explicit operator dvec2(in vec3 v) { return new dvec2(v); }
		/// <summary>
		/// Conversions that drop components, or that come from bvec4, are explicit, so a cast must
		/// be written. The conversions from vec2 and ivec2 below are implicit.
		/// </summary>
		public static explicit operator dvec2(in vec4 v) { return new dvec2(v); }
		public static explicit operator dvec2(in ivec3 v) { return new dvec2(v); }
		public static explicit operator dvec2(in ivec4 v) { return new dvec2(v); }
		public static explicit operator dvec2(in dvec3 v) { return new dvec2(v); }
		public static explicit operator dvec2(in dvec4 v) { return new dvec2(v); }
		public static explicit operator dvec2(in bvec4 v) { return new dvec2(v); }

		public static implicit operator dvec2(in vec2 v) { return new dvec2(v); }
		public static implicit operator dvec2(in ivec2 v) { return new dvec2(v); }

		/// <summary>
		/// Scalar conversions are implicit and fill both components. So an expression such as v ==
		/// 2.0 compiles and compares v with (2, 2), and a bare number can be passed wherever a
		/// dvec2 is expected.
		/// </summary>
		public static implicit operator dvec2(in float v) { return new dvec2(v); }
		public static implicit operator dvec2(in double v) { return new dvec2(v); }
		public static implicit operator dvec2(in int v) { return new dvec2(v); }
		public static implicit operator dvec2(in byte v) { return new dvec2(v); }

		/// <summary>
		/// Binary arithmetic works component by component and returns a new vector. When the right
		/// operand has three or four components, only its x and y take part, and a scalar operand
		/// applies to both components. The result local starts unassigned and becomes usable once
		/// both fields are set.
		/// </summary>
		public static dvec2 operator +(in dvec2 v0, in vec2 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in vec3 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in vec4 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		/// <summary>
		/// A float scalar is widened to double before the add, so (1, 2) + 0.5f gives (1.5, 2.5).
		/// </summary>
		public static dvec2 operator +(in dvec2 v0, in float v1) { dvec2 v; v.x = v0.x + v1; v.y = v0.y + v1; return v; }
		public static dvec2 operator +(in float v0, in dvec2 v1) { dvec2 v; v.x = v0 + v1.x; v.y = v0 + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in dvec2 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in dvec3 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in dvec4 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in double v1) { dvec2 v; v.x = v0.x + v1; v.y = v0.y + v1; return v; }
		public static dvec2 operator +(in double v0, in dvec2 v1) { dvec2 v; v.x = v0 + v1.x; v.y = v0 + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in ivec2 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in ivec3 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in ivec4 v1) { dvec2 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; return v; }
		public static dvec2 operator +(in dvec2 v0, in int v1) { dvec2 v; v.x = v0.x + v1; v.y = v0.y + v1; return v; }
		public static dvec2 operator +(in int v0, in dvec2 v1) { dvec2 v; v.x = v0 + v1.x; v.y = v0 + v1.y; return v; }

		public static dvec2 operator -(in dvec2 v0, in vec2 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in vec3 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in vec4 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in float v1) { dvec2 v; v.x = v0.x - v1; v.y = v0.y - v1; return v; }
		/// <summary>
		/// Scalar-first subtraction subtracts each component from the scalar, so 10f - (3, 4) gives
		/// (7, 6), not (-7, -6).
		/// </summary>
		public static dvec2 operator -(in float v0, in dvec2 v1) { dvec2 v; v.x = v0 - v1.x; v.y = v0 - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in dvec2 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in dvec3 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in dvec4 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in double v1) { dvec2 v; v.x = v0.x - v1; v.y = v0.y - v1; return v; }
		public static dvec2 operator -(in double v0, in dvec2 v1) { dvec2 v; v.x = v0 - v1.x; v.y = v0 - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in ivec2 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in ivec3 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in ivec4 v1) { dvec2 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; return v; }
		public static dvec2 operator -(in dvec2 v0, in int v1) { dvec2 v; v.x = v0.x - v1; v.y = v0.y - v1; return v; }
		public static dvec2 operator -(in int v0, in dvec2 v1) { dvec2 v; v.x = v0 - v1.x; v.y = v0 - v1.y; return v; }

		public static dvec2 operator *(in dvec2 v0, in vec2 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in vec3 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in vec4 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in float v1) { dvec2 v; v.x = v0.x * v1; v.y = v0.y * v1; return v; }
		public static dvec2 operator *(in float v0, in dvec2 v1) { dvec2 v; v.x = v0 * v1.x; v.y = v0 * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in dvec2 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in dvec3 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in dvec4 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in double v1) { dvec2 v; v.x = v0.x * v1; v.y = v0.y * v1; return v; }
		public static dvec2 operator *(in double v0, in dvec2 v1) { dvec2 v; v.x = v0 * v1.x; v.y = v0 * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in ivec2 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in ivec3 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in ivec4 v1) { dvec2 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; return v; }
		public static dvec2 operator *(in dvec2 v0, in int v1) { dvec2 v; v.x = v0.x * v1; v.y = v0.y * v1; return v; }
		public static dvec2 operator *(in int v0, in dvec2 v1) { dvec2 v; v.x = v0 * v1.x; v.y = v0 * v1.y; return v; }

		public static dvec2 operator /(in dvec2 v0, in vec2 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in vec3 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in vec4 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		/// <summary>
		/// Dividing by a scalar computes the reciprocal once and multiplies both components by it,
		/// so results can differ from true division in the last bit. A zero divisor gives an
		/// infinite reciprocal rather than an exception, so (2, 0) / 0f gives (+Infinity, NaN).
		/// </summary>
		public static dvec2 operator /(in dvec2 v0, in float v1) { dvec2 v; double iv1 = 1.0 / v1; v.x = v0.x * iv1; v.y = v0.y * iv1; return v; }
		/// <summary>
		/// Scalar-first division divides the scalar by each component, so 1f / (2, 4) gives (0.5,
		/// 0.25).
		/// </summary>
		public static dvec2 operator /(in float v0, in dvec2 v1) { dvec2 v; v.x = v0 / v1.x; v.y = v0 / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in dvec2 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in dvec3 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in dvec4 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in double v1) { dvec2 v; double iv1 = 1.0 / v1; v.x = v0.x * iv1; v.y = v0.y * iv1; return v; }
		public static dvec2 operator /(in double v0, in dvec2 v1) { dvec2 v; v.x = v0 / v1.x; v.y = v0 / v1.y; return v; }
		/// <summary>
		/// Because the left component is a double, dividing by integer-vector components is
		/// floating-point division: 7 over a component of 2 gives 3.5, and over 0 gives +Infinity
		/// with no DivideByZeroException.
		/// </summary>
		public static dvec2 operator /(in dvec2 v0, in ivec2 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in ivec3 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		public static dvec2 operator /(in dvec2 v0, in ivec4 v1) { dvec2 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; return v; }
		/// <summary>
		/// 1.0 / v1 converts the int divisor to double, so an int zero yields infinity instead of
		/// throwing.
		/// </summary>
		public static dvec2 operator /(in dvec2 v0, in int v1) { dvec2 v; double iv1 = 1.0 / v1; v.x = v0.x * iv1; v.y = v0.y * iv1; return v; }
		public static dvec2 operator /(in int v0, in dvec2 v1) { dvec2 v; v.x = v0 / v1.x; v.y = v0 / v1.y; return v; }

		/// <summary>
		/// Remainder uses C# floating-point %, whose result takes the sign of the dividend: -5.5 %
		/// 2 gives -1.5, and a zero divisor gives NaN.
		/// </summary>
		public static dvec2 operator %(in dvec2 v0, in vec2 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in vec3 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in vec4 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in float v1) { dvec2 v; v.x = v0.x % v1; v.y = v0.y % v1; return v; }
		public static dvec2 operator %(in float v0, in dvec2 v1) { dvec2 v; v.x = v0 % v1.x; v.y = v0 % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in dvec2 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in dvec3 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in dvec4 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in double v1) { dvec2 v; v.x = v0.x % v1; v.y = v0.y % v1; return v; }
		public static dvec2 operator %(in double v0, in dvec2 v1) { dvec2 v; v.x = v0 % v1.x; v.y = v0 % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in ivec2 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in ivec3 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in ivec4 v1) { dvec2 v; v.x = v0.x % v1.x; v.y = v0.y % v1.y; return v; }
		public static dvec2 operator %(in dvec2 v0, in int v1) { dvec2 v; v.x = v0.x % v1; v.y = v0.y % v1; return v; }
		public static dvec2 operator %(in int v0, in dvec2 v1) { dvec2 v; v.x = v0 % v1.x; v.y = v0 % v1.y; return v; }

		/// <summary>
		/// Unary minus, ++ and -- hand the work to MathLib. As with any C# ++ or --, the returned
		/// vector is assigned back to the operand, so v++ replaces v with MathLib.Inc(v).
		/// </summary>
		public static dvec2 operator -(in dvec2 v) { return MathLib.Negative(v); }
		public static dvec2 operator +(in dvec2 v) { return v; }
		public static dvec2 operator ++(in dvec2 v) { return MathLib.Inc(v); }
		public static dvec2 operator --(in dvec2 v) { return MathLib.Dec(v); }

		/// <summary>
		/// Equality passes MathLib.EPSILON to MathLib.Equals rather than comparing components with
		/// double ==. Equals(dvec2) and Equals(object) below make the same call, so all three
		/// agree.
		/// </summary>
		public static bool operator ==(in dvec2 v0, in dvec2 v1) { return MathLib.Equals(v0, v1, MathLib.EPSILON); }
		public static bool operator !=(in dvec2 v0, in dvec2 v1) { return !MathLib.Equals(v0, v1, MathLib.EPSILON); }
		/// <summary>
		/// Ordering operators hand both vectors to MathLib, which decides how the two components
		/// combine into one answer.
		/// </summary>
		public static bool operator >(in dvec2 v0, in dvec2 v1) { return MathLib.More(v0, v1); }
		public static bool operator <(in dvec2 v0, in dvec2 v1) { return MathLib.Less(v0, v1); }
		public static bool operator >=(in dvec2 v0, in dvec2 v1) { return MathLib.MoreOrEqual(v0, v1); }
		public static bool operator <=(in dvec2 v0, in dvec2 v1) { return MathLib.LessOrEqual(v0, v1); }
		/// <summary>
		/// true and false are exact complements. A vector counts as true only when MathLib reports
		/// it neither null nor NaN, which lets a dvec2 be tested directly in an if or while
		/// condition.
		/// </summary>
		public static bool operator true(in dvec2 v) { return !MathLib.IsNull(v) && !MathLib.IsNaN(v); }
		public static bool operator false(in dvec2 v) { return MathLib.IsNull(v) || MathLib.IsNaN(v); }

		#endregion

		#region Indexer

		/// <summary>
		/// Index 0 maps to x and 1 to y. Any other index, negative ones included, throws
		/// IndexOutOfRangeException in both get and set, and a failed set leaves the vector
		/// unchanged.
		/// </summary>
		public double this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return x;
					case 1: return y;
					default: throw new IndexOutOfRangeException("invalid vec2 index");
				}
			}
			set
			{
				switch (index)
				{
					case 0: x = value; break;
					case 1: y = value; break;
					default: throw new IndexOutOfRangeException("invalid vec2 index");
				}
			}
		}

		#endregion

		#region Instance Methods

		/// <summary>
		/// Set overloads mirror the constructors but overwrite an existing vector in place; scalar
		/// forms copy one value to both fields.
		/// </summary>
		public void Set(in float vx, in float vy) { x = vx; y = vy; }
		public void Set(in float v) { x = v; y = v; }
		/// <summary>
		/// Reading v[1] first means an array shorter than two throws before either field is
		/// written, so a failed Set keeps the old values intact.
		/// </summary>
		public void Set(in float[] v) { y = v[1]; x = v[0]; }
		public void Set(in dvec2 v) { x = v.x; y = v.y; }
		public void Set(in dvec3 v) { x = v.x; y = v.y; }
		public void Set(in dvec4 v) { x = v.x; y = v.y; }
		public void Set(in double vx, in double vy) { x = vx; y = vy; }
		public void Set(in double v) { x = v; y = v; }
		public void Set(in double[] v) { y = v[1]; x = v[0]; }
		public void Set(in vec2 v) { x = v.x; y = v.y; }
		public void Set(in vec3 v) { x = v.x; y = v.y; }
		public void Set(in vec4 v) { x = v.x; y = v.y; }
		public void Set(in int vx, in int vy) { x = vx; y = vy; }
		public void Set(in int v) { x = v; y = v; }
		public void Set(in int[] v) { y = v[1]; x = v[0]; }
		public void Set(in ivec2 v) { x = v.x; y = v.y; }
		public void Set(in ivec3 v) { x = v.x; y = v.y; }
		public void Set(in ivec4 v) { x = v.x; y = v.y; }
		public void Set(in byte vx, in byte vy) { x = vx; y = vy; }
		public void Set(in byte v) { x = v; y = v; }
		public void Set(in byte[] v) { y = v[1]; x = v[0]; }
		public void Set(in bvec4 v) { x = v.x; y = v.y; }
		
		/// <summary>
		/// Both components become zero, the same state as ZERO or default(dvec2).
		/// </summary>
		public void Clear() { x = 0.0; y = 0.0; }

		/// <summary>
		/// Add, Sub, Mul and Div change this vector in place and return nothing, unlike the
		/// operators, which build new vectors.
		/// </summary>
		public void Add(in dvec2 v) { x += v.x; y += v.y; }
		public void Add(in double v) { x += v; y += v; }
		public void Sub(in dvec2 v) { x -= v.x; y -= v.y; }
		public void Sub(in double v) { x -= v; y -= v; }
		public void Mul(in dvec2 v) { x *= v.x; y *= v.y; }
		public void Mul(in double v) { x *= v; y *= v; }
		public void Div(in dvec2 v) { x /= v.x; y /= v.y; }
		/// <summary>
		/// Scalar Div multiplies by the reciprocal through Mul. A zero divisor therefore turns each
		/// nonzero component into an infinity and each zero component into NaN, with no exception.
		/// </summary>
		public void Div(in double v) { double iv = 1.0 / v; Mul(iv); }
		
		/// <summary>
		/// Normalize scales this vector in place by ILength through Mul, while the Normalized
		/// property returns a new vector from MathLib.Normalize and leaves this one unchanged.
		/// </summary>
		public void Normalize() { double len = ILength; Mul(len); }

		public bool Equals(dvec2 other) { return MathLib.Equals(this, other, MathLib.EPSILON); }
		/// <summary>
		/// The epsilon is taken as a float, defaults to MathLib.EPSILON and goes to
		/// MathLib.EqualsNearly, so a caller can pick a different bound than the one == uses.
		/// </summary>
		public bool EqualsNearly(in dvec2 other, in float epsilon = MathLib.EPSILON) { return MathLib.EqualsNearly(this, other, epsilon); }

		/// <summary>
		/// Only a boxed dvec2 can compare equal; null or any other type, including vec2 or dvec3,
		/// returns false with no conversion attempted.
		/// </summary>
		public override bool Equals(object obj) { return (obj is dvec2) ? MathLib.Equals(this, (dvec2)obj, MathLib.EPSILON) : false; }
		/// <summary>
		/// x's hash passes through MathLib.ShiftAndWrap with a count of 2 before being XORed with
		/// y's hash; a plain XOR of the two hashes would be symmetric, giving (a, b) and (b, a) the
		/// same hash.
		/// </summary>
		public override int GetHashCode() { return MathLib.ShiftAndWrap(x.GetHashCode(), 2) ^ y.GetHashCode(); }
		/// <summary>
		/// With no arguments, formatting uses the general "G" format and the invariant culture, so
		/// the output does not depend on the machine's culture.
		/// </summary>
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		public string ToString(string format, IFormatProvider formatProvider)
		{
			StringBuilder sb = new StringBuilder();
			// The separator is the provider's number group separator plus a space. The invariant
			// culture gives ", ", so (1.5, 2) prints as "1.5, 2", while de-DE gives ". " and
			// prints "1,5. 2".
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			sb.Append(x.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(y.ToString(format, formatProvider));
			return sb.ToString();
		}

		#endregion

		#region IEnumerable implementation

		/// <summary>
		/// Each call allocates a new enumerator over a copy of this vector, so foreach sees the
		/// components as they were when it started, even if the vector changes during the loop.
		/// </summary>
		public IEnumerator<double> GetEnumerator() { return new DVec2Enumerator(this); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <summary>
		/// Yields x and then y from the copy it was given. position tracks progress and
		/// current_value holds the component last yielded.
		/// </summary>
		public class DVec2Enumerator : IEnumerator<double>
		{
			private dvec2 value;
			private double current_value;
			/// <summary>
			/// position counts MoveNext calls: 0 before the first call, 1 while current_value holds
			/// x and 2 while it holds y.
			/// </summary>
			private byte position;

			public DVec2Enumerator(dvec2 value)
			{
				this.value = value;
				this.position = 0;
			}

			/// <summary>
			/// Before the first MoveNext, Current returns 0, the default value of current_value.
			/// </summary>
			public double Current { get { return current_value; } }

			object System.Collections.IEnumerator.Current => Current;

			/// <summary>
			/// position is advanced before the switch, so the first call yields x, the second
			/// yields y, and the third returns false while Current still returns y.
			/// </summary>
			public bool MoveNext()
			{
				position++;
				switch (position)
				{
					case 1:
						current_value = value.x;
						return true;
					case 2:
						current_value = value.y;
						return true;
				}
				return false;
			}

			/// <summary>
			/// Reset only rewinds position, so Current keeps returning the last yielded value until
			/// MoveNext runs again.
			/// </summary>
			public void Reset() { position = 0; }
			/// <summary>
			/// The enumerator holds no resources, so there is nothing to release.
			/// </summary>
			public void Dispose() { }
		}

		#endregion
	}
}

#pragma warning restore 1591
