using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Dravorix
{
	////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	// vec4 struct
	////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// A four-dimensional vector used to store float values. This struct also provides vector-related functions.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 16)]
	public struct vec4 : IFormattable, IEquatable<vec4>
	{
		/// <summary>
		/// The underlying vector storage, the only field: four floats at offsets 0, 4, 8 and 12.
		/// </summary>
		[FieldOffset(0)]
		public System.Numerics.Vector4 vec;

		// fields...
		/// <exclude/>
		public static readonly vec4 ZERO = new vec4(0.0f, 0.0f, 0.0f, 0.0f);

		// coordinates...
		public float x { readonly get => vec.X; set => vec.X = value; }
		public float y { readonly get => vec.Y; set => vec.Y = value; }
		public float z { readonly get => vec.Z; set => vec.Z = value; }
		public float w { readonly get => vec.W; set => vec.W = value; }

		// properties...
		/// <exclude/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public vec3 xyz { readonly get { return new vec3(x,y,z); } set { this.x = value.x; this.y = value.y; this.z = value.z; } }

		/// <summary>
		/// vec4 constructor.
		/// </summary>
		public vec4(in float vx, in float vy, in float vz, in float vw) {vec.X = vx; vec.Y = vy; vec.Z = vz; vec.W = vw;}
		/// <summary>
		/// vec4 constructor.
		/// </summary>
		public vec4(in int vx, in int vy, in int vz, in int vw) {vec.X = vx; vec.Y = vy; vec.Z = vz; vec.W = vw;}
		/// <summary>
		/// vec4 constructor.
		/// </summary>
		/// <param name="v">The source vector for x, y and z.</param>
		/// <param name="vw">The w-coordinate.</param>
		public vec4(in vec3 v, in float vw) {vec.X = v.x; vec.Y = v.y; vec.Z = v.z; vec.W = vw;}
		/// <exclude/>
		public vec4(in System.Numerics.Vector4 v) {vec = v;}

		// operator overriding...
		/// <exclude/>
		public static explicit operator vec4(in float v) { return new vec4(v, v, v, v); }
		/// <exclude/>
		public static explicit operator vec4(in dvec4 v) { return new vec4((float)v.x, (float)v.y, (float)v.z, (float)v.w); }

		/// <exclude/>
		public static implicit operator vec4(in System.Numerics.Vector4 v) { return new vec4(v); }

		/// <exclude/>
		public static bool operator ==(in vec4 v0, in vec4 v1) { return MathLib.Equals(v0, v1); }
		/// <exclude/>
		public static bool operator !=(in vec4 v0, in vec4 v1) { return !MathLib.Equals(v0, v1); }
		/// <exclude/>
		public static bool operator >(in vec4 v0, in vec4 v1) { return MathLib.More(v0, v1); }
		/// <exclude/>
		public static bool operator <(in vec4 v0, in vec4 v1) { return MathLib.Less(v0, v1); }
		/// <exclude/>
		public static bool operator >=(in vec4 v0, in vec4 v1) { return MathLib.MoreOrEqual(v0, v1); }
		/// <exclude/>
		public static bool operator <=(in vec4 v0, in vec4 v1) { return MathLib.LessOrEqual(v0, v1); }

		/// <summary>
		/// The method sets vector coordinates.
		/// </summary>
		public void Set(in float vx, in float vy, in float vz, in float vw) {x = vx; y = vy; z = vz; w = vw;}

		/// <summary>
		/// The method multiplies vector components by a multiplying vector scalar.
		/// </summary>
		/// <param name="v">Multiplying scalar.</param>
		public void Mul(in float v) {vec *= v;}


		/// <exclude/>
		public bool Equals(vec4 other) {return MathLib.Equals(this, other);}
		/// <exclude/>
		public override bool Equals(object obj) { return obj is vec4 ? MathLib.Equals(this, (vec4)obj) : false;}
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
			sb.Append(separator);
			sb.Append(w.ToString(format, formatProvider));
			return sb.ToString();
		}
	}
}
