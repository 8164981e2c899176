/*
 * Holds four ints in a fixed 16-byte layout. A value is built directly, from one int repeated or
 * from a bvec4. Comparison and equality are deferred to MathLib, and text output is joined by the
 * culture's group separator and a space.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Text;

namespace Dravorix
{
	/// <summary>
	/// Size = 16 pins x, y, z and w to offsets 0, 4, 8 and 12.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 16)]
	public struct ivec4 : IFormattable, IEquatable<ivec4>
	{
		[FieldOffset(0)]
		public int x;
		
		[FieldOffset(4)]
		public int y;
		
		[FieldOffset(8)]
		public int z;
		
		[FieldOffset(12)]
		public int w;
		
		// constructors
		public ivec4(in int vx, in int vy, in int vz, in int vw) { x = vx; y = vy; z = vz; w = vw; }
		
		// casting
		public static explicit operator ivec4(in int v) { return new ivec4(v, v, v, v); }
		/// <summary>
		/// Both casts are explicit. The int cast above repeats one value, so (ivec4)7 is (7, 7, 7,
		/// 7), while this one copies bvec4's x, y, z and w through the int constructor.
		/// </summary>
		public static explicit operator ivec4(in bvec4 v) { return new ivec4(v.x, v.y, v.z, v.w); }
		
		// comparison
		public static bool operator ==(in ivec4 v0, in ivec4 v1) { return MathLib.Equals(v0, v1); }
		public static bool operator !=(in ivec4 v0, in ivec4 v1) { return !MathLib.Equals(v0, v1); }
		public static bool operator >(in ivec4 v0, in ivec4 v1) { return MathLib.More(v0, v1); }
		public static bool operator <(in ivec4 v0, in ivec4 v1) { return MathLib.Less(v0, v1); }
		public static bool operator >=(in ivec4 v0, in ivec4 v1) { return MathLib.MoreOrEqual(v0, v1); }
		public static bool operator <=(in ivec4 v0, in ivec4 v1) { return MathLib.LessOrEqual(v0, v1); }
		
		public bool Equals(ivec4 other) => MathLib.Equals(this, other);
		/// <summary>
		/// Any boxed object that is not an ivec4 compares unequal, including null.
		/// </summary>
		public override bool Equals(object obj) { return (obj is ivec4) ? MathLib.Equals(this, (ivec4)obj) : false; }
		public override int GetHashCode() { return MathLib.GetHashCode(x, y, z, w); }
		
		public override string ToString() { return ToString("G", CultureInfo.InvariantCulture); }
		public string ToString(string format) { return ToString(format, CultureInfo.InvariantCulture); }
		public string ToString(string format, IFormatProvider formatProvider) {
			StringBuilder builder = new StringBuilder();
			// Under the invariant culture (ivec4)7 prints as "7, 7, 7, 7".
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator + " ";
			builder.Append(x.ToString(format, formatProvider));
			builder.Append(separator);
			builder.Append(y.ToString(format, formatProvider));
			builder.Append(separator);
			builder.Append(z.ToString(format, formatProvider));
			builder.Append(separator);
			builder.Append(w.ToString(format, formatProvider));
			return builder.ToString();
		}
	}
}
