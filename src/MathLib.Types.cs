using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Mathematic library.
	/// </summary>
	public static partial class MathLib
	{
		#region Structures

		// used for conversions between int and float
		[StructLayout(LayoutKind.Explicit)]
		private struct FloatToInt
		{
			/// <summary>
			/// Both fields sit at offset 0, so writing one and reading the other reinterprets the
			/// same four bytes with no numeric conversion.
			/// </summary>
			[FieldOffset(0)]
			public float f;

			[FieldOffset(0)]
			public int i;

			public FloatToInt(in float v)
			{
				// A struct constructor must assign every field. The overlapping field is zeroed
				// first so that f, written last, keeps its bits.
				i = 0;
				f = v;
			}

			public FloatToInt(in int v)
			{
				f = 0.0f;
				i = v;
			}
		}

		// used for conversions between long and double
		[StructLayout(LayoutKind.Explicit)]
		private struct DoubleToLong
		{
			[FieldOffset(0)]
			public double d;

			[FieldOffset(0)]
			public long l;

			public DoubleToLong(in double v)
			{
				// Same order as above: l is cleared first, then d overwrites all eight bytes.
				l = 0;
				d = v;
			}

			public DoubleToLong(in long v)
			{
				d = 0.0;
				l = v;
			}
		}

		#endregion

		#region Geometry

		/// <summary>
		/// Direction axis.
		/// </summary>
		public enum AXIS
		{
			/// <summary>
			/// Vector is pointing to X direction.
			/// </summary>
			X,

			/// <summary>
			/// Vector is pointing to Y direction.
			/// </summary>
			Y,

			/// <summary>
			/// Vector is pointing to Z direction.
			/// </summary>
			Z,

			/// <summary>
			/// Vector is pointing to -X direction.
			/// </summary>
			NX,

			/// <summary>
			/// Vector is pointing to -Y direction.
			/// </summary>
			NY,

			/// <summary>
			/// Vector is pointing to -Z direction.
			/// </summary>
			NZ

		} // AXIS

		public delegate void TriangleRasterizeShader(in vec2 v0, in vec2 v1, in vec2 v2, int x, int y, float a, float b, in vec2 ddx, in vec2 ddy);
		#endregion

	} // MathLib
}
