using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Dravorix
{
	////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	// vec3 struct
	////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// A three-dimensional vector used to store float values. This struct also provides vector-related functions.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	public struct vec3 : IFormattable, IEquatable<vec3>
	{
		/// <summary>
		/// The underlying vector storage, the only field: three floats at offsets 0, 4 and 8.
		/// </summary>
		[FieldOffset(0)]
		public System.Numerics.Vector3 vec;

		// fields...
		/// <exclude/>
		public static readonly vec3 ZERO = new vec3(0.0f, 0.0f, 0.0f);
		/// <exclude/>
		public static readonly vec3 ONE = new vec3(1.0f, 1.0f, 1.0f);
		/// <exclude/>
		public static readonly vec3 UP = new vec3(0.0f, 0.0f, 1.0f);

		// coordinates...
		public float x { readonly get => vec.X; set => vec.X = value; }
		public float y { readonly get => vec.Y; set => vec.Y = value; }
		public float z { readonly get => vec.Z; set => vec.Z = value; }

		// aggregate properties...
		/// <summary>
		/// Vector length, which is the square root of the sum of squared components.
		/// </summary>
		public float Length { get { return MathLib.Length(this); } }
		/// <summary>
		/// Length squared.
		/// </summary>
		public float Length2 { get { return MathLib.Length2(this); } }
		/// <summary>
		/// Reverse length.
		/// </summary>
		public float ILength { get { return MathLib.ILength(this); } }
		/// <summary>
		/// Normalized vector.
		/// </summary>
		public vec3 Normalized { get { return MathLib.Normalize(this); } }

		/// <summary>
		/// vec3 constructor.
		/// </summary>
		public vec3(in float vx, in float vy, in float vz) {vec.X = vx; vec.Y = vy; vec.Z = vz;}
		/// <summary>
		/// vec3 constructor.
		/// </summary>
		public vec3(in int vx, in int vy, in int vz) {vec.X = vx; vec.Y = vy; vec.Z = vz;}
		/// <summary>
		/// vec3 constructor.
		/// </summary>
		public vec3(in vec3 v) {vec = v.vec;}
		/// <exclude/>
		public vec3(in System.Numerics.Vector3 v) {vec = v;}

		// operator overriding...
		/// <exclude/>
		public static explicit operator vec3(in float v) { return new vec3(v, v, v); }
		/// <exclude/>
		public static explicit operator vec3(in vec2 v) { return new vec3(v.x, v.y, 0.0f); }
		/// <exclude/>
		public static explicit operator vec3(in vec4 v) { return new vec3(v.x, v.y, v.z); }
		/// <exclude/>
		public static explicit operator vec3(in dvec3 v) { return new vec3((float)v.x, (float)v.y, (float)v.z); }

		/// <exclude/>
		public static implicit operator vec3(in System.Numerics.Vector3 v) { return new vec3(v); }

		/// <exclude/>
		public static vec3 operator *(in vec3 v0, in vec3 v1) {return (vec3)(v0.vec * v1.vec);}
		/// <exclude/>
		public static vec3 operator *(in vec3 v0, in float v1) {return (vec3)(v0.vec * v1);}
		/// <exclude/>
		public static vec3 operator /(in vec3 v0, in vec3 v1) {return (vec3)(v0.vec / v1.vec);}
		/// <exclude/>
		public static vec3 operator -(in vec3 v0, in vec3 v1) {return (vec3)(v0.vec - v1.vec);}
		/// <exclude/>
		public static vec3 operator +(in vec3 v0, in vec3 v1) {return (vec3)(v0.vec + v1.vec);}

		/// <exclude/>
		public static vec3 operator -(in vec3 v) {return MathLib.Negative(v);}

		/// <exclude/>
		public static bool operator ==(in vec3 v0, in vec3 v1) { return MathLib.Equals(v0, v1); }
		/// <exclude/>
		public static bool operator !=(in vec3 v0, in vec3 v1) { return !MathLib.Equals(v0, v1); }
		/// <exclude/>
		public static bool operator >(in vec3 v0, in vec3 v1) { return MathLib.More(v0, v1); }
		/// <exclude/>
		public static bool operator <(in vec3 v0, in vec3 v1) { return MathLib.Less(v0, v1); }
		/// <exclude/>
		public static bool operator >=(in vec3 v0, in vec3 v1) { return MathLib.MoreOrEqual(v0, v1); }
		/// <exclude/>
		public static bool operator <=(in vec3 v0, in vec3 v1) { return MathLib.LessOrEqual(v0, v1); }

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		public void Set(in float vx, in float vy, in float vz) {x = vx; y = vy; z = vz;}

		/// <summary>
		/// The method multiplies vector components by a multiplying vector scalar.
		/// </summary>
		/// <param name="v">Multiplying scalar.</param>
		public void Mul(in float v) {vec *= v;}

		/// <summary>
		/// The method normalizes the vector. The length of the normalized vector will become 1.
		/// </summary>
		public void Normalize() {vec = System.Numerics.Vector3.Normalize(vec);}

		/// <exclude/>
		public bool Equals(vec3 other) {return MathLib.Equals(this, other);}
		/// <exclude/>
		public override bool Equals(object obj) { return obj is vec3 ? MathLib.Equals(this, (vec3)obj) : false;}
		/// <exclude/>
		public override int GetHashCode() { return vec.GetHashCode(); }

		/// <exclude/>
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		/// <exclude/>
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		/// <exclude/>
		public string ToString(string format, IFormatProvider formatProvider) {
			var sb = new StringBuilder();
			var separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			sb.Append(x.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(y.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(z.ToString(format, formatProvider));
			return sb.ToString();
		}
	}
}
