using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Dravorix
{
	////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	// vec2 struct
	////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// A two-dimensional vector used to store float values. This struct also provides vector-related functions.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct vec2 : IFormattable,
	                                IEquatable<vec2>,
	                                IEnumerable<float>
	{
		/// <summary>
		/// Explicit layout with a fixed size of 8 keeps the struct exactly two floats wide. The
		/// single field at offset 0 is the only storage, and every component accessor reads and
		/// writes through it.
		/// </summary>
		[FieldOffset(0)]
		/// <summary>
		/// The underlying vector storage.
		/// </summary>
		public System.Numerics.Vector2 vec;

		// fields...
		/// <exclude/>
		public static readonly vec2 ZERO = new vec2(0.0f);
		/// <exclude/>
		public static readonly vec2 ONE = new vec2(1.0f);
		/// <exclude/>
		public static readonly vec2 NEG_ONE = new vec2(-1.0f);
		/// <exclude/>
		public static readonly vec2 HALF = new vec2(0.5f);
		/// <exclude/>
		public static readonly vec2 EPS = new vec2(MathLib.EPSILON);
		/// <exclude/>
		public static readonly vec2 INF = new vec2(MathLib.INFINITY);
		/// <exclude/>
		public static readonly byte NUM_ELEMENTS = 2;

		// coordinates...
		public float x {
			// The readonly getter can be called on in parameters and readonly instances without
			// forcing a defensive copy of the struct.
			readonly get => vec.X;
			// The setter writes into the wrapped Vector2 field, so it only changes a variable,
			// never a temporary copy returned from a method or property.
			set => vec.X = value;
		}
		/// <summary>
		/// y maps to the second float of the wrapped vector, at byte offset 4 of the 8-byte layout.
		/// </summary>
		public float y {
			// Readonly for the same reason as x: reading y through an in parameter copies nothing.
			readonly get => vec.Y;
			// Writes go straight to the Y field of the wrapped vector.
			set => vec.Y = value;
		}

		// aggregate properties...
		/// <summary>
		/// Vector length, which is the square root of the sum of squared components.
		/// </summary>
		public float Length { readonly get { return MathLib.Length(this); } set { this.Mul(value * this.ILength); } }
		/// <summary>
		/// Minimum value among all components.
		/// </summary>
		public float Minimum { get { return MathLib.Min(this); } }
		/// <summary>
		/// Maximum value among all components.
		/// </summary>
		public float Maximum { get { return MathLib.Max(this); } }

		/// <summary>
		/// Length squared. It is better to use it than lengths if possible as squared length is much faster to calculate.
		/// </summary>
		public float Length2 { get { return MathLib.Length2(this); } }
		/// <summary>
		/// Reverse length.
		/// </summary>
		public float ILength { get { return MathLib.ILength(this); } }
		/// <summary>
		/// Sum of all components.
		/// </summary>
		public float Sum { get { return MathLib.Sum(this); } }
		/// <summary>
		/// Vector with absolute components.
		/// </summary>
		public vec2 Absolute { get { return MathLib.Abs(this); } }
		/// <summary>
		/// Vector with saturated components.
		/// </summary>
		public vec2 Clamped { get { return MathLib.Saturate(this); } }
		/// <summary>
		/// Normalized vector.
		/// </summary>
		public vec2 Normalized { get { return MathLib.Normalize(this); } }
		/// <summary>
		/// Fractional components.
		/// </summary>
		public vec2 Frac { get { return MathLib.Frac(this); } }
		/// <summary>
		/// Vector with components rounded down.
		/// </summary>
		public vec2 Floor { get { return MathLib.Floor(this); } }
		/// <summary>
		/// Vector with components rounded up.
		/// </summary>
		public vec2 Ceil { get { return MathLib.Ceil(this); } }

		// properties...
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] // hide autocomplete for this property
		public vec2 xx { readonly get { return new vec2(x,x); } set { this.x = value.x; this.x = value.y; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 xy { readonly get { return new vec2(x,y); } set { this.x = value.x; this.y = value.y; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 yx { readonly get { return new vec2(y,x); } set { this.y = value.x; this.x = value.y; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 yy { readonly get { return new vec2(y,y); } set { this.y = value.x; this.y = value.y; } }

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 xxx { readonly get { return new vec3(x,x,x); } set { this.x = value.x; this.x = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 xxy { readonly get { return new vec3(x,x,y); } set { this.x = value.x; this.x = value.y; this.y = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 xyx { readonly get { return new vec3(x,y,x); } set { this.x = value.x; this.y = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 xyy { readonly get { return new vec3(x,y,y); } set { this.x = value.x; this.y = value.y; this.y = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 yxx { readonly get { return new vec3(y,x,x); } set { this.y = value.x; this.x = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 yxy { readonly get { return new vec3(y,x,y); } set { this.y = value.x; this.x = value.y; this.y = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 yyx { readonly get { return new vec3(y,y,x); } set { this.y = value.x; this.y = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 yyy { readonly get { return new vec3(y,y,y); } set { this.y = value.x; this.y = value.y; this.y = value.z; } }

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xxxx { readonly get { return new vec4(x,x,x,x); } set { this.x = value.x; this.x = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xxxy { readonly get { return new vec4(x,x,x,y); } set { this.x = value.x; this.x = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xxyx { readonly get { return new vec4(x,x,y,x); } set { this.x = value.x; this.x = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xxyy { readonly get { return new vec4(x,x,y,y); } set { this.x = value.x; this.x = value.y; this.y = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xyxx { readonly get { return new vec4(x,y,x,x); } set { this.x = value.x; this.y = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xyxy { readonly get { return new vec4(x,y,x,y); } set { this.x = value.x; this.y = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xyyx { readonly get { return new vec4(x,y,y,x); } set { this.x = value.x; this.y = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 xyyy { readonly get { return new vec4(x,y,y,y); } set { this.x = value.x; this.y = value.y; this.y = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yxxx { readonly get { return new vec4(y,x,x,x); } set { this.y = value.x; this.x = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yxxy { readonly get { return new vec4(y,x,x,y); } set { this.y = value.x; this.x = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yxyx { readonly get { return new vec4(y,x,y,x); } set { this.y = value.x; this.x = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yxyy { readonly get { return new vec4(y,x,y,y); } set { this.y = value.x; this.x = value.y; this.y = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yyxx { readonly get { return new vec4(y,y,x,x); } set { this.y = value.x; this.y = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yyxy { readonly get { return new vec4(y,y,x,y); } set { this.y = value.x; this.y = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yyyx { readonly get { return new vec4(y,y,y,x); } set { this.y = value.x; this.y = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 yyyy { readonly get { return new vec4(y,y,y,y); } set { this.y = value.x; this.y = value.y; this.y = value.z; this.y = value.w; } }

		/// <exclude/>
		// color fields...
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public float r { readonly get { return this.x; } set { this.x = value; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public float g { readonly get { return this.y; } set { this.y = value; } }

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 rr { readonly get { return new vec2(x,x); } set { this.x = value.x; this.x = value.y; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 rg { readonly get { return new vec2(x,y); } set { this.x = value.x; this.y = value.y; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 gr { readonly get { return new vec2(y,x); } set { this.y = value.x; this.x = value.y; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec2 gg { readonly get { return new vec2(y,y); } set { this.y = value.x; this.y = value.y; } }

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 rrr { readonly get { return new vec3(x,x,x); } set { this.x = value.x; this.x = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 rrg { readonly get { return new vec3(x,x,y); } set { this.x = value.x; this.x = value.y; this.y = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 rgr { readonly get { return new vec3(x,y,x); } set { this.x = value.x; this.y = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 rgg { readonly get { return new vec3(x,y,y); } set { this.x = value.x; this.y = value.y; this.y = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 grr { readonly get { return new vec3(y,x,x); } set { this.y = value.x; this.x = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 grg { readonly get { return new vec3(y,x,y); } set { this.y = value.x; this.x = value.y; this.y = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 ggr { readonly get { return new vec3(y,y,x); } set { this.y = value.x; this.y = value.y; this.x = value.z; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 ggg { readonly get { return new vec3(y,y,y); } set { this.y = value.x; this.y = value.y; this.y = value.z; } }

		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rrrr { readonly get { return new vec4(x,x,x,x); } set { this.x = value.x; this.x = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rrrg { readonly get { return new vec4(x,x,x,y); } set { this.x = value.x; this.x = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rrgr { readonly get { return new vec4(x,x,y,x); } set { this.x = value.x; this.x = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rrgg { readonly get { return new vec4(x,x,y,y); } set { this.x = value.x; this.x = value.y; this.y = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rgrr { readonly get { return new vec4(x,y,x,x); } set { this.x = value.x; this.y = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rgrg { readonly get { return new vec4(x,y,x,y); } set { this.x = value.x; this.y = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rggr { readonly get { return new vec4(x,y,y,x); } set { this.x = value.x; this.y = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 rggg { readonly get { return new vec4(x,y,y,y); } set { this.x = value.x; this.y = value.y; this.y = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 grrr { readonly get { return new vec4(y,x,x,x); } set { this.y = value.x; this.x = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 grrg { readonly get { return new vec4(y,x,x,y); } set { this.y = value.x; this.x = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 grgr { readonly get { return new vec4(y,x,y,x); } set { this.y = value.x; this.x = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 grgg { readonly get { return new vec4(y,x,y,y); } set { this.y = value.x; this.x = value.y; this.y = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 ggrr { readonly get { return new vec4(y,y,x,x); } set { this.y = value.x; this.y = value.y; this.x = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 ggrg { readonly get { return new vec4(y,y,x,y); } set { this.y = value.x; this.y = value.y; this.x = value.z; this.y = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 gggr { readonly get { return new vec4(y,y,y,x); } set { this.y = value.x; this.y = value.y; this.y = value.z; this.x = value.w; } }
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec4 gggg { readonly get { return new vec4(y,y,y,y); } set { this.y = value.x; this.y = value.y; this.y = value.z; this.y = value.w; } }

		// constructors...
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="vx">The x-coordinate.</param>
		/// <param name="vy">The y-coordinate.</param>
		public vec2(in float vx, in float vy) {vec.X = vx; vec.Y = vy;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public vec2(in float v) {vec.X = v; vec.Y = v;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public vec2(in float[] v) {vec.Y = v[1]; vec.X = v[0];}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in vec2 v){vec = v.vec;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in vec3 v){vec.X = v.vec.X; vec.Y = v.vec.Y;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in vec4 v){vec.X = v.vec.X; vec.Y = v.vec.Y;}

		/// <exclude/>
		public vec2(in System.Numerics.Vector2 v){vec = v;}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="vx">The x-coordinate.</param>
		/// <param name="vy">The y-coordinate.</param>
		public vec2(in double vx, in double vy) {vec.X = (float)vx; vec.Y = (float)vy;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public vec2(in double v) {vec.X = (float)v; vec.Y = (float)v;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public vec2(in double[] v) {vec.Y = (float)v[1]; vec.X = (float)v[0];}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in dvec2 v){vec.X = (float)v.x; vec.Y = (float)v.y;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in dvec3 v){vec.X = (float)v.x; vec.Y = (float)v.y;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in dvec4 v){vec.X = (float)v.x; vec.Y = (float)v.y;}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="vx">The x-coordinate.</param>
		/// <param name="vy">The y-coordinate.</param>
		public vec2(in int vx, in int vy) {vec.X = vx; vec.Y = vy;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public vec2(in int v) {vec.X = v; vec.Y = v;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public vec2(in int[] v) {vec.Y = v[1]; vec.X = v[0];}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in ivec2 v){vec.X = v.x; vec.Y = v.y;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in ivec3 v){vec.X = v.x; vec.Y = v.y;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in ivec4 v){vec.X = v.x; vec.Y = v.y;}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="vx">The x-coordinate.</param>
		/// <param name="vy">The y-coordinate.</param>
		public vec2(in byte vx, in byte vy) {vec.X = vx; vec.Y = vy;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public vec2(in byte v) {vec.X = v; vec.Y = v;}
		
		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public vec2(in byte[] v) {vec.Y = v[1]; vec.X = v[0];}

		/// <summary>
		/// vec2 constructor.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public vec2(in bvec4 v){vec.X = v.x; vec.Y = v.y;}

		// operator overriding...
		/// <exclude/>
		public static explicit operator vec2(in double v) {return new vec2(v);}
		/// <exclude/>
		public static explicit operator vec2(in vec3 v) { return new vec2(v); }
		/// <exclude/>
		public static explicit operator vec2(in vec4 v) { return new vec2(v); }
		/// <exclude/>
		public static explicit operator vec2(in ivec3 v) { return new vec2(v); }
		/// <exclude/>
		public static explicit operator vec2(in ivec4 v) { return new vec2(v); }

		/// <exclude/>
		public static explicit operator vec2(in dvec2 v) { return new vec2(v); }
		/// <exclude/>
		public static explicit operator vec2(in dvec3 v) {return new vec2(v);}
		/// <exclude/>
		public static explicit operator vec2(in dvec4 v) {return new vec2(v);}
		/// <exclude/>
		public static explicit operator vec2(in bvec4 v) {return new vec2(v);}
		/// <exclude/>
		public static implicit operator vec2(in float v) { return new vec2(v); }
		/// <exclude/>
		public static implicit operator vec2(in int v) { return new vec2(v); }
		/// <exclude/>
		public static implicit operator vec2(in byte v) { return new vec2(v); }

		/// <exclude/>
		public static implicit operator vec2(in ivec2 v) { return new vec2(v); }

		/// <exclude/>
		public static implicit operator System.Numerics.Vector2(in vec2 v) { return v.vec; }

		/// <exclude/>
		public static implicit operator vec2(in System.Numerics.Vector2 v) { return new vec2(v); }

		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in vec2 v1) {return (vec2)(v0.vec*v1.vec);}
		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in vec3 v1) {return new vec2(v0.x * v1.x,v0.y * v1.y);}
		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in vec4 v1) {return new vec2(v0.x * v1.x,v0.y * v1.y);}

		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in float v1) {return (vec2)(v0.vec*v1);}
		/// <exclude/>
		public static vec2 operator *(in float v0, in vec2 v1) {return new vec2(v0 * v1.x,v0 * v1.y);}

		/// <exclude/>
		public static dvec2 operator *(in vec2 v0, in dvec2 v1) {return new dvec2(v0.x * v1.x,v0.y * v1.y);}
		/// <exclude/>
		public static dvec2 operator *(in vec2 v0, in dvec3 v1) {return new dvec2(v0.x * v1.x,v0.y * v1.y);}
		/// <exclude/>
		public static dvec2 operator *(in vec2 v0, in dvec4 v1) {return new dvec2(v0.x * v1.x,v0.y * v1.y);}

		/// <exclude/>
		public static dvec2 operator *(in vec2 v0, in double v1) {return new dvec2(v0.x * v1,v0.y * v1);}
		/// <exclude/>
		public static dvec2 operator *(in double v0, in vec2 v1) {return new dvec2(v0 * v1.x,v0 * v1.y);}

		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in ivec2 v1) {return new vec2(v0.x * v1.x,v0.y * v1.y);}
		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in ivec3 v1) {return new vec2(v0.x * v1.x,v0.y * v1.y);}
		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in ivec4 v1) {return new vec2(v0.x * v1.x,v0.y * v1.y);}

		/// <exclude/>
		public static vec2 operator *(in vec2 v0, in int v1) {return (vec2)(v0.vec*v1);}
		/// <exclude/>
		public static vec2 operator *(in int v0, in vec2 v1) {return new vec2(v0 * v1.x,v0 * v1.y);}

		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in vec2 v1) {return (vec2)(v0.vec/v1.vec);}
		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in vec3 v1) {return new vec2(v0.x / v1.x,v0.y / v1.y);}
		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in vec4 v1) {return new vec2(v0.x / v1.x,v0.y / v1.y);}

		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in float v1) {return (vec2)(v0.vec / v1);}
		/// <exclude/>
		public static vec2 operator /(in float v0, in vec2 v1) {return new vec2(v0 / v1.x,v0 / v1.y);}

		/// <exclude/>
		public static dvec2 operator /(in vec2 v0, in dvec2 v1) {return new dvec2(v0.x / v1.x,v0.y / v1.y);}
		/// <exclude/>
		public static dvec2 operator /(in vec2 v0, in dvec3 v1) {return new dvec2( v0.x / v1.x, v0.y / v1.y);}
		/// <exclude/>
		public static dvec2 operator /(in vec2 v0, in dvec4 v1) {return new dvec2(v0.x / v1.x, v0.y / v1.y);}
		/// <exclude/>
		public static dvec2 operator /(in vec2 v0, in double v1) { double iv1 = 1.0 / v1; return new dvec2(v0.x * iv1, v0.y * iv1); }
		/// <exclude/>
		public static dvec2 operator /(in double v0, in vec2 v1) {return new dvec2(v0 / v1.x,v0 / v1.y);}

		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in ivec2 v1) {return new vec2(v0.x / v1.x,v0.y / v1.y);}
		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in ivec3 v1) {return new vec2(v0.x / v1.x,v0.y / v1.y);}
		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in ivec4 v1) {return new vec2(v0.x / v1.x,v0.y / v1.y);}

		/// <exclude/>
		public static vec2 operator /(in vec2 v0, in int v1) {return (vec2)(v0.vec / v1);}
		/// <exclude/>
		public static vec2 operator /(in int v0, in vec2 v1) {return new vec2(v0 / v1.x,v0 / v1.y);}

		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in vec2 v1) {return (vec2)(v0.vec-v1.vec);}
		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in vec3 v1) {return new vec2(v0.x - v1.x,v0.y - v1.y);}
		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in vec4 v1) {return new vec2(v0.x - v1.x,v0.y - v1.y);}

		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in float v1) {return new vec2(v0.x - v1,v0.y - v1);}
		/// <exclude/>
		public static vec2 operator -(in float v0, in vec2 v1) {return new vec2(v0 - v1.x,v0 - v1.y);}

		/// <exclude/>
		public static dvec2 operator -(in vec2 v0, in dvec2 v1) {return new dvec2(v0.x - v1.x,v0.y - v1.y);}
		/// <exclude/>
		public static dvec2 operator -(in vec2 v0, in dvec3 v1) {return new dvec2(v0.x - v1.x,v0.y - v1.y);}
		/// <exclude/>
		public static dvec2 operator -(in vec2 v0, in dvec4 v1) {return new dvec2(v0.x - v1.x,v0.y - v1.y);}

		/// <exclude/>
		public static dvec2 operator -(in vec2 v0, in double v1) {return new dvec2(v0.x - v1,v0.y - v1);}
		/// <exclude/>
		public static dvec2 operator -(in double v0, in vec2 v1) {return new dvec2(v0 - v1.x,v0 - v1.y);}

		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in ivec2 v1) {return new vec2(v0.x - v1.x,v0.y - v1.y);}
		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in ivec3 v1) {return new vec2(v0.x - v1.x,v0.y - v1.y);}
		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in ivec4 v1) {return new vec2(v0.x - v1.x,v0.y - v1.y);}

		/// <exclude/>
		public static vec2 operator -(in vec2 v0, in int v1) {return new vec2(v0.x - v1,v0.y - v1);}
		/// <exclude/>
		public static vec2 operator -(in int v0, in vec2 v1) {return new vec2(v0 - v1.x,v0 - v1.y);}

		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in vec2 v1) { return (vec2)(v0.vec + v1.vec); }
		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in vec3 v1) {return new vec2(v0.x + v1.x, v0.y + v1.y);}
		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in vec4 v1) {return new vec2(v0.x + v1.x,v0.y + v1.y);}

		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in float v1) {return new vec2(v0.x + v1,v0.y + v1);}
		/// <exclude/>
		public static vec2 operator +(in float v0, in vec2 v1) {return new vec2(v0 + v1.x,v0 + v1.y);}

		/// <exclude/>
		public static dvec2 operator +(in vec2 v0, in dvec2 v1) {return new dvec2(v0.x + v1.x,v0.y + v1.y);}
		/// <exclude/>
		public static dvec2 operator +(in vec2 v0, in dvec3 v1) {return new dvec2(v0.x + v1.x,v0.y + v1.y);}
		/// <exclude/>
		public static dvec2 operator +(in vec2 v0, in dvec4 v1) {return new dvec2(v0.x + v1.x,v0.y + v1.y);}

		/// <exclude/>
		public static dvec2 operator +(in vec2 v0, in double v1) {return new dvec2(v0.x + v1,v0.y + v1);}
		/// <exclude/>
		public static dvec2 operator +(in double v0, in vec2 v1) {return new dvec2(v0 + v1.x,v0 + v1.y);}

		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in ivec2 v1) {return new vec2(v0.x + v1.x,v0.y + v1.y);}
		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in ivec3 v1) {return new vec2(v0.x + v1.x,v0.y + v1.y);}
		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in ivec4 v1) {return new vec2(v0.x + v1.x,v0.y + v1.y);}

		/// <exclude/>
		public static vec2 operator +(in vec2 v0, in int v1) {return new vec2(v0.x + v1,v0.y + v1);}
		/// <exclude/>
		public static vec2 operator +(in int v0, in vec2 v1) {return new vec2(v0 + v1.x,v0 + v1.y);}

		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in vec2 v1) {return new vec2(v0.x % v1.x,v0.y % v1.y);}
		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in vec3 v1) {return new vec2(v0.x % v1.x,v0.y % v1.y);}
		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in vec4 v1) {return new vec2(v0.x % v1.x,v0.y % v1.y);}

		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in float v1) {return new vec2(v0.x % v1,v0.y % v1);}
		/// <exclude/>
		public static vec2 operator %(in float v0, in vec2 v1) {return new vec2(v0 % v1.x,v0 % v1.y);}

		/// <exclude/>
		public static dvec2 operator %(in vec2 v0, in dvec2 v1) {return new dvec2(v0.x % v1.x,v0.y % v1.y);}
		/// <exclude/>
		public static dvec2 operator %(in vec2 v0, in dvec3 v1) {return new dvec2(v0.x % v1.x,v0.y % v1.y);}
		/// <exclude/>
		public static dvec2 operator %(in vec2 v0, in dvec4 v1) {return new dvec2(v0.x % v1.x,v0.y % v1.y);}

		/// <exclude/>
		public static dvec2 operator %(in vec2 v0, in double v1) {return new dvec2(v0.x % v1,v0.y % v1);}
		/// <exclude/>
		public static dvec2 operator %(in double v0, in vec2 v1) {return new dvec2(v0 % v1.x,v0 % v1.y);}

		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in ivec2 v1) {return new vec2(v0.x % v1.x,v0.y % v1.y);}
		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in ivec3 v1) {return new vec2(v0.x % v1.x,v0.y % v1.y);}
		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in ivec4 v1) {return new vec2(v0.x % v1.x,v0.y % v1.y);}

		/// <exclude/>
		public static vec2 operator %(in vec2 v0, in int v1) {return new vec2(v0.x % v1,v0.y % v1);}
		/// <exclude/>
		public static vec2 operator %(in int v0, in vec2 v1) {return new vec2(v0 % v1.x,v0 % v1.y);}

		/// <exclude/>
		public static vec2 operator -(in vec2 v) {return (vec2)(-v.vec);}
		/// <exclude/>
		public static vec2 operator +(in vec2 v) {return v;}
		/// <exclude/>
		public static vec2 operator ++(in vec2 v) {return MathLib.Inc(v);}
		/// <exclude/>
		public static vec2 operator --(in vec2 v) {return MathLib.Dec(v);}

		/// <exclude/>
		public static bool operator ==(in vec2 v0, in vec2 v1) { return MathLib.Equals(v0,v1); }
		/// <exclude/>
		public static bool operator !=(in vec2 v0, in vec2 v1) { return !MathLib.Equals(v0,v1); }
		/// <exclude/>
		public static bool operator >(in vec2 v0, in vec2 v1) { return MathLib.More(v0,v1); }
		/// <exclude/>
		public static bool operator <(in vec2 v0, in vec2 v1) { return MathLib.Less(v0,v1); }
		/// <exclude/>
		public static bool operator >=(in vec2 v0, in vec2 v1) { return MathLib.MoreOrEqual(v0,v1); }
		/// <exclude/>
		public static bool operator <=(in vec2 v0, in vec2 v1) { return MathLib.LessOrEqual(v0,v1); }

		/// <exclude/>
		public static bool operator true(in vec2 v) { return !MathLib.IsNull(v) && !MathLib.IsNaN(v); }
		/// <exclude/>
		public static bool operator false(in vec2 v) { return MathLib.IsNull(v) || MathLib.IsNaN(v); }

		// index operations...
		/// <exclude/>
		public float this[int index] {
			// Index 0 maps to x and 1 maps to y. Any other value, negative ones included, throws
			// IndexOutOfRangeException rather than wrapping or clamping.
			readonly get {
				// A switch keeps the lookup free of unsafe pointer access into the explicit
				// layout.
				switch (index) {
					case 0: return this.x;
					case 1: return this.y;
					// Out-of-range reads fail loudly instead of returning a default value.
					default: throw new IndexOutOfRangeException("invalid vec2 index");
				}
			}
			// The setter accepts the same indices as the getter, so v[i] = v[i] round-trips for 0
			// and 1.
			set {
				// Only the selected component changes; the other one is left as it was.
				switch (index) {
					case 0: this.x = value; break;
					case 1: this.y = value; break;
					// An out-of-range write throws before any component is touched, so the vector
					// stays unchanged.
					default: throw new IndexOutOfRangeException("invalid vec2 index");
				}
			}
		}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="vx">x-coordinate.</param>
		/// <param name="vy">y-coordinate.</param>
		public void Set(in float vx, in float vy) {x = vx; y = vy;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public void Set(in float v) {x = v; y = v;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public void Set(in float[] v) {y = v[1]; x = v[0];}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in vec2 v){vec = v.vec;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in vec3 v){x = v.x; y = v.y;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in vec4 v){x = v.x; y = v.y;}

		/// <exclude/>
		public void Set(in System.Numerics.Vector2 v){x = v.X; y = v.Y;}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="vx">x-coordinate.</param>
		/// <param name="vy">y-coordinate.</param>
		public void Set(in double vx, in double vy) {x = (float)vx; y = (float)vy;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public void Set(in double v) {x = (float)v; y = (float)v;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public void Set(in double[] v) {y = (float)v[1]; x = (float)v[0];}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in dvec2 v){x = (float)v.x; y = (float)v.y;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in dvec3 v){x = (float)v.x; y = (float)v.y;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in dvec4 v){x = (float)v.x; y = (float)v.y;}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="vx">x-coordinate.</param>
		/// <param name="vy">y-coordinate.</param>
		public void Set(in int vx, in int vy) {x = vx; y = vy;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public void Set(in int v) {x = v; y = v;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public void Set(in int[] v) {y = v[1]; x = v[0];}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in ivec2 v){x = v.x; y = v.y;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in ivec3 v){x = v.x; y = v.y;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in ivec4 v){x = v.x; y = v.y;}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="vx">x-coordinate.</param>
		/// <param name="vy">y-coordinate.</param>
		public void Set(in byte vx, in byte vy) {x = vx; y = vy;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The value for both coordinates.</param>
		public void Set(in byte v) {x = v; y = v;}
		
		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The array of two values.</param>
		public void Set(in byte[] v) {y = v[1]; x = v[0];}

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		/// <param name="v">The source vector.</param>
		public void Set(in bvec4 v){x = v.x; y = v.y;}

		/// <summary>
		/// The method sets vector coordinates to ZERO (0.0f,0.0f).
		/// </summary>
		public void Clear() {x = 0; y = 0;}

		/// <summary>
		/// The method increments components by values of specified vector.
		/// </summary>
		/// <param name="v">Increment vector.</param>
		public void Add(in vec2 v) {vec += v.vec;}
		/// <summary>
		/// The method increments components by values of specified vector.
		/// </summary>
		/// <param name="v">Increment value.</param>
		public void Add(in float v) {x += v; y += v;}

		/// <summary>
		/// The method subtracts vector components from corresponding vector components.
		/// </summary>
		/// <param name="v">Vector to be subtracted.</param>
		public void Sub(in vec2 v) {vec -= v.vec;}
		/// <summary>
		/// The method subtracts a vector scalar from each vector component.
		/// </summary>
		/// <param name="v">Scalar value to be subtracted.</param>
		public void Sub(in float v) {x -= v; y -= v;}

		/// <summary>
		/// The method multiplies vector components to corresponding vector components.
		/// </summary>
		/// <param name="v">Vector to be multiplied with.</param>
		public void Mul(in vec2 v) {vec *= v.vec;}
		
		/// <summary>
		/// The method multiplies vector components by a multiplying vector scalar.
		/// </summary>
		/// <param name="v">Multiplying scalar.</param>
		public void Mul(in float v) {vec *= v;}

		/// <summary>
		/// The method divides vector components on corresponding vector components.
		/// </summary>
		/// <param name="v">Vector denominator.</param>
		public void Div(in vec2 v) {vec /= v.vec;}
		
		/// <summary>
		/// The method divides vector components on a denominator scalar.
		/// </summary>
		/// <param name="v">Scalar denominator.</param>
		public void Div(in float v) {vec /= v;}

		/// <summary>
		/// The method normalizes the vector. The length of the normalized vector will become 1.
		/// </summary>
		public void Normalize() {vec = System.Numerics.Vector2.Normalize(vec);}

		/// <exclude/>
		public bool Equals(vec2 other) {return MathLib.Equals(this, other);}
		/// <exclude/>
		public bool EqualsNearly(in vec2 other, in float epsilon = MathLib.EPSILON) {return MathLib.EqualsNearly(this, other, epsilon);}
		/// <exclude/>
		public override bool Equals(object obj) { return obj is vec2 ? MathLib.Equals(this, (vec2)obj) : false;}
		/// <exclude/>
		public override int GetHashCode() { return vec.GetHashCode(); }

		/// <exclude/>
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		/// <exclude/>
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		/// <exclude/>
		public string ToString(string format, IFormatProvider formatProvider) {
			// The result is built as "x" + separator + "y", each component formatted with the same
			// format string and provider.
			var sb = new StringBuilder();
			// The separator is the provider's number group separator plus a space, not a fixed
			// comma. With the invariant culture used by ToString() and ToString(format), (1.5, 2)
			// becomes "1.5, 2". Another culture changes both the decimal mark inside each number
			// and the separator between them.
			var separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			// The format string applies to each float on its own, so "F2" on (1, 2) gives "1.00,
			// 2.00" under the invariant culture.
			sb.Append(x.ToString(format, formatProvider));
			// Exactly one separator is appended, because there are always exactly two components.
			sb.Append(separator);
			// y uses the same format and provider as x, so both parts of the string follow one
			// culture.
			sb.Append(y.ToString(format, formatProvider));
			// Nothing here reads the text back; the output is meant for display only.
			return sb.ToString();
		}

		// IEnumerable
		/// <exclude/>
		public IEnumerator<float> GetEnumerator() { return new Vec2Enumerator(this); }
		/// <summary>
		/// The non-generic interface forwards to the generic enumerator, so foreach over
		/// IEnumerable and IEnumerable&lt;float&gt; yield the same x, y sequence.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <exclude/>
		public class Vec2Enumerator : IEnumerator<float>
		{
			/// <summary>
			/// The enumerator stores its own copy of the vector, passed by value at construction.
			/// Changes made to the original vec2 after GetEnumerator are not seen during iteration.
			/// </summary>
			private vec2 value;
			/// <summary>
			/// Holds the component returned by Current. It starts at 0 because of default
			/// initialization.
			/// </summary>
			private float current_value;
			/// <summary>
			/// Position 0 means before the first element, 1 means x and 2 means y. It is advanced
			/// before being read, so the first MoveNext lands on 1.
			/// </summary>
			private byte position;
			/// <summary>
			/// Construction starts before the first element, so Current is only meaningful after
			/// MoveNext has returned true.
			/// </summary>
			public Vec2Enumerator(vec2 value) { this.value = value; position = 0; }
			/// <summary>
			/// Before the first MoveNext, Current is 0. After MoveNext returns false, it keeps the
			/// last value produced, which is y.
			/// </summary>
			public float Current { get { return current_value; } }
			/// <summary>
			/// The boxed Current returns the same float as the typed one.
			/// </summary>
			object IEnumerator.Current { get { return current_value; } }
			/// <summary>
			/// Each call advances exactly one step, so a full pass yields x, then y, then false.
			/// </summary>
			public bool MoveNext() {
				// The increment comes before the switch, so position already names the element
				// being produced.
				position++;
				switch(position) {
					// Step 1 copies x from the stored copy, not from the original vector.
					case 1: current_value = value.x; return true;
					// Step 2 copies y; no further element follows.
					case 2: current_value = value.y; return true;
				}
				// Any position past 2 ends the iteration without changing Current.
				return false;
			}
			/// <summary>
			/// Reset rewinds to before the first element but leaves Current holding its last value
			/// until the next MoveNext.
			/// </summary>
			public void Reset() { position = 0; }
			/// <summary>
			/// The enumerator holds no unmanaged resources, so Dispose has nothing to release. This
			/// lets foreach call it without side effects.
			/// </summary>
			public void Dispose() { }
		}
	}
}
