/*
 * Holds three ints in a fixed 12-byte layout. Its comparison operators and equality all defer to
 * MathLib. Formatting joins the components with the culture's group separator and a space.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;

namespace Dravorix
{
	/// <summary>
	/// Size = 12 fixes the struct at three 4-byte ints at offsets 0, 4 and 8, with no padding.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 12)]
	public struct ivec3 : IFormattable, IEquatable<ivec3>
	{
		[FieldOffset(0)]
		public int x;
		
		[FieldOffset(4)]
		public int y;
		
		[FieldOffset(8)]
		public int z;
		
		// constructors
		public ivec3(in int vx, in int vy, in int vz) { x = vx; y = vy; z = vz; }
		
		// comparison
		public static bool operator ==(in ivec3 v0, in ivec3 v1) { return MathLib.Equals(v0, v1); }
		/// <summary>
		/// Unlike the double vectors, equality here passes no epsilon to MathLib.Equals.
		/// </summary>
		public static bool operator !=(in ivec3 v0, in ivec3 v1) { return !MathLib.Equals(v0, v1); }
		public static bool operator >(in ivec3 v0, in ivec3 v1) { return MathLib.More(v0, v1); }
		public static bool operator <(in ivec3 v0, in ivec3 v1) { return MathLib.Less(v0, v1); }
		public static bool operator >=(in ivec3 v0, in ivec3 v1) { return MathLib.MoreOrEqual(v0, v1); }
		public static bool operator <=(in ivec3 v0, in ivec3 v1) { return MathLib.LessOrEqual(v0, v1); }
		
		/// <summary>
		/// Makes the same MathLib.Equals call as ==, so Equals and the operators agree.
		/// </summary>
		public bool Equals(ivec3 other) => MathLib.Equals(this, other);
		public override bool Equals(object obj) { return (obj is ivec3) ? MathLib.Equals(this, (ivec3)obj) : false; }
		public override int GetHashCode() { return MathLib.GetHashCode(x, y, z); }
		
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		public string ToString(string format, IFormatProvider formatProvider) {
			StringBuilder builder = new StringBuilder();
			// Under the invariant culture ivec3(1, -2, 3) prints as "1, -2, 3".
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			builder.Append(x.ToString(format, formatProvider));
			builder.Append(separator);
			builder.Append(y.ToString(format, formatProvider));
			builder.Append(separator);
			builder.Append(z.ToString(format, formatProvider));
			return builder.ToString();
		}
	}
}
