/*
 * Holds a four-component double-precision vector as four consecutive doubles, built from four
 * values or from a dvec3 plus w, or converted from vec4. It supports read-only indexing and
 * scaling. Ordering and equality are delegated to MathLib, and equality passes MathLib.EPSILON.
 * The xyz property reads and writes the first three components as a dvec3. Text output joins the
 * components with the culture's group separator and a space.
 */
using System;
using System.Globalization;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Offsets 0, 8, 16 and 24 give a 32-byte block of four doubles in x, y, z, w order.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct dvec4 : IFormattable, IEquatable<dvec4>
	{
		[FieldOffset(0)]
		public double x;
		[FieldOffset(8)]
		public double y;
		[FieldOffset(16)]
		public double z;
		[FieldOffset(24)]
		public double w;

		public static readonly dvec4 ZERO = new dvec4(0.0, 0.0, 0.0, 0.0);

		/// <summary>
		/// Scales a copy by MathLib.ILength of that copy and leaves this vector unchanged; w is
		/// scaled along with x, y and z.
		/// </summary>
		public dvec4 Normalized { get { dvec4 v = this; v.Mul(MathLib.ILength(v)); return v; } }

		/// <summary>
		/// Hidden from editor completion but still usable. The setter writes x, y and z and leaves
		/// w as it was.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public dvec3 xyz { get { return new dvec3(x, y, z); } set { x = value.x; y = value.y; z = value.z; } }

		#region Constructors

		public dvec4(in double vx, in double vy, in double vz, in double vw) { x = vx; y = vy; z = vz; w = vw; }
		public dvec4(in dvec3 v, in double vw) { x = v.x; y = v.y; z = v.z; w = vw; }

		#endregion

		#region Operators

		public static implicit operator dvec4(in vec4 v) { return new dvec4(v.x, v.y, v.z, v.w); }

		public static bool operator ==(in dvec4 v0, in dvec4 v1) { return MathLib.Equals(v0, v1, MathLib.EPSILON); }
		public static bool operator !=(in dvec4 v0, in dvec4 v1) { return !MathLib.Equals(v0, v1, MathLib.EPSILON); }
		public static bool operator >(in dvec4 v0, in dvec4 v1) { return MathLib.More(v0, v1); }
		public static bool operator <(in dvec4 v0, in dvec4 v1) { return MathLib.Less(v0, v1); }
		public static bool operator >=(in dvec4 v0, in dvec4 v1) { return MathLib.MoreOrEqual(v0, v1); }
		public static bool operator <=(in dvec4 v0, in dvec4 v1) { return MathLib.LessOrEqual(v0, v1); }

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
					case 3: return w;
					// Indices 0 to 3 map to x, y, z and w; any other index throws.
					default: throw new IndexOutOfRangeException("invalid dvec4 index");
				}
			}
		}

		#endregion

		#region Instance Methods

		public void Set(in double vx, in double vy, in double vz, in double vw) { x = vx; y = vy; z = vz; w = vw; }

		public void Mul(in double v) { x *= v; y *= v; z *= v; w *= v; }

		public bool Equals(dvec4 other) { return MathLib.Equals(this, other, MathLib.EPSILON); }

		public override bool Equals(object obj) { return (obj is dvec4) ? MathLib.Equals(this, (dvec4)obj, MathLib.EPSILON) : false; }
		public override int GetHashCode() { return MathLib.GetHashCode(x, y, z, w); }
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		public string ToString(string format, IFormatProvider formatProvider)
		{
			StringBuilder sb = new StringBuilder();
			// Under the invariant culture dvec4(1, 2, 3, 1) prints as "1, 2, 3, 1".
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			sb.Append(x.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(y.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(z.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(w.ToString(format, formatProvider));
			return sb.ToString();
		}

		#endregion
	}
}

#pragma warning restore 1591
