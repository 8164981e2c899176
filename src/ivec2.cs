/*
 * Defines a two-int value type laid out as exactly eight bytes, with component-wise arithmetic,
 * bitwise, comparison and conversion operators for mixing it with float, double and other int
 * vector types. Constructors, Set overloads and binary operators do their per-component work
 * inline. Reductions, negation, increment, equality and ordering are handed to MathLib. When an
 * operand is float or double the result is vec2 or dvec2, and operands with three or four
 * components contribute only their x and y. Swizzle properties read and write components in the
 * order their letters name, and a nested enumerator yields x then y from a copy taken when
 * enumeration starts.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;

namespace Dravorix
{
	/// <summary>
	/// Explicit layout with a fixed size of 8 bytes means an ivec2 occupies two consecutive 32-bit
	/// ints with no padding, so an array of them is a tightly packed sequence of x, y pairs.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct ivec2 : IFormattable, IEquatable<ivec2>, IEnumerable<int>
	{
		/// <summary>
		/// First component, stored at byte offset 0; index 0 in the indexer and the first value the
		/// enumerator yields.
		/// </summary>
		[FieldOffset(0)]
		public int x;
		
		/// <summary>
		/// Second component, stored at byte offset 4, directly after x.
		/// </summary>
		[FieldOffset(4)]
		public int y;
		
		// static fields
		public static readonly ivec2 ZERO = new ivec2(0);
		/// <summary>
		/// ZERO and ONE are static readonly struct fields, so calling a mutating member such as Add
		/// or Set on them acts on a hidden copy and leaves the shared value unchanged;
		/// ivec2.ONE.Add(1) still leaves ONE at (1, 1).
		/// </summary>
		public static readonly ivec2 ONE = new ivec2(1);
		/// <summary>
		/// Component count, matching the two index values the indexer accepts and the two values
		/// the enumerator yields.
		/// </summary>
		public static readonly byte NUM_ELEMENTS = 2;
		
		// properties
		public int Minimum
		{
			// Each read passes the current components to MathLib and caches nothing, so the result
			// always follows later writes to x or y.
			get { return MathLib.Min(this); }
		}
		
		public int Maximum
		{
			get { return MathLib.Max(this); }
		}
		
		public int Length2
		{
			get { return MathLib.Length2(this); }
		}

		public int Sum
		{
			get { return MathLib.Sum(this); }
		}
		
		public ivec2 Absolute
		{
			// Returns a new ivec2 from MathLib.Abs and assigns nothing to x or y here.
			get { return MathLib.Abs(this); }
		}
		
        // swizzles
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 xx
		{
			// The getters are marked readonly so they can be read on readonly fields or
			// in-parameters without the compiler making a defensive copy; each getter builds a new
			// vector whose components follow the letters, so (3, 4).xx is (3, 3).
			readonly get { return new ivec2(x, x); }
			set
			{
				x = value.x;
				x = value.y;
			}
		}
		
		/// <summary>
		/// EditorBrowsableState.Never only hides these members from code completion; they stay
		/// public and callable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 xy
		{
			readonly get { return new ivec2(x, y); }
			set
			{
				// Plain write-through: v.xy = (5, 9) sets x to 5 and y to 9, the same as assigning
				// the whole vector.
				x = value.x;
				y = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 yx
		{
			readonly get { return new ivec2(y, x); }
			set
			{
				// Swapping write: v.yx = (5, 9) stores 5 in y and 9 in x, so reading v.yx
				// afterwards returns (5, 9) again.
				y = value.x;
				x = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 yy
		{
			readonly get { return new ivec2(y, y); }
			set
			{
				y = value.x;
				y = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 xxx
		{
			// Three-letter getters return an ivec3 built from repeated components, so (3, 4).xxy
			// is (3, 3, 4) and (3, 4).yyx is (4, 4, 3).
			readonly get { return new ivec3(x, x, x); }
			set
			{
				x = value.x;
				x = value.y;
				x = value.z;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 xxy
		{
			readonly get { return new ivec3(x, x, y); }
			set
			{
				x = value.x;
				x = value.y;
				y = value.z;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 xyx
		{
			readonly get { return new ivec3(x, y, x); }
			set
			{
				x = value.x;
				y = value.y;
				x = value.z;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 xyy
		{
			readonly get { return new ivec3(x, y, y); }
			set
			{
				x = value.x;
				y = value.y;
				y = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 yxx
		{
			readonly get { return new ivec3(y, x, x); }
			set
			{
				y = value.x;
				x = value.y;
				x = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 yxy
		{
			readonly get { return new ivec3(y, x, y); }
			set
			{
				y = value.x;
				x = value.y;
				y = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 yyx
		{
			readonly get { return new ivec3(y, y, x); }
			set
			{
				y = value.x;
				y = value.y;
				x = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 yyy
		{
			readonly get { return new ivec3(y, y, y); }
			set
			{
				y = value.x;
				y = value.y;
				y = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xxxx
		{
			readonly get { return new ivec4(x, x, x, x); }
			set
			{
				x = value.x;
				x = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xxxy
		{
			readonly get { return new ivec4(x, x, x, y); }
			set
			{
				x = value.x;
				x = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xxyx
		{
			readonly get { return new ivec4(x, x, y, x); }
			set
			{
				x = value.x;
				x = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xxyy
		{
			readonly get { return new ivec4(x, x, y, y); }
			set
			{
				x = value.x;
				x = value.y;
				y = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xyxx
		{
			readonly get { return new ivec4(x, y, x, x); }
			set
			{
				x = value.x;
				y = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xyxy
		{
			readonly get { return new ivec4(x, y, x, y); }
			set
			{
				x = value.x;
				y = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xyyx
		{
			// Four-letter getters build an ivec4 in the same way; (3, 4).xyyx is (3, 4, 4, 3).
			readonly get { return new ivec4(x, y, y, x); }
			set
			{
				x = value.x;
				y = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 xyyy
		{
			readonly get { return new ivec4(x, y, y, y); }
			set
			{
				x = value.x;
				y = value.y;
				y = value.z;
				y = value.w;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yxxx
		{
			readonly get { return new ivec4(y, x, x, x); }
			set
			{
				y = value.x;
				x = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yxxy
		{
			readonly get { return new ivec4(y, x, x, y); }
			set
			{
				y = value.x;
				x = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yxyx
		{
			readonly get { return new ivec4(y, x, y, x); }
			set
			{
				y = value.x;
				x = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yxyy
		{
			readonly get { return new ivec4(y, x, y, y); }
			set
			{
				y = value.x;
				x = value.y;
				y = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yyxx
		{
			readonly get { return new ivec4(y, y, x, x); }
			set
			{
				y = value.x;
				y = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yyxy
		{
			readonly get { return new ivec4(y, y, x, y); }
			set
			{
				y = value.x;
				y = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yyyx
		{
			readonly get { return new ivec4(y, y, y, x); }
			set
			{
				y = value.x;
				y = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 yyyy
		{
			readonly get { return new ivec4(y, y, y, y); }
			set
			{
				y = value.x;
				y = value.y;
				y = value.z;
				y = value.w;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int r
		{
			// r is another name for x with no storage of its own, so writing r changes x
			// immediately.
			readonly get { return x; }
			set { x = value;}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public int g
		{
			// g is another name for y in the same way.
			readonly get { return y; }
			set { y = value;}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 rr
		{
			readonly get { return new ivec2(x, x); }
			set
			{
				x = value.x;
				x = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 rg
		{
			// Same components and order as xy, spelled with the colour letters.
			readonly get { return new ivec2(x, y); }
			set
			{
				x = value.x;
				y = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 gr
		{
			// Same as yx: the getter swaps, and the setter stores value.x in y and value.y in x.
			readonly get { return new ivec2(y, x); }
			set
			{
				y = value.x;
				x = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec2 gg
		{
			readonly get { return new ivec2(y, y); }
			set
			{
				y = value.x;
				y = value.y;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 rrr
		{
			readonly get { return new ivec3(x, x, x); }
			set
			{
				x = value.x;
				x = value.y;
				x = value.z;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 rrg
		{
			readonly get { return new ivec3(x, x, y); }
			set
			{
				x = value.x;
				x = value.y;
				y = value.z;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 rgr
		{
			// Colour-letter form of xyx; (3, 4).rgr is (3, 4, 3).
			readonly get { return new ivec3(x, y, x); }
			set
			{
				x = value.x;
				y = value.y;
				x = value.z;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 rgg
		{
			readonly get { return new ivec3(x, y, y); }
			set
			{
				x = value.x;
				y = value.y;
				y = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 grr
		{
			readonly get { return new ivec3(y, x, x); }
			set
			{
				y = value.x;
				x = value.y;
				x = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 grg
		{
			readonly get { return new ivec3(y, x, y); }
			set
			{
				y = value.x;
				x = value.y;
				y = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 ggr
		{
			readonly get { return new ivec3(y, y, x); }
			set
			{
				y = value.x;
				y = value.y;
				x = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec3 ggg
		{
			readonly get { return new ivec3(y, y, y); }
			set
			{
				y = value.x;
				y = value.y;
				y = value.z;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rrrr
		{
			readonly get { return new ivec4(x, x, x, x); }
			set
			{
				x = value.x;
				x = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rrrg
		{
			readonly get { return new ivec4(x, x, x, y); }
			set
			{
				x = value.x;
				x = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rrgr
		{
			readonly get { return new ivec4(x, x, y, x); }
			set
			{
				x = value.x;
				x = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rrgg
		{
			readonly get { return new ivec4(x, x, y, y); }
			set
			{
				x = value.x;
				x = value.y;
				y = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rgrr
		{
			readonly get { return new ivec4(x, y, x, x); }
			set
			{
				x = value.x;
				y = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rgrg
		{
			readonly get { return new ivec4(x, y, x, y); }
			set
			{
				x = value.x;
				y = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rggr
		{
			// Colour-letter form of xyyx; (3, 4).rggr is (3, 4, 4, 3).
			readonly get { return new ivec4(x, y, y, x); }
			set
			{
				x = value.x;
				y = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 rggg
		{
			readonly get { return new ivec4(x, y, y, y); }
			set
			{
				x = value.x;
				y = value.y;
				y = value.z;
				y = value.w;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 grrr
		{
			readonly get { return new ivec4(y, x, x, x); }
			set
			{
				y = value.x;
				x = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 grrg
		{
			readonly get { return new ivec4(y, x, x, y); }
			set
			{
				y = value.x;
				x = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 grgr
		{
			readonly get { return new ivec4(y, x, y, x); }
			set
			{
				y = value.x;
				x = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 grgg
		{
			readonly get { return new ivec4(y, x, y, y); }
			set
			{
				y = value.x;
				x = value.y;
				y = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 ggrr
		{
			readonly get { return new ivec4(y, y, x, x); }
			set
			{
				y = value.x;
				y = value.y;
				x = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 ggrg
		{
			readonly get { return new ivec4(y, y, x, y); }
			set
			{
				y = value.x;
				y = value.y;
				x = value.z;
				y = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 gggr
		{
			readonly get { return new ivec4(y, y, y, x); }
			set
			{
				y = value.x;
				y = value.y;
				y = value.z;
				x = value.w;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ivec4 gggg
		{
			readonly get { return new ivec4(y, y, y, y); }
			set
			{
				y = value.x;
				y = value.y;
				y = value.z;
				y = value.w;
			}
		}
		
		// constructors
		public ivec2(in float vx, in float vy) { x = (int)vx; y = (int)vy; }
		/// <summary>
		/// The (int) cast truncates toward zero, so 2.7f gives (2, 2) and -2.7f gives (-2, -2);
		/// floats outside the int range or NaN give an unspecified value in an unchecked context.
		/// </summary>
		public ivec2(in float v) { x = (int)v; y = (int)v; }
		/// <summary>
		/// y is read from v[1] before x is read from v[0], so an array shorter than two elements
		/// throws IndexOutOfRangeException before either field is written; a null array throws
		/// NullReferenceException, and elements past index 1 are ignored.
		/// </summary>
		public ivec2(in float[] v) { y = (int)v[1]; x = (int)v[0]; }
		/// <summary>
		/// Each float component is truncated toward zero on its own; (1.9, -1.9) becomes (1, -1).
		/// </summary>
		public ivec2(in vec2 v) { x = (int)v.x; y = (int)v.y; }
		/// <summary>
		/// Only x and y are read; z and w of the wider source are discarded.
		/// </summary>
		public ivec2(in vec3 v) { x = (int)v.x; y = (int)v.y; }
		public ivec2(in vec4 v) { x = (int)v.x; y = (int)v.y; }
		public ivec2(in double vx, in double vy) { x = (int)vx; y = (int)vy; }
		/// <summary>
		/// Same truncation rule as the float overloads, applied to a double.
		/// </summary>
		public ivec2(in double v) { x = (int)v; y = (int)v; }
		public ivec2(in double[] v) { y = (int)v[1]; x = (int)v[0]; }
		public ivec2(in dvec2 v) { x = (int)v.x; y = (int)v.y; }
		public ivec2(in dvec3 v) { x = (int)v.x; y = (int)v.y; }
		public ivec2(in dvec4 v) { x = (int)v.x; y = (int)v.y; }
		/// <summary>
		/// Direct copy with no conversion, so any int pair round-trips exactly.
		/// </summary>
		public ivec2(in int vx, in int vy) { x = vx; y = vy; }
		public ivec2(in int v) { x = v; y = v; }
		/// <summary>
		/// Same y-first read order as the float array overload, with no conversion of the elements.
		/// </summary>
		public ivec2(in int[] v) { y = v[1]; x = v[0]; }
		public ivec2(in ivec2 v) { x = v.x; y = v.y; }
		public ivec2(in ivec3 v) { x = v.x; y = v.y; }
		public ivec2(in ivec4 v) { x = v.x; y = v.y; }
		/// <summary>
		/// Reinterprets the uint bits as int in an unchecked context, so values above int.MaxValue
		/// turn negative; 4294967295u becomes (-1, -1).
		/// </summary>
		public ivec2(in uint v) { x = (int)v; y = (int)v; }
		/// <summary>
		/// Bytes widen to int, so each component lands in 0 through 255.
		/// </summary>
		public ivec2(in byte vx, in byte vy) { x = vx; y = vy; }
		public ivec2(in byte v) { x = v; y = v; }
		public ivec2(in byte[] v) { y = v[1]; x = v[0]; }
		/// <summary>
		/// Copies only the x and y components of the source.
		/// </summary>
		public ivec2(in bvec4 v) { x = v.x; y = v.y; }
		
		// casting
		public static explicit operator ivec2(in float v) { return new ivec2(v); }
		/// <summary>
		/// Explicit because the double is truncated; (ivec2)3.99 is (3, 3).
		/// </summary>
		public static explicit operator ivec2(in double v) { return new ivec2(v); }
		/// <summary>
		/// Implicit, so ivec2 v = 3000000000u compiles without a cast and silently becomes
		/// (-1294967296, -1294967296) through the wrapping constructor.
		/// </summary>
		public static implicit operator ivec2(in uint v) { return new ivec2(v); }
		/// <summary>
		/// Conversions from float or double vectors stay explicit because each component is
		/// truncated toward zero.
		/// </summary>
		public static explicit operator ivec2(in vec2 v) { return new ivec2(v); }
		public static explicit operator ivec2(in vec3 v) { return new ivec2(v); }
		public static explicit operator ivec2(in vec4 v) { return new ivec2(v); }
		/// <summary>
		/// Explicit because z, and w for ivec4, are dropped.
		/// </summary>
		public static explicit operator ivec2(in ivec3 v) { return new ivec2(v); }
		public static explicit operator ivec2(in ivec4 v) { return new ivec2(v); }
		public static explicit operator ivec2(in dvec2 v) { return new ivec2(v); }
		public static explicit operator ivec2(in dvec3 v) { return new ivec2(v); }
		public static explicit operator ivec2(in dvec4 v) { return new ivec2(v); }
		public static explicit operator ivec2(in bvec4 v) { return new ivec2(v); }
		/// <summary>
		/// Implicit scalar-to-vector conversion broadcasts the value, so ivec2 v = 5 gives (5, 5).
		/// </summary>
		public static implicit operator ivec2(in int v) { return new ivec2(v); }
		/// <summary>
		/// Byte broadcasts like int, always giving equal components between 0 and 255.
		/// </summary>
		public static implicit operator ivec2(in byte v) { return new ivec2(v); }
		
		// arithmetic
		public static vec2 operator *(in ivec2 v0, in vec2 v1) { float f0 = v0.x * v1.x; float f1 = v0.y * v1.y; return new vec2(f0, f1); }
		/// <summary>
		/// With a three- or four-component operand only its x and y are used and the result still
		/// has two components.
		/// </summary>
		public static vec2 operator *(in ivec2 v0, in vec3 v1) { float f0 = v0.x * v1.x; float f1 = v0.y * v1.y; return new vec2(f0, f1); }
		public static vec2 operator *(in ivec2 v0, in vec4 v1) { float f0 = v0.x * v1.x; float f1 = v0.y * v1.y; return new vec2(f0, f1); }
		/// <summary>
		/// Each int component is converted to float before multiplying; ints above 2^24 can lose
		/// precision, for example 16777217 becomes 16777216 before the product is formed.
		/// </summary>
		public static vec2 operator *(in ivec2 v0, in float v1) { float f0 = v0.x * v1; float f1 = v0.y * v1; return new vec2(f0, f1); }
		public static vec2 operator *(in float v0, in ivec2 v1) { float f0 = v0 * v1.x; float f1 = v0 * v1.y; return new vec2(f0, f1); }
		/// <summary>
		/// Double holds every int exactly, so the conversion step loses nothing and only the
		/// product itself is rounded.
		/// </summary>
		public static dvec2 operator *(in ivec2 v0, in dvec2 v1) { double f0 = v0.x * v1.x; double f1 = v0.y * v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator *(in ivec2 v0, in dvec3 v1) { double f0 = v0.x * v1.x; double f1 = v0.y * v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator *(in ivec2 v0, in dvec4 v1) { double f0 = v0.x * v1.x; double f1 = v0.y * v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator *(in ivec2 v0, in double v1) { double f0 = v0.x * v1; double f1 = v0.y * v1; return new dvec2(f0, f1); }
		public static dvec2 operator *(in double v0, in ivec2 v1) { double f0 = v0 * v1.x; double f1 = v0 * v1.y; return new dvec2(f0, f1); }
		/// <summary>
		/// Int products wrap on overflow in an unchecked context; 65536 * 65536 gives 0.
		/// </summary>
		public static ivec2 operator *(in ivec2 v0, in ivec2 v1) { int i0 = v0.x * v1.x; int i1 = v0.y * v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator *(in ivec2 v0, in ivec3 v1) { int i0 = v0.x * v1.x; int i1 = v0.y * v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator *(in ivec2 v0, in ivec4 v1) { int i0 = v0.x * v1.x; int i1 = v0.y * v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator *(in ivec2 v0, in int v1) { int i0 = v0.x * v1; int i1 = v0.y * v1; return new ivec2(i0, i1); }
		public static ivec2 operator *(in int v0, in ivec2 v1) { int i0 = v0 * v1.x; int i1 = v0 * v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Components are converted to float first, so (1, 3) / (2, 2) gives (0.5, 1.5); a zero
		/// divisor gives infinity or NaN instead of an exception.
		/// </summary>
		public static vec2 operator /(in ivec2 v0, in vec2 v1) { float f0 = v0.x / v1.x; float f1 = v0.y / v1.y; return new vec2(f0, f1); }
		public static vec2 operator /(in ivec2 v0, in vec3 v1) { float f0 = v0.x / v1.x; float f1 = v0.y / v1.y; return new vec2(f0, f1); }
		public static vec2 operator /(in ivec2 v0, in vec4 v1) { float f0 = v0.x / v1.x; float f1 = v0.y / v1.y; return new vec2(f0, f1); }
		/// <summary>
		/// Computes one reciprocal and multiplies both components by it, so (3, 6) / 2f gives inv
		/// 0.5 and then (1.5, 3); results can differ in the last bit from dividing each component
		/// directly, and v1 of 0 gives infinities, or NaN for a zero component.
		/// </summary>
		public static vec2 operator /(in ivec2 v0, in float v1) { float inv = 1.0f / v1; float f0 = v0.x * inv; float f1 = v0.y * inv; return new vec2(f0, f1); }
		public static vec2 operator /(in float v0, in ivec2 v1) { float f0 = v0 / v1.x; float f1 = v0 / v1.y; return new vec2(f0, f1); }
		public static dvec2 operator /(in ivec2 v0, in dvec2 v1) { double f0 = v0.x / v1.x; double f1 = v0.y / v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator /(in ivec2 v0, in dvec3 v1) { double f0 = v0.x / v1.x; double f1 = v0.y / v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator /(in ivec2 v0, in dvec4 v1) { double f0 = v0.x / v1.x; double f1 = v0.y / v1.y; return new dvec2(f0, f1); }
		/// <summary>
		/// Same reciprocal approach in double precision.
		/// </summary>
		public static dvec2 operator /(in ivec2 v0, in double v1) { double inv = 1.0 / v1; double f0 = v0.x * inv; double f1 = v0.y * inv; return new dvec2(f0, f1); }
		public static dvec2 operator /(in double v0, in ivec2 v1) { double f0 = v0 / v1.x; double f1 = v0 / v1.y; return new dvec2(f0, f1); }
		/// <summary>
		/// Integer division truncates toward zero, so (-7, 7) / (2, 2) gives (-3, 3); a zero
		/// component in the divisor throws DivideByZeroException.
		/// </summary>
		public static ivec2 operator /(in ivec2 v0, in ivec2 v1) { int i0 = v0.x / v1.x; int i1 = v0.y / v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator /(in ivec2 v0, in ivec3 v1) { int i0 = v0.x / v1.x; int i1 = v0.y / v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator /(in ivec2 v0, in ivec4 v1) { int i0 = v0.x / v1.x; int i1 = v0.y / v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// The scalar divides both components; a zero divisor throws while computing the first
		/// component, before any result exists.
		/// </summary>
		public static ivec2 operator /(in ivec2 v0, in int v1) { int i0 = v0.x / v1; int i1 = v0.y / v1; return new ivec2(i0, i1); }
		/// <summary>
		/// The scalar is the dividend: 12 / (4, 5) gives (3, 2).
		/// </summary>
		public static ivec2 operator /(in int v0, in ivec2 v1) { int i0 = v0 / v1.x; int i1 = v0 / v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Float subtraction after converting each int component; (1, 2) - 0.5f style operands give
		/// fractional results such as (0.5, 1.5).
		/// </summary>
		public static vec2 operator -(in ivec2 v0, in vec2 v1) { float f0 = v0.x - v1.x; float f1 = v0.y - v1.y; return new vec2(f0, f1); }
		public static vec2 operator -(in ivec2 v0, in vec3 v1) { float f0 = v0.x - v1.x; float f1 = v0.y - v1.y; return new vec2(f0, f1); }
		public static vec2 operator -(in ivec2 v0, in vec4 v1) { float f0 = v0.x - v1.x; float f1 = v0.y - v1.y; return new vec2(f0, f1); }
		public static vec2 operator -(in ivec2 v0, in float v1) { float f0 = v0.x - v1; float f1 = v0.y - v1; return new vec2(f0, f1); }
		public static vec2 operator -(in float v0, in ivec2 v1) { float f0 = v0 - v1.x; float f1 = v0 - v1.y; return new vec2(f0, f1); }
		public static dvec2 operator -(in ivec2 v0, in dvec2 v1) { double f0 = v0.x - v1.x; double f1 = v0.y - v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator -(in ivec2 v0, in dvec3 v1) { double f0 = v0.x - v1.x; double f1 = v0.y - v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator -(in ivec2 v0, in dvec4 v1) { double f0 = v0.x - v1.x; double f1 = v0.y - v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator -(in ivec2 v0, in double v1) { double f0 = v0.x - v1; double f1 = v0.y - v1; return new dvec2(f0, f1); }
		public static dvec2 operator -(in double v0, in ivec2 v1) { double f0 = v0 - v1.x; double f1 = v0 - v1.y; return new dvec2(f0, f1); }
		/// <summary>
		/// Int subtraction wraps on overflow in an unchecked context; int.MinValue - 1 gives
		/// int.MaxValue.
		/// </summary>
		public static ivec2 operator -(in ivec2 v0, in ivec2 v1) { int i0 = v0.x - v1.x; int i1 = v0.y - v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator -(in ivec2 v0, in ivec3 v1) { int i0 = v0.x - v1.x; int i1 = v0.y - v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator -(in ivec2 v0, in ivec4 v1) { int i0 = v0.x - v1.x; int i1 = v0.y - v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator -(in ivec2 v0, in int v1) { int i0 = v0.x - v1; int i1 = v0.y - v1; return new ivec2(i0, i1); }
		/// <summary>
		/// The scalar is on the left, so 10 - (3, 4) gives (7, 6), not (-7, -6).
		/// </summary>
		public static ivec2 operator -(in int v0, in ivec2 v1) { int i0 = v0 - v1.x; int i1 = v0 - v1.y; return new ivec2(i0, i1); }
		public static vec2 operator +(in ivec2 v0, in vec2 v1) { float f0 = v0.x + v1.x; float f1 = v0.y + v1.y; return new vec2(f0, f1); }
		public static vec2 operator +(in ivec2 v0, in vec3 v1) { float f0 = v0.x + v1.x; float f1 = v0.y + v1.y; return new vec2(f0, f1); }
		public static vec2 operator +(in ivec2 v0, in vec4 v1) { float f0 = v0.x + v1.x; float f1 = v0.y + v1.y; return new vec2(f0, f1); }
		public static vec2 operator +(in ivec2 v0, in float v1) { float f0 = v0.x + v1; float f1 = v0.y + v1; return new vec2(f0, f1); }
		public static vec2 operator +(in float v0, in ivec2 v1) { float f0 = v0 + v1.x; float f1 = v0 + v1.y; return new vec2(f0, f1); }
		public static dvec2 operator +(in ivec2 v0, in dvec2 v1) { double f0 = v0.x + v1.x; double f1 = v0.y + v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator +(in ivec2 v0, in dvec3 v1) { double f0 = v0.x + v1.x; double f1 = v0.y + v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator +(in ivec2 v0, in dvec4 v1) { double f0 = v0.x + v1.x; double f1 = v0.y + v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator +(in ivec2 v0, in double v1) { double f0 = v0.x + v1; double f1 = v0.y + v1; return new dvec2(f0, f1); }
		public static dvec2 operator +(in double v0, in ivec2 v1) { double f0 = v0 + v1.x; double f1 = v0 + v1.y; return new dvec2(f0, f1); }
		/// <summary>
		/// Component-wise int addition, wrapping on overflow in an unchecked context.
		/// </summary>
		public static ivec2 operator +(in ivec2 v0, in ivec2 v1) { int i0 = v0.x + v1.x; int i1 = v0.y + v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator +(in ivec2 v0, in ivec3 v1) { int i0 = v0.x + v1.x; int i1 = v0.y + v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator +(in ivec2 v0, in ivec4 v1) { int i0 = v0.x + v1.x; int i1 = v0.y + v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// The scalar is added to both components: (1, 2) + 3 gives (4, 5).
		/// </summary>
		public static ivec2 operator +(in ivec2 v0, in int v1) { int i0 = v0.x + v1; int i1 = v0.y + v1; return new ivec2(i0, i1); }
		public static ivec2 operator +(in int v0, in ivec2 v1) { int i0 = v0 + v1.x; int i1 = v0 + v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Floating remainder keeps the sign of the dividend, so -7 % 3f is -1, and a zero divisor
		/// gives NaN instead of throwing.
		/// </summary>
		public static vec2 operator %(in ivec2 v0, in vec2 v1) { float f0 = v0.x % v1.x; float f1 = v0.y % v1.y; return new vec2(f0, f1); }
		public static vec2 operator %(in ivec2 v0, in vec3 v1) { float f0 = v0.x % v1.x; float f1 = v0.y % v1.y; return new vec2(f0, f1); }
		public static vec2 operator %(in ivec2 v0, in vec4 v1) { float f0 = v0.x % v1.x; float f1 = v0.y % v1.y; return new vec2(f0, f1); }
		public static vec2 operator %(in ivec2 v0, in float v1) { float f0 = v0.x % v1; float f1 = v0.y % v1; return new vec2(f0, f1); }
		public static vec2 operator %(in float v0, in ivec2 v1) { float f0 = v0 % v1.x; float f1 = v0 % v1.y; return new vec2(f0, f1); }
		public static dvec2 operator %(in ivec2 v0, in dvec2 v1) { double f0 = v0.x % v1.x; double f1 = v0.y % v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator %(in ivec2 v0, in dvec3 v1) { double f0 = v0.x % v1.x; double f1 = v0.y % v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator %(in ivec2 v0, in dvec4 v1) { double f0 = v0.x % v1.x; double f1 = v0.y % v1.y; return new dvec2(f0, f1); }
		public static dvec2 operator %(in ivec2 v0, in double v1) { double f0 = v0.x % v1; double f1 = v0.y % v1; return new dvec2(f0, f1); }
		public static dvec2 operator %(in double v0, in ivec2 v1) { double f0 = v0 % v1.x; double f1 = v0 % v1.y; return new dvec2(f0, f1); }
		/// <summary>
		/// Int remainder also takes the sign of the dividend: (-7, 7) % (3, 3) gives (-1, 1); a
		/// zero divisor throws DivideByZeroException.
		/// </summary>
		public static ivec2 operator %(in ivec2 v0, in ivec2 v1) { int i0 = v0.x % v1.x; int i1 = v0.y % v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator %(in ivec2 v0, in ivec3 v1) { int i0 = v0.x % v1.x; int i1 = v0.y % v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator %(in ivec2 v0, in ivec4 v1) { int i0 = v0.x % v1.x; int i1 = v0.y % v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator %(in ivec2 v0, in int v1) { int i0 = v0.x % v1; int i1 = v0.y % v1; return new ivec2(i0, i1); }
		/// <summary>
		/// The scalar is the dividend: 10 % (3, 4) gives (1, 2).
		/// </summary>
		public static ivec2 operator %(in int v0, in ivec2 v1) { int i0 = v0 % v1.x; int i1 = v0 % v1.y; return new ivec2(i0, i1); }
		
		// bitwise
		public static ivec2 operator |(in ivec2 v0, in ivec2 v1) { int i0 = v0.x | v1.x; int i1 = v0.y | v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Only the x and y bits of the wider operand take part.
		/// </summary>
		public static ivec2 operator |(in ivec2 v0, in ivec3 v1) { int i0 = v0.x | v1.x; int i1 = v0.y | v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator |(in ivec2 v0, in ivec4 v1) { int i0 = v0.x | v1.x; int i1 = v0.y | v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator |(in ivec2 v0, in int v1) { int i0 = v0.x | v1; int i1 = v0.y | v1; return new ivec2(i0, i1); }
		public static ivec2 operator |(in int v0, in ivec2 v1) { int i0 = v0 | v1.x; int i1 = v0 | v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Together with operator true and false below, this &amp; overload lets a &amp;&amp; b
		/// compile for two ivec2 values.
		/// </summary>
		public static ivec2 operator &(in ivec2 v0, in ivec2 v1) { int i0 = v0.x & v1.x; int i1 = v0.y & v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator &(in ivec2 v0, in ivec3 v1) { int i0 = v0.x & v1.x; int i1 = v0.y & v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator &(in ivec2 v0, in ivec4 v1) { int i0 = v0.x & v1.x; int i1 = v0.y & v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator &(in ivec2 v0, in int v1) { int i0 = v0.x & v1; int i1 = v0.y & v1; return new ivec2(i0, i1); }
		public static ivec2 operator &(in int v0, in ivec2 v1) { int i0 = v0 & v1.x; int i1 = v0 & v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Per-component exclusive or; (5, 3) ^ 1 gives (4, 2).
		/// </summary>
		public static ivec2 operator ^(in ivec2 v0, in ivec2 v1) { int i0 = v0.x ^ v1.x; int i1 = v0.y ^ v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator ^(in ivec2 v0, in ivec3 v1) { int i0 = v0.x ^ v1.x; int i1 = v0.y ^ v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator ^(in ivec2 v0, in ivec4 v1) { int i0 = v0.x ^ v1.x; int i1 = v0.y ^ v1.y; return new ivec2(i0, i1); }
		public static ivec2 operator ^(in ivec2 v0, in int v1) { int i0 = v0.x ^ v1; int i1 = v0.y ^ v1; return new ivec2(i0, i1); }
		public static ivec2 operator ^(in int v0, in ivec2 v1) { int i0 = v0 ^ v1.x; int i1 = v0 ^ v1.y; return new ivec2(i0, i1); }
		/// <summary>
		/// Arithmetic shift keeps the sign bit, so (-8, 8) &gt;&gt; 1 gives (-4, 4); the count uses
		/// only its low five bits.
		/// </summary>
		public static ivec2 operator >>(in ivec2 v0, in int v1) { int i0 = v0.x >> v1; int i1 = v0.y >> v1; return new ivec2(i0, i1); }
		/// <summary>
		/// The count is masked to five bits, so &lt;&lt; 33 acts like &lt;&lt; 1: (1, 1) &lt;&lt;
		/// 33 gives (2, 2); bits shifted past bit 31 are lost.
		/// </summary>
		public static ivec2 operator <<(in ivec2 v0, in int v1) { int i0 = v0.x << v1; int i1 = v0.y << v1; return new ivec2(i0, i1); }
		
		// unary arithmetic
		public static ivec2 operator -(in ivec2 v) { return MathLib.Negative(v); }
		/// <summary>
		/// Returns the operand unchanged as a copy.
		/// </summary>
		public static ivec2 operator +(in ivec2 v) { return v; }
		/// <summary>
		/// C# assigns the returned value back to the variable for ++ and --, so v++ replaces v with
		/// what MathLib.Inc produces.
		/// </summary>
		public static ivec2 operator ++(in ivec2 v) { return MathLib.Inc(v); }
		public static ivec2 operator --(in ivec2 v) { return MathLib.Dec(v); }
		
		// comparison
		public static bool operator ==(in ivec2 v0, in ivec2 v1) { return MathLib.Equals(v0, v1); }
		/// <summary>
		/// Defined as the exact negation of the same MathLib.Equals call used by ==, so exactly one
		/// of == and != is true for any pair.
		/// </summary>
		public static bool operator !=(in ivec2 v0, in ivec2 v1) { return !MathLib.Equals(v0, v1); }
		/// <summary>
		/// Ordering comes from MathLib; the four relational operators each call a separate MathLib
		/// member rather than being derived from one another.
		/// </summary>
		public static bool operator >(in ivec2 v0, in ivec2 v1) { return MathLib.More(v0, v1); }
		public static bool operator <(in ivec2 v0, in ivec2 v1) { return MathLib.Less(v0, v1); }
		public static bool operator >=(in ivec2 v0, in ivec2 v1) { return MathLib.MoreOrEqual(v0, v1); }
		public static bool operator <=(in ivec2 v0, in ivec2 v1) { return MathLib.LessOrEqual(v0, v1); }
		/// <summary>
		/// Lets an ivec2 appear in if and while conditions; true whenever MathLib.IsNull reports
		/// false.
		/// </summary>
		public static bool operator true(in ivec2 v) { return !MathLib.IsNull(v); }
		/// <summary>
		/// The exact complement of operator true; a &amp;&amp; b evaluates this on a and, if it is
		/// true, returns a without evaluating b, otherwise returns a &amp; b.
		/// </summary>
		public static bool operator false(in ivec2 v) { return MathLib.IsNull(v); }
		
		// indexer
		public int this[int index] {
			// Readonly getter, so indexing a readonly instance needs no defensive copy.
			readonly get {
				switch(index) {
					case 0: return x;
					case 1: return y;
					// Any index other than 0 or 1, negatives included, throws
					// IndexOutOfRangeException.
					default: throw new IndexOutOfRangeException("invalid vec2 index");
				}
			}
			// Writes go straight into the field; the same range rule applies, and a bad index
			// changes nothing.
			set {
				switch(index) {
					case 0: x = value; break;
					case 1: y = value; break;
					default: throw new IndexOutOfRangeException("invalid vec2 index");
				}
			}
		}
		
		// methods
		public void Set(in float vx, in float vy) { x = (int)vx; y = (int)vy; }
		/// <summary>
		/// The Set overloads repeat the constructor conversions but modify this instance in place;
		/// called on a readonly field or a copy they change only the copy.
		/// </summary>
		public void Set(in float v) { x = (int)v; y = (int)v; }
		/// <summary>
		/// Reads v[1] first, so a too-short array throws before x or y is modified.
		/// </summary>
		public void Set(in float[] v) { y = (int)v[1]; x = (int)v[0]; }
		public void Set(in vec2 v) { x = (int)v.x; y = (int)v.y; }
		public void Set(in vec3 v) { x = (int)v.x; y = (int)v.y; }
		public void Set(in vec4 v) { x = (int)v.x; y = (int)v.y; }
		public void Set(in double vx, in double vy) { x = (int)vx; y = (int)vy; }
		public void Set(in double v) { x = (int)v; y = (int)v; }
		public void Set(in double[] v) { y = (int)v[1]; x = (int)v[0]; }
		public void Set(in dvec2 v) { x = (int)v.x; y = (int)v.y; }
		public void Set(in dvec3 v) { x = (int)v.x; y = (int)v.y; }
		public void Set(in dvec4 v) { x = (int)v.x; y = (int)v.y; }
		public void Set(in int vx, in int vy) { x = vx; y = vy; }
		public void Set(in int v) { x = v; y = v; }
		/// <summary>
		/// Int array form with the same y-first order; elements past index 1 are ignored.
		/// </summary>
		public void Set(in int[] v) { y = v[1]; x = v[0]; }
		public void Set(in ivec2 v) { x = v.x; y = v.y; }
		public void Set(in ivec3 v) { x = v.x; y = v.y; }
		public void Set(in ivec4 v) { x = v.x; y = v.y; }
		/// <summary>
		/// Same unchecked reinterpretation as the uint constructor, so values above int.MaxValue
		/// become negative.
		/// </summary>
		public void Set(in uint v) { x = (int)v; y = (int)v; }
		public void Set(in byte vx, in byte vy) { x = vx; y = vy; }
		public void Set(in byte v) { x = v; y = v; }
		public void Set(in byte[] v) { y = v[1]; x = v[0]; }
		/// <summary>
		/// Copies only the x and y components of the source.
		/// </summary>
		public void Set(in bvec4 v) { x = v.x; y = v.y; }
		
		/// <summary>
		/// Equivalent to Set(0), leaving (0, 0).
		/// </summary>
		public void Clear() { x = 0; y = 0; }
		
		/// <summary>
		/// In-place sum; overflow wraps in an unchecked context, like the + operator.
		/// </summary>
		public void Add(in ivec2 v) { x += v.x; y += v.y; }
		public void Add(in int v) { x += v; y += v; }
		
		public void Sub(in ivec2 v) { x -= v.x; y -= v.y; }
		/// <summary>
		/// The scalar is subtracted from both components: (5, 6).Sub(2) leaves (3, 4).
		/// </summary>
		public void Sub(in int v) { x -= v; y -= v; }
		
		/// <summary>
		/// In-place component-wise product with the same overflow behaviour as operator *.
		/// </summary>
		public void Mul(in ivec2 v) { x *= v.x; y *= v.y; }
		public void Mul(in int v) { x *= v; y *= v; }
		
		/// <summary>
		/// x is divided before y, so if only v.y is zero, x has already changed when
		/// DivideByZeroException is thrown; (8, 8).Div((2, 0)) leaves x at 4.
		/// </summary>
		public void Div(in ivec2 v) { x /= v.x; y /= v.y; }
		/// <summary>
		/// A zero scalar throws on the first division, before either field changes.
		/// </summary>
		public void Div(in int v) { x /= v; y /= v; }
		
		/// <summary>
		/// Strongly typed IEquatable form; comparing through it avoids boxing the argument.
		/// </summary>
		public bool Equals(ivec2 other) => MathLib.Equals(this, other);
		
		// methods overrides
		public override bool Equals(object obj) { return (obj is ivec2) ? MathLib.Equals(this, (ivec2)obj) : false; }
		/// <summary>
		/// Depends only on x and y, so two values with equal components always give equal hash
		/// codes.
		/// </summary>
		public override int GetHashCode() { return (MathLib.ShiftAndWrap(x.GetHashCode(), 2) ^ y.GetHashCode()); }
		/// <summary>
		/// Uses the "G" format and invariant culture, whose group separator is a comma, so (1, 2)
		/// prints as "1, 2".
		/// </summary>
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		
		/// <summary>
		/// Applies the given numeric format to each component with invariant culture; "D3" turns
		/// (1, 2) into "001, 002".
		/// </summary>
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		public string ToString(string format, IFormatProvider formatProvider) {
			StringBuilder builder = new StringBuilder();
			// The separator is the provider's number group separator followed by a space; a null
			// provider makes NumberFormatInfo.GetInstance fall back to the current culture.
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			// Each component is formatted on its own with the same format string and provider, so
			// both get identical padding and precision rules.
			builder.Append(x.ToString(format, formatProvider));
			builder.Append(separator);
			builder.Append(y.ToString(format, formatProvider));
			return builder.ToString();
		}
		
		// IEnumerable
		public IEnumerator<int> GetEnumerator() { return new IVec2Enumerator(this); }
		
		/// <summary>
		/// The non-generic form forwards to the generic enumerator, so foreach over IEnumerable
		/// sees the same x, y sequence.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
		
		/// <summary>
		/// Walks the two components through a small position counter; a new instance is created on
		/// every GetEnumerator call.
		/// </summary>
		public class IVec2Enumerator : IEnumerator<int>
		{
			/// <summary>
			/// The ivec2 is passed by value into the constructor, so the enumerator works on a
			/// snapshot; changing the original vector during a foreach does not change what is
			/// yielded.
			/// </summary>
			ivec2 value;
			/// <summary>
			/// Holds the value last produced by MoveNext; it is 0 before the first call.
			/// </summary>
			int current_value;
			/// <summary>
			/// 0 means before the first element, 1 means x is current, 2 means y is current.
			/// </summary>
			byte position;
			public IVec2Enumerator(ivec2 value) {
				this.value = value;
				position = 0;
			}
			
			/// <summary>
			/// Returns the cached value without checking position, so it gives 0 before MoveNext
			/// and keeps the last value after the sequence ends.
			/// </summary>
			public int Current {
				get { return current_value; }
			}
			
			object IEnumerator.Current {
				get { return current_value; }
			}
			
			/// <summary>
			/// Advances before reading: the first call moves position to 1 and yields x, the second
			/// to 2 and yields y.
			/// </summary>
			public bool MoveNext() {
				position++;
				switch(position) {
					case 1: { current_value = value.x; return true; }
					case 2: { current_value = value.y; return true; }
				}
				// Positions past 2 fall through here, so a third call returns false and foreach
				// stops after exactly two values.
				return false;
			}
			
			/// <summary>
			/// Rewinds only the counter; current_value keeps its old value until the next MoveNext.
			/// </summary>
			public void Reset() {
				position = 0;
			}
			
			/// <summary>
			/// Holds no resources, so there is nothing to release.
			/// </summary>
			public void Dispose() { }
		}
	}
}
