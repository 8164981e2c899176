/*
 * Holds a three-component double-precision vector as three consecutive doubles. It offers
 * componentwise arithmetic, conversions from dvec2, dvec4, vec3 and a scalar, and read-only
 * indexing. Length, normalization, negation, ordering, equality and hashing are delegated to
 * MathLib, so their exact rules live there. Equals and the == and != operators all pass
 * MathLib.EPSILON to MathLib.Equals. Text output joins the components with the culture's number
 * group separator and a space.
 */
using System;
using System.Globalization;
using System.Text;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Explicit offsets 0, 8 and 16 pack x, y and z back to back in 24 bytes, so the struct can be
	/// read as three contiguous doubles.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct dvec3 : IFormattable, IEquatable<dvec3>
	{
		[FieldOffset(0)]
		public double x;
		[FieldOffset(8)]
		public double y;
		[FieldOffset(16)]
		public double z;

		public static readonly dvec3 ZERO = new dvec3(0.0);
		public static readonly dvec3 ONE = new dvec3(1.0);

		public double Length { get { return MathLib.Length(this); } }
		public double Length2 { get { return MathLib.Length2(this); } }
		public double ILength { get { return MathLib.ILength(this); } }
		/// <summary>
		/// Works on a copy of this struct, so the vector it is read from is left unchanged; only
		/// Normalize changes a vector in place.
		/// </summary>
		public dvec3 Normalized { get { dvec3 v = this; v.Normalize(); return v; } }

		#region Constructors

		public dvec3(in double vx, in double vy, in double vz) { x = vx; y = vy; z = vz; }
		public dvec3(in double v) { x = v; y = v; z = v; }
		/// <summary>
		/// Each int widens to double exactly, so dvec3(1, 2, 3) holds 1.0, 2.0 and 3.0.
		/// </summary>
		public dvec3(in int vx, in int vy, in int vz) { x = vx; y = vy; z = vz; }

		#endregion

		#region Operators

		/* casting vector operators
		*/
		public static explicit operator dvec3(in dvec2 v) { return new dvec3(v.x, v.y, 0.0); }
		/// <summary>
		/// Drops w; the dvec2 cast above instead fills the missing z with 0.0.
		/// </summary>
		public static explicit operator dvec3(in dvec4 v) { return new dvec3(v.x, v.y, v.z); }

		public static implicit operator dvec3(in vec3 v) { return new dvec3(v.x, v.y, v.z); }
		public static implicit operator dvec3(in double v) { return new dvec3(v); }

		public static dvec3 operator +(in dvec3 v0, in dvec3 v1) { dvec3 v; v.x = v0.x + v1.x; v.y = v0.y + v1.y; v.z = v0.z + v1.z; return v; }
		public static dvec3 operator -(in dvec3 v0, in dvec3 v1) { dvec3 v; v.x = v0.x - v1.x; v.y = v0.y - v1.y; v.z = v0.z - v1.z; return v; }
		public static dvec3 operator *(in dvec3 v0, in dvec3 v1) { dvec3 v; v.x = v0.x * v1.x; v.y = v0.y * v1.y; v.z = v0.z * v1.z; return v; }
		public static dvec3 operator *(in dvec3 v0, in double v1) { dvec3 v; v.x = v0.x * v1; v.y = v0.y * v1; v.z = v0.z * v1; return v; }
		/// <summary>
		/// Divides component by component with IEEE double rules, so a zero divisor gives infinity
		/// or NaN rather than throwing: (1, 2, 3) / (2, 0, 3) yields (0.5, +infinity, 1).
		/// </summary>
		public static dvec3 operator /(in dvec3 v0, in dvec3 v1) { dvec3 v; v.x = v0.x / v1.x; v.y = v0.y / v1.y; v.z = v0.z / v1.z; return v; }
		public static dvec3 operator -(in dvec3 v) { return MathLib.Negative(v); }

		public static bool operator ==(in dvec3 v0, in dvec3 v1) { return MathLib.Equals(v0, v1, MathLib.EPSILON); }
		public static bool operator !=(in dvec3 v0, in dvec3 v1) { return !MathLib.Equals(v0, v1, MathLib.EPSILON); }
		public static bool operator >(in dvec3 v0, in dvec3 v1) { return MathLib.More(v0, v1); }
		public static bool operator <(in dvec3 v0, in dvec3 v1) { return MathLib.Less(v0, v1); }
		public static bool operator >=(in dvec3 v0, in dvec3 v1) { return MathLib.MoreOrEqual(v0, v1); }
		public static bool operator <=(in dvec3 v0, in dvec3 v1) { return MathLib.LessOrEqual(v0, v1); }

		#endregion

		#region Indexer

		public double this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					// Only 0, 1 and 2 are valid. There is no setter, so components are written
					// through the fields or Set.
					default: throw new IndexOutOfRangeException("invalid dvec3 index");
				}
			}
		}

		#endregion

		#region Instance Methods

		public void Set(in double vx, in double vy, in double vz) { x = vx; y = vy; z = vz; }

		public void Mul(in double v) { x *= v; y *= v; z *= v; }

		/// <summary>
		/// Scales every component in place by ILength, the value MathLib.ILength returns for this
		/// vector.
		/// </summary>
		public void Normalize() { double len = ILength; Mul(len); }

		public bool Equals(dvec3 other) { return MathLib.Equals(this, other, MathLib.EPSILON); }

		public override bool Equals(object obj) { return (obj is dvec3) ? MathLib.Equals(this, (dvec3)obj, MathLib.EPSILON) : false; }
		public override int GetHashCode() { return MathLib.GetHashCode(x, y, z); }
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		public string ToString(string format, IFormatProvider formatProvider)
		{
			StringBuilder sb = new StringBuilder();
			// Under the invariant culture the group separator is a comma, so dvec3(1.5, 2,
			// 3).ToString() gives "1.5, 2, 3".
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			sb.Append(x.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(y.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(z.ToString(format, formatProvider));
			return sb.ToString();
		}

		#endregion
	}
}

#pragma warning restore 1591
