#pragma warning disable 1591, 1573, 0108, 0109, 1570, 1658
using System;

namespace Dravorix
{
/// <summary>
/// A 4x4 matrix of floats. Field mRC means row R, column C; the fields are stored column by
/// column, as mat3 and dmat4 order them.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size=64)]
public struct mat4 {

	[System.Runtime.InteropServices.FieldOffset(0 )]
	public float m00;

	[System.Runtime.InteropServices.FieldOffset(4 )]
	public float m10;

	[System.Runtime.InteropServices.FieldOffset(8 )]
	public float m20;

	[System.Runtime.InteropServices.FieldOffset(12)]
	public float m30;

	[System.Runtime.InteropServices.FieldOffset(16)]
	public float m01;

	[System.Runtime.InteropServices.FieldOffset(20)]
	public float m11;

	[System.Runtime.InteropServices.FieldOffset(24)]
	public float m21;

	[System.Runtime.InteropServices.FieldOffset(28)]
	public float m31;

	[System.Runtime.InteropServices.FieldOffset(32)]
	public float m02;

	[System.Runtime.InteropServices.FieldOffset(36)]
	public float m12;

	[System.Runtime.InteropServices.FieldOffset(40)]
	public float m22;

	[System.Runtime.InteropServices.FieldOffset(44)]
	public float m32;

	[System.Runtime.InteropServices.FieldOffset(48)]
	public float m03;

	[System.Runtime.InteropServices.FieldOffset(52)]
	public float m13;

	[System.Runtime.InteropServices.FieldOffset(56)]
	public float m23;

	[System.Runtime.InteropServices.FieldOffset(60)]
	public float m33;

	// constructors
	public mat4(in mat3 m)
	{
		// The 3x3 block goes in the upper left; no translation, bottom row 0, 0, 0, 1.
		m00 = m.m00; m10 = m.m10; m20 = m.m20; m30 = 0.0f;
		m01 = m.m01; m11 = m.m11; m21 = m.m21; m31 = 0.0f;
		m02 = m.m02; m12 = m.m12; m22 = m.m22; m32 = 0.0f;
		m03 = 0.0f;  m13 = 0.0f;  m23 = 0.0f;  m33 = 1.0f;
	}

	public mat4(in quat q)
	{
		this = new mat4(new mat3(q));
	}

	public mat4(in dmat4 m)
	{
		// dmat4 keeps only three rows; the bottom row is 0, 0, 0, 1.
		m00 = (float)m.m00; m10 = (float)m.m10; m20 = (float)m.m20; m30 = 0.0f;
		m01 = (float)m.m01; m11 = (float)m.m11; m21 = (float)m.m21; m31 = 0.0f;
		m02 = (float)m.m02; m12 = (float)m.m12; m22 = (float)m.m22; m32 = 0.0f;
		m03 = (float)m.m03; m13 = (float)m.m13; m23 = (float)m.m23; m33 = 1.0f;
	}

	// explicit operators
	public static explicit operator mat4(in mat3 v) { return new mat4(v); }
	public static explicit operator mat4(in dmat4 v) { return new mat4(v); }
	public static explicit operator mat4(in quat v) { return new mat4(v); }

	// operators
	public static bool operator == (in mat4 v0,in mat4 v1) { return MathLib.Equals(in v0, in v1); }
	public static bool operator != (in mat4 v0,in mat4 v1) { return !MathLib.Equals(in v0, in v1); }

	public bool Equals(mat4 other) { return MathLib.Equals(this, other); }
	public override bool Equals(object obj) { if(!(obj is mat4)) return false; return MathLib.Equals(this, (mat4)obj); }

	public override int GetHashCode() { return MathLib.GetHashCode(new float[] { m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33 }); }

	/// <summary>
	/// The trace of the matrix, the sum of its diagonal elements.
	/// </summary>
	public float Trace { get => m00 + m11 + m22 + m33; }

	/// <summary>
	/// The value of the determinant of the matrix.
	/// </summary>
	public float Determinant {
		// Laplace expansion by the 2x2 minors of the top two rows and their complements in the
		// bottom two rows.
		get {
			float s0 = m00 * m11 - m10 * m01;
			float s1 = m00 * m12 - m10 * m02;
			float s2 = m00 * m13 - m10 * m03;
			float s3 = m01 * m12 - m11 * m02;
			float s4 = m01 * m13 - m11 * m03;
			float s5 = m02 * m13 - m12 * m03;
			float c5 = m22 * m33 - m32 * m23;
			float c4 = m21 * m33 - m31 * m23;
			float c3 = m21 * m32 - m31 * m22;
			float c2 = m20 * m33 - m30 * m23;
			float c1 = m20 * m32 - m30 * m22;
			float c0 = m20 * m31 - m30 * m21;
			return s0 * c5 - s1 * c4 + s2 * c3 + s3 * c2 - s4 * c1 + s5 * c0;
		}
	}

	public override string ToString()
	{
		var ci = System.Globalization.CultureInfo.InvariantCulture;
		MatStringBuild s = new MatStringBuild();
		s.Append(m00.ToString(ci));	s.Append(m01.ToString(ci));	s.Append(m02.ToString(ci));	s.Append(m03.ToString(ci));	s.NewLine();
		s.Append(m10.ToString(ci));	s.Append(m11.ToString(ci));	s.Append(m12.ToString(ci));	s.Append(m13.ToString(ci));	s.NewLine();
		s.Append(m20.ToString(ci));	s.Append(m21.ToString(ci));	s.Append(m22.ToString(ci));	s.Append(m23.ToString(ci));	s.NewLine();
		s.Append(m30.ToString(ci));	s.Append(m31.ToString(ci));	s.Append(m32.ToString(ci));	s.Append(m33.ToString(ci));
		return s.ToString();
	}
}

}
