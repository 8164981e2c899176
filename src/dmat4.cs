namespace Dravorix {

/// <summary>
/// Stores only the top three rows (twelve doubles); the bottom row is treated as 0, 0, 0, 1 by
/// GetRow, Row3 and GetColumn, so the type models an affine transform. Field mRC means row R,
/// column C, and fields are declared column by column.
/// </summary>
public struct dmat4 {	// default row-major matrix
	/// <summary>
	/// Zero constructor.
	/// </summary>
	public static readonly dmat4 ZERO = new dmat4(0);

	/// <summary>
	/// One constructor.
	/// </summary>
	public static readonly dmat4 ONE = new dmat4(1);

	/// <summary>
	/// Identity constructor.
	/// </summary>
	public static readonly dmat4 IDENTITY = new dmat4(
		1, 0, 0, 0,
		0, 1, 0, 0,
		0, 0, 1, 0,
		0, 0, 0, 1);

	/// <summary>
	/// Fields are laid out column by column (m00, m10, m20, then m01 ...), which is the order the
	/// integer indexer walks: index = column * 3 + row.
	/// </summary>
	public double m00;
	public double m10;
	public double m20;
	public double m01;
	public double m11;
	public double m21;
	public double m02;
	public double m12;
	public double m22;
	public double m03;
	public double m13;
	public double m23;

	/// <summary>
	/// Initializes a dmat4 instance with the given components.
	/// </summary>
	public dmat4(in double m00_, in double m10_, in double m20_, in double m30_, in double m01_, in double m11_, in double m21_, in double m31_, in double m02_, in double m12_, in double m22_, in double m32_, in double m03_, in double m13_, in double m23_, in double m33_) {
		// The m30_, m31_, m32_ and m33_ arguments are accepted for a 16-value call shape but never
		// stored, since the bottom row is implicit.
		m00 = m00_;
		m10 = m10_;
		m20 = m20_;
		m01 = m01_;
		m11 = m11_;
		m21 = m21_;
		m02 = m02_;
		m12 = m12_;
		m22 = m22_;
		m03 = m03_;
		m13 = m13_;
		m23 = m23_;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given components.
	/// </summary>
	public dmat4(in double m00_, in double m10_, in double m20_, in double m01_, in double m11_, in double m21_, in double m02_, in double m12_, in double m22_, in double m03_, in double m13_, in double m23_) {
		m00 = m00_;
		m10 = m10_;
		m20 = m20_;
		m01 = m01_;
		m11 = m11_;
		m21 = m21_;
		m02 = m02_;
		m12 = m12_;
		m22 = m22_;
		m03 = m03_;
		m13 = m13_;
		m23 = m23_;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given single value.
	/// </summary>
	public dmat4(in double v) {
		// Fills all twelve stored values, so new dmat4(1) is not the identity: every element,
		// translation included, becomes 1.
		m00 = v;
		m01 = v;
		m02 = v;
		m03 = v;
		m10 = v;
		m11 = v;
		m12 = v;
		m13 = v;
		m20 = v;
		m21 = v;
		m22 = v;
		m23 = v;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given mat2 matrix.
	/// </summary>
	public dmat4(in mat2 m) {
		m00 = m.m00;
		m01 = m.m01;
		// The 2x2 block goes in the top-left; the z diagonal is set to 1 so the result keeps z
		// unchanged instead of collapsing it.
		m02 = 0.0;
		m03 = 0.0;
		m10 = m.m10;
		m11 = m.m11;
		m12 = 0.0;
		m13 = 0.0;
		m20 = 0.0;
		m21 = 0.0;
		m22 = 1.0;
		m23 = 0.0;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given mat3 matrix.
	/// </summary>
	public dmat4(in mat3 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = 0.0;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = 0.0;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = 0.0;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given mat4 matrix.
	/// </summary>
	public dmat4(in mat4 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = m.m03;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = m.m13;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = m.m23;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given dmat4 matrix.
	/// </summary>
	public dmat4(in dmat4 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = m.m03;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = m.m13;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = m.m23;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given columns.
	/// </summary>
	public dmat4(in dvec3 col0, in dvec3 col1, in dvec3 col2, in dvec3 col3) {
		m00 = col0.x;
		m01 = col1.x;
		m02 = col2.x;
		m03 = col3.x;
		m10 = col0.y;
		m11 = col1.y;
		m12 = col2.y;
		m13 = col3.y;
		m20 = col0.z;
		m21 = col1.z;
		m22 = col2.z;
		m23 = col3.z;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given quat quaternion.
	/// </summary>
	public dmat4(in quat q) {
		// Goes through mat3 and mat4, so the rotation is computed at the precision of the mat3
		// conversion before widening to double; translation ends up zero as for any mat3 source.
		this = (dmat4)(mat4)(mat3)q;
	}

	/// <summary>
	/// Initializes a dmat4 instance with from mat3 and dvec3.
	/// </summary>
	public dmat4(in mat3 m, in dvec3 v) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = v.x;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = v.y;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = v.z;
	}

	/// <summary>
	/// Initializes a dmat4 instance with from quat and dvec3.
	/// </summary>
	public dmat4(in quat q, in dvec3 v) {
		var m = (mat3)q;
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = v.x;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = v.y;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = v.z;
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given array of float values.
	/// </summary>
	public dmat4(in float[] m, in bool transpose = false) {
		// transpose = true reads the array row by row (m[0..3] is row 0), using elements 0 to 11.
		// The default reads column by column (m[0..2] is column 0, m[12..14] the translation),
		// using elements 0 to 14 and skipping 3, 7, 11 and 15. Either way a shorter array throws
		// IndexOutOfRangeException and a null array throws NullReferenceException.
		if(transpose) {
			m00 = m[0];
			m01 = m[1];
			m02 = m[2];
			m03 = m[3];
			m10 = m[4];
			m11 = m[5];
			m12 = m[6];
			m13 = m[7];
			m20 = m[8];
			m21 = m[9];
			m22 = m[10];
			m23 = m[11];
		} else {
			m00 = m[0];
			m01 = m[4];
			m02 = m[8];
			m03 = m[12];
			m10 = m[1];
			m11 = m[5];
			m12 = m[9];
			m13 = m[13];
			m20 = m[2];
			m21 = m[6];
			m22 = m[10];
			m23 = m[14];
		}
	}

	/// <summary>
	/// Initializes a dmat4 instance with the given array of double values.
	/// </summary>
	public dmat4(in double[] m, in bool transpose = false) {
		if(transpose) {
			m00 = m[0];
			m01 = m[1];
			m02 = m[2];
			m03 = m[3];
			m10 = m[4];
			m11 = m[5];
			m12 = m[6];
			m13 = m[7];
			m20 = m[8];
			m21 = m[9];
			m22 = m[10];
			m23 = m[11];
		} else {
			m00 = m[0];
			m01 = m[4];
			m02 = m[8];
			m03 = m[12];
			m10 = m[1];
			m11 = m[5];
			m12 = m[9];
			m13 = m[13];
			m20 = m[2];
			m21 = m[6];
			m22 = m[10];
			m23 = m[14];
		}
	}

	/// <summary>
	/// Explicit converison from float array.
	/// </summary>
	public static explicit operator dmat4(in float[] v) {
		// Array conversions always use the column-by-column layout; call the constructor directly
		// to read row-by-row data.
		bool transpose = false;
		return new dmat4(v, transpose);
	}

	/// <summary>
	/// Explicit conversion from double array.
	/// </summary>
	public static explicit operator dmat4(in double[] v) {
		bool transpose = false;
		return new dmat4(v, transpose);
	}

	/// <summary>
	/// Explicit conversion from mat2.
	/// </summary>
	public static explicit operator dmat4(in mat2 v) {
		return new dmat4(v);
	}

	/// <summary>
	/// Explicit conversion from mat3.
	/// </summary>
	public static explicit operator dmat4(in mat3 v) {
		return new dmat4(v);
	}

	/// <summary>
	/// Explicit conversion from quat to dmat4.
	/// </summary>
	public static explicit operator dmat4(in quat v) {
		return new dmat4(v);
	}

	/// <summary>
	/// Implicit conversion from mat4 to dmat4.
	/// </summary>
	public static implicit operator dmat4(in mat4 v) {
		return new dmat4(v);
	}

	//
	// comparsion operators
	//

	// ==
	public static bool operator ==(in dmat4 v0, in dmat4 v1) {
		// Equality is approximate, with tolerance 1e-6, so it is not transitive: a == b and b == c
		// do not imply a == c.
		return MathLib.Equals(v0, v1, MathLib.EPSILON);
	}

	// !=
	public static bool operator !=(in dmat4 v0, in dmat4 v1) {
		return !MathLib.Equals(v0, v1, MathLib.EPSILON);
	}

	/// <summary>
	/// Compares this dmat4 with the given dmat4.
	/// </summary>
	public bool Equals(dmat4 other) {
		return MathLib.Equals(this, other, MathLib.EPSILON);
	}

	/// <summary>
	/// Compares this dmat4 with the given object.
	/// </summary>
	override public bool Equals(object obj) {
		if(obj is not dmat4)
			return false;

		return MathLib.Equals(this, (dmat4)obj, MathLib.EPSILON);
	}

	/// <summary>
	/// Returns the hash code value for this matrix.
	/// </summary>
	override public int GetHashCode() {
		// Built from exact component values while equality uses a tolerance, so two matrices that
		// compare equal can still hash differently; avoid using dmat4 as a dictionary or set key
		// if that matters.
		return MathLib.GetHashCode(m00, m10, m20, m01, m11, m21, m02, m12, m22, m03, m13, m23);
	}

	//
	// arithmetic operators
	//

	// -
	public static dmat4 operator -(dmat4 m) {
		// The constructor called here takes twelve values but is given sixteen, so the 0.0 entries
		// are passed to the 16-argument overload and discarded; every stored element, translation
		// included, is negated.
		return new dmat4(
			-m.m00, -m.m10, -m.m20, 0.0,
			-m.m01, -m.m11, -m.m21, 0.0,
			-m.m02, -m.m12, -m.m22, 0.0,
			-m.m03, -m.m13, -m.m23, 0.0);
	}

	// mat[i] * float
	public static dmat4 operator *(in dmat4 m, in double v) {
		return MathLib.Mul(m, v);
	}

	// mat2 * vec2
	public static dvec2 operator *(in dmat4 m, in vec2 v) {
		return MathLib.Mul(m, v);
	}

	// vec2 * mat2
	public static dvec2 operator *(in vec2 v, in dmat4 m) {
		return MathLib.Mul(v, m);
	}

	// mat3 * vec3
	public static dvec3 operator *(in dmat4 m, in vec3 v) {
		return MathLib.Mul(m, v);
	}

	// vec3 * mat3
	public static dvec3 operator *(in vec3 v, in dmat4 m) {
		return MathLib.Mul(v, m);
	}

	// mat4 * vec4
	public static dvec4 operator *(in dmat4 m, in vec4 v) {
		return MathLib.Mul(m, v);
	}

	// vec4 * mat4
	public static dvec4 operator *(in vec4 v, in dmat4 m) {
		return MathLib.Mul(v, m);
	}

	// mat2 * vec2
	public static dvec2 operator *(in dmat4 m, in dvec2 v) {
		return MathLib.Mul(m, v);
	}

	// vec2 * mat2
	public static dvec2 operator *(in dvec2 v, in dmat4 m) {
		return MathLib.Mul(v, m);
	}

	// mat3 * vec3
	public static dvec3 operator *(in dmat4 m, in dvec3 v) {
		return MathLib.Mul(m, v);
	}

	// vec3 * mat3
	public static dvec3 operator *(in dvec3 v, in dmat4 m) {
		return MathLib.Mul(v, m);
	}

	// mat4 * vec4
	public static dvec4 operator *(in dmat4 m, in dvec4 v) {
		return MathLib.Mul(m, v);
	}

	// vec4 * mat4
	public static dvec4 operator *(in dvec4 v, in dmat4 m) {
		return MathLib.Mul(v, m);
	}

	// mat4 * mat4
	public static dmat4 operator *(in dmat4 m0, in dmat4 m1) {
		return MathLib.Mul(m0, m1);
	}

	// mat4 + mat4
	public static dmat4 operator +(in dmat4 m0, in dmat4 m1) {
		return MathLib.Add(m0, m1);
	}

	// mat4 - mat4
	public static dmat4 operator -(in dmat4 m0, in dmat4 m1) {
		return MathLib.Sub(m0, m1);
	}

	//////////
	// utility methods
	//////////

	/// <summary>
	/// Indexer to access components the matrix (column major order).
	/// </summary>
	public double this[int index] {
		// Index order is column by column: 0..2 is column 0, 9..11 is column 3 (the translation).
		// Only 0..11 are valid; the implicit bottom row cannot be reached through it.
		readonly get {
			switch(index) {
				case 0: return m00;
				case 1: return m10;
				case 2: return m20;
				case 3: return m01;
				case 4: return m11;
				case 5: return m21;
				case 6: return m02;
				case 7: return m12;
				case 8: return m22;
				case 9: return m03;
				case 10: return m13;
				case 11: return m23;
				default: throw new System.IndexOutOfRangeException("invalid dmat4 index");
			}
		}
		set {
			switch(index) {
				case 0: m00 = value; break;
				case 1: m10 = value; break;
				case 2: m20 = value; break;
				case 3: m01 = value; break;
				case 4: m11 = value; break;
				case 5: m21 = value; break;
				case 6: m02 = value; break;
				case 7: m12 = value; break;
				case 8: m22 = value; break;
				case 9: m03 = value; break;
				case 10: m13 = value; break;
				case 11: m23 = value; break;
				default: throw new System.IndexOutOfRangeException("invalid dmat4 index");
			}
		}
	}

	/// <summary>
	/// Sets up the components of dmat4.
	/// </summary>
	/// <param name="m00_">Table component.</param>
	/// <param name="m10_">Table component.</param>
	/// <param name="m20_">Table component.</param>
	/// <param name="m30_">Table component.</param>
	/// <param name="m01_">Table component.</param>
	/// <param name="m11_">Table component.</param>
	/// <param name="m21_">Table component.</param>
	/// <param name="m31_">Table component.</param>
	/// <param name="m02_">Table component.</param>
	/// <param name="m12_">Table component.</param>
	/// <param name="m22_">Table component.</param>
	/// <param name="m32_">Table component.</param>
	/// <param name="m03_">Table component.</param>
	/// <param name="m13_">Table component.</param>
	/// <param name="m23_">Table component.</param>
	/// <param name="m33_">Table component.</param>
	public void Set(in double m00_, in double m10_, in double m20_, in double m30_, in double m01_, in double m11_, in double m21_, in double m31_, in double m02_, in double m12_, in double m22_, in double m32_, in double m03_, in double m13_, in double m23_, in double m33_) {
		// As with the 16-argument constructor, m30_ through m33_ are ignored.
		m00 = m00_;
		m10 = m10_;
		m20 = m20_;
		m01 = m01_;
		m11 = m11_;
		m21 = m21_;
		m02 = m02_;
		m12 = m12_;
		m22 = m22_;
		m03 = m03_;
		m13 = m13_;
		m23 = m23_;
	}

	/// <summary>
	/// Sets up the components of dmat4.
	/// </summary>
	/// <param name="m00_">Table component.</param>
	/// <param name="m10_">Table component.</param>
	/// <param name="m20_">Table component.</param>
	/// <param name="m01_">Table component.</param>
	/// <param name="m11_">Table component.</param>
	/// <param name="m21_">Table component.</param>
	/// <param name="m02_">Table component.</param>
	/// <param name="m12_">Table component.</param>
	/// <param name="m22_">Table component.</param>
	/// <param name="m03_">Table component.</param>
	/// <param name="m13_">Table component.</param>
	/// <param name="m23_">Table component.</param>
	public void Set(in double m00_, in double m10_, in double m20_, in double m01_, in double m11_, in double m21_, in double m02_, in double m12_, in double m22_, in double m03_, in double m13_, in double m23_) {
		m00 = m00_;
		m10 = m10_;
		m20 = m20_;
		m01 = m01_;
		m11 = m11_;
		m21 = m21_;
		m02 = m02_;
		m12 = m12_;
		m22 = m22_;
		m03 = m03_;
		m13 = m13_;
		m23 = m23_;
	}

	/// <summary>
	/// Sets up the components of dmat4 with single value.
	/// </summary>
	public void Set(in double v) {
		m00 = v;
		m01 = v;
		m02 = v;
		m03 = v;
		m10 = v;
		m11 = v;
		m12 = v;
		m13 = v;
		m20 = v;
		m21 = v;
		m22 = v;
		m23 = v;
	}

	/// <summary>
	/// Sets up the components of dmat4 with mat2.
	/// </summary>
	public void Set(in mat2 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = 0.0;
		m03 = 0.0;
		m10 = m.m10;
		m11 = m.m11;
		m12 = 0.0;
		m13 = 0.0;
		m20 = 0.0;
		m21 = 0.0;
		m22 = 1.0;
		m23 = 0.0;
	}

	/// <summary>
	/// Sets up the components of dmat4 with mat3.
	/// </summary>
	public void Set(in mat3 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = 0.0;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = 0.0;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = 0.0;
	}

	/// <summary>
	/// Sets up the components of dmat4 with mat4.
	/// </summary>
	public void Set(in mat4 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = m.m03;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = m.m13;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = m.m23;
	}

	/// <summary>
	/// Sets up the components of dmat4 with dmat4.
	/// </summary>
	public void Set(in dmat4 m) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = m.m03;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = m.m13;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = m.m23;
	}

	/// <summary>
	/// Sets up the components of dmat4 with the given columns.
	/// </summary>
	public void Set(in dvec3 col0, in dvec3 col1, in dvec3 col2, in dvec3 col3) {
		m00 = col0.x;
		m01 = col1.x;
		m02 = col2.x;
		m03 = col3.x;
		m10 = col0.y;
		m11 = col1.y;
		m12 = col2.y;
		m13 = col3.y;
		m20 = col0.z;
		m21 = col1.z;
		m22 = col2.z;
		m23 = col3.z;
	}

	/// <summary>
	/// Sets up the components of dmat4 with quat.
	/// </summary>
	public void Set(in quat q) {
		this = (dmat4)(mat4)(mat3)q;
	}

	/// <summary>
	/// Sets up the components of dmat4 with mat3 and dvec3.
	/// </summary>
	public void Set(in mat3 m, in dvec3 v) {
		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = v.x;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = v.y;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = v.z;
	}

	/// <summary>
	/// Sets up the components of dmat4 with quat and dvec3.
	/// </summary>
	public void Set(in quat q, in dvec3 v) {
		var m = (mat3)q;

		m00 = m.m00;
		m01 = m.m01;
		m02 = m.m02;
		m03 = v.x;
		m10 = m.m10;
		m11 = m.m11;
		m12 = m.m12;
		m13 = v.y;
		m20 = m.m20;
		m21 = m.m21;
		m22 = m.m22;
		m23 = v.z;
	}

	/// <summary>
	/// Sets up the components of mat[] with the given array of float values.
	/// </summary>
	public void Set(in float[] m, in bool transpose = false) {
		if(transpose) {
			m00 = m[0];
			m01 = m[1];
			m02 = m[2];
			m03 = m[3];
			m10 = m[4];
			m11 = m[5];
			m12 = m[6];
			m13 = m[7];
			m20 = m[8];
			m21 = m[9];
			m22 = m[10];
			m23 = m[11];
		} else {
			m00 = m[0];
			m01 = m[4];
			m02 = m[8];
			m03 = m[12];
			m10 = m[1];
			m11 = m[5];
			m12 = m[9];
			m13 = m[13];
			m20 = m[2];
			m21 = m[6];
			m22 = m[10];
			m23 = m[14];
		}
	}

	/// <summary>
	/// Sets up the components of dmat4 with the given array of double values.
	/// </summary>
	public void Set(in double[] m, in bool transpose = false) {
		if(transpose) {
			m00 = m[0];
			m01 = m[1];
			m02 = m[2];
			m03 = m[3];
			m10 = m[4];
			m11 = m[5];
			m12 = m[6];
			m13 = m[7];
			m20 = m[8];
			m21 = m[9];
			m22 = m[10];
			m23 = m[11];
		} else {
			m00 = m[0];
			m01 = m[4];
			m02 = m[8];
			m03 = m[12];
			m10 = m[1];
			m11 = m[5];
			m12 = m[9];
			m13 = m[13];
			m20 = m[2];
			m21 = m[6];
			m22 = m[10];
			m23 = m[14];
		}
	}

	/// <summary>
	/// Sets up the element of dmat4 with an integer index.
	/// </summary>
	public void Set(in int row, in int column, in double v) {
		// Maps (row, column) onto the indexer as column * 3 + row, e.g. row 1, column 3 gives
		// index 10, which is m13. Only rows 0..2 address a single element; row 3 lands in the next
		// column or throws.
		this[column * 3 + row] = v;
	}

	/// <summary>
	/// Returns the element of the dmat4 at an integer index.
	/// </summary>
	public double Get(in int row, in int column) {
		return this[column * 3 + row];
	}

	/// <summary>
	/// Sets elements of the dmat4 to zero.
	/// </summary>
	public void Clear() {
		m00 = 0;
		m01 = 0;
		m02 = 0;
		m03 = 0;
		m10 = 0;
		m11 = 0;
		m12 = 0;
		m13 = 0;
		m20 = 0;
		m21 = 0;
		m22 = 0;
		m23 = 0;
	}

	/// <summary>
	/// Sets the elements of this matrix to zero.
	/// </summary>
	public void SetZero() {
		Clear();
	}

	/// <summary>
	/// Sets elements of dmat4 to those of a "global" coordinates.
	/// </summary>
	public void SetIdentity() {
		m00 = 1;
		m01 = 0;
		m02 = 0;
		m03 = 0;
		m10 = 0;
		m11 = 1;
		m12 = 0;
		m13 = 0;
		m20 = 0;
		m21 = 0;
		m22 = 1;
		m23 = 0;
	}

	/// <summary>
	/// Sets the rotation component of this matrix from a given dvec3 axis and an angle.
	/// </summary>
	public void SetRotate(in dvec3 axis, in double angle) {
		double sin;
		double cos;
		// The angle is taken in degrees; MathLib.DEG2RAD (pi / 180) is a float constant, so
		// the conversion factor carries only single precision.
		MathLib.SinCos(angle * MathLib.DEG2RAD, out sin, out cos);
		// The axis is normalized first so callers may pass any length; the formulas below are the
		// axis-angle rotation and need a unit axis.
		var v = axis.Normalized;
		double xx = v.x * v.x;
		double yy = v.y * v.y;
		double zz = v.z * v.z;
		double xy = v.x * v.y;
		double yz = v.y * v.z;
		double zx = v.z * v.x;
		double xs = v.x * sin;
		double ys = v.y * sin;
		double zs = v.z * sin;

		// Each diagonal element is (1 - cos) * axis^2 + cos, e.g. for axis (0, 0, 1) and 90
		// degrees m22 = 1 and m00 = m11 = 0.
		m00 = (1.0 - cos) * xx + cos;
		m01 = (1.0 - cos) * xy - zs;
		m02 = (1.0 - cos) * zx + ys;
		// Translation is cleared, so this replaces the whole transform rather than only its
		// rotation part.
		m03 = 0.0;

		m10 = (1.0 - cos) * xy + zs;
		m11 = (1.0 - cos) * yy + cos;
		m12 = (1.0 - cos) * yz - xs;
		m13 = 0.0;

		m20 = (1.0 - cos) * zx - ys;
		m21 = (1.0 - cos) * yz + xs;
		m22 = (1.0 - cos) * zz + cos;
		m23 = 0.0;
	}

	/// <summary>
	/// Returns the rotation component of this matrix.
	/// </summary>
	readonly public quat GetRotate() {
		var m = (mat3)this;
		// Orthonormalizing first strips scale and shear so the quaternion conversion receives a
		// pure rotation.
		return (quat)MathLib.Orthonormalize(m);
	}

	/// <summary>
	/// Sets matrix to this result of rotation about the global x-axis from current rotation by angle.
	/// </summary>
	public void SetRotateX(in double angle) {
		double sin, cos;
		MathLib.SinCos(angle * MathLib.DEG2RAD, out sin, out cos); // compute sine and cosine of angle

		// Like SetRotate, this overwrites the whole matrix, translation included; it does not
		// compose with the current rotation.
		m00 = 1;
		m01 = 0;
		m02 = 0;
		m03 = 0;
		m10 = 0;
		m11 = cos;
		m12 = -sin;
		m13 = 0;
		m20 = 0;
		m21 = sin;
		m22 = cos;
		m23 = 0;
	}

	/// <summary>
	/// Sets matrix to this result of rotation about the global y-axis from current rotation by angle.
	/// </summary>
	public void SetRotateY(in double angle) {
		double sin, cos;
		MathLib.SinCos(angle * MathLib.DEG2RAD, out sin, out cos);

		m00 = cos;
		m01 = 0;
		m02 = sin;
		m03 = 0;
		m10 = 0;
		m11 = 1;
		m12 = 0;
		m13 = 0;
		m20 = -sin;
		m21 = 0;
		m22 = cos;
		m23 = 0;
	}

	/// <summary>
	/// Sets matrix to this result of rotation about z-axis from current rotation by angle.
	/// </summary>
	public void SetRotateZ(in double angle) {
		double sin, cos;
		MathLib.SinCos(angle * MathLib.DEG2RAD, out sin, out cos);

		m00 = cos;
		m01 = -sin;
		m02 = 0;
		m03 = 0;
		m10 = sin;
		m11 = cos;
		m12 = 0;
		m13 = 0;
		m20 = 0;
		m21 = 0;
		m22 = 1;
		m23 = 0;
	}

	/// <summary>
	/// Sets row of this matrix.
	/// </summary>
	public void SetRow(in int row, in dvec4 v) {
		switch(row) {
			// Row 3 is implicit and cannot be written, so only rows 0..2 are accepted; v.w goes
			// into the translation column.
			case 0: m00 = v[0]; m01 = v[1]; m02 = v[2]; m03 = v[3]; break;
			case 1: m10 = v[0]; m11 = v[1]; m12 = v[2]; m13 = v[3]; break;
			case 2: m20 = v[0]; m21 = v[1]; m22 = v[2]; m23 = v[3]; break;
			default: throw new System.IndexOutOfRangeException("setRow invalid dmat4 index");
		}
	}

	/// <summary>
	/// Sets row of this matrix.
	/// </summary>
	public void SetRow3(in int row, in dvec3 v) {
		switch(row) {
			case 0: m00 = v[0]; m01 = v[1]; m02 = v[2]; break;
			case 1: m10 = v[0]; m11 = v[1]; m12 = v[2]; break;
			case 2: m20 = v[0]; m21 = v[1]; m22 = v[2]; break;
			default: throw new System.IndexOutOfRangeException("setRow3 invalid dmat4 index");
		}
	}

	/// <summary>
	/// Returns this component of the matrix by row.
	/// </summary>
	readonly public dvec4 GetRow(in int row) {
		switch(row) {
			case 0: return new dvec4(m00, m01, m02, m03);
			case 1: return new dvec4(m10, m11, m12, m13);
			case 2: return new dvec4(m20, m21, m22, m23);
			// Row 3 is never stored; it is always reported as 0, 0, 0, 1.
			case 3: return new dvec4(0.0, 0.0, 0.0, 1.0);
			default: throw new System.IndexOutOfRangeException("getRow invalid dmat4 index");
		}
	}

	/// <summary>
	/// Returns this component of the matrix by row (without the translation component).
	/// </summary>
	readonly public dvec3 GetRow3(in int row) {
		switch(row) {
			case 0: return new dvec3(m00, m01, m02);
			case 1: return new dvec3(m10, m11, m12);
			case 2: return new dvec3(m20, m21, m22);
			// Row 3 returns zeros here, consistent with the implicit bottom row without its w.
			case 3: return new dvec3(0.0, 0.0, 0.0);
			default: throw new System.IndexOutOfRangeException("getRow3 invalid dmat4 index");
		}
	}

	/// <summary>
	/// Sets column of this matrix.
	/// </summary>
	public void SetColumn(in int column, in dvec4 v) {
		switch(column) {
			// Only x, y and z are stored; v.w is ignored because the bottom row is implicit.
			case 0: m00 = v[0]; m10 = v[1]; m20 = v[2]; break;
			case 1: m01 = v[0]; m11 = v[1]; m21 = v[2]; break;
			case 2: m02 = v[0]; m12 = v[1]; m22 = v[2]; break;
			case 3: m03 = v[0]; m13 = v[1]; m23 = v[2]; break;
			default: throw new System.IndexOutOfRangeException("setColumn invalid dmat4 index");
		}
	}

	/// <summary>
	/// Sets column of this matrix (without the translation component).
	/// </summary>
	public void SetColumn3(in int column, in dvec3 v) {
		switch(column) {
			case 0: m00 = v[0]; m10 = v[1]; m20 = v[2]; break;
			case 1: m01 = v[0]; m11 = v[1]; m21 = v[2]; break;
			case 2: m02 = v[0]; m12 = v[1]; m22 = v[2]; break;
			case 3: m03 = v[0]; m13 = v[1]; m23 = v[2]; break;
			default: throw new System.IndexOutOfRangeException("setColumn3 invalid dmat4 index");
		}
	}

	/// <summary>
	/// Returns this of the matrix by column.
	/// </summary>
	readonly public dvec4 GetColumn(in int column) {
		switch(column) {
			case 0: return new dvec4(m00, m10, m20, 0.0);
			case 1: return new dvec4(m01, m11, m21, 0.0);
			case 2: return new dvec4(m02, m12, m22, 0.0);
			// The implicit bottom row gives the translation column a w of 1 and the others a w of
			// 0.
			case 3: return new dvec4(m03, m13, m23, 1.0);
			default: throw new System.IndexOutOfRangeException("getColumn invalid dmat4 index");
		}
	}

	/// <summary>
	/// Returns this of the matrix by column (without the translation component).
	/// </summary>
	readonly public dvec3 GetColumn3(in int column) {
		switch(column) {
			case 0: return new dvec3(m00, m10, m20);
			case 1: return new dvec3(m01, m11, m21);
			case 2: return new dvec3(m02, m12, m22);
			case 3: return new dvec3(m03, m13, m23);
			default: throw new System.IndexOutOfRangeException("getColumn3 invalid dmat4 index");
		}
	}

	/// <summary>
	/// Row 0 of the matrix.
	/// </summary>
	public dvec4 Row0 {
		readonly get { return new dvec4(m00, m01, m02, m03); }
		set {
			m00 = value.x;
			m01 = value.y;
			m02 = value.z;
			m03 = value.w;
		}
	}

	/// <summary>
	/// Row 1 of the matrix.
	/// </summary>
	public dvec4 Row1 {
		readonly get { return new dvec4(m10, m11, m12, m13); }
		set {
			m10 = value.x;
			m11 = value.y;
			m12 = value.z;
			m13 = value.w;
		}
	}

	/// <summary>
	/// Row 2 of the matrix.
	/// </summary>
	public dvec4 Row2 {
		readonly get { return new dvec4(m20, m21, m22, m23); }
		set {
			m20 = value.x;
			m21 = value.y;
			m22 = value.z;
			m23 = value.w;
		}
	}

	/// <summary>
	/// Row 3 of the matrix.
	/// </summary>
	public dvec4 Row3 {
		// Read-only because the bottom row is not stored.
		get { return new dvec4(0.0, 0.0, 0.0, 1.0); }
	}

	/// <summary>
	/// Column 0 of the matrix.
	/// </summary>
	public dvec4 Column0 {
		readonly get { return new dvec4(m00, m10, m20, 0.0); }
		set {
			m00 = value.x;
			m10 = value.y;
			m20 = value.z;
		}
	}

	/// <summary>
	/// Column 1 of the matrix.
	/// </summary>
	public dvec4 Column1 {
		readonly get { return new dvec4(m01, m11, m21, 0.0); }
		set {
			m01 = value.x;
			m11 = value.y;
			m21 = value.z;
		}
	}

	/// <summary>
	/// Column 2 of the matrix.
	/// </summary>
	public dvec4 Column2 {
		readonly get { return new dvec4(m02, m12, m22, 0.0); }
		set {
			m02 = value.x;
			m12 = value.y;
			m22 = value.z;
		}
	}

	/// <summary>
	/// Column 3 of the matrix.
	/// </summary>
	public dvec4 Column3 {
		readonly get { return new dvec4(m03, m13, m23, 1.0); }
		set {
			m03 = value.x;
			m13 = value.y;
			m23 = value.z;
		}
	}

	/// <summary>
	/// Normalized X axis.
	/// </summary>
	public dvec4 AxisX {
		// Normalizes the four-component column whose w is 0, so the result is the unit direction
		// of the basis axis. A zero column gives whatever dvec4.Normalized returns for zero
		// length.
		get { return Column0.Normalized; }
	}

	/// <summary>
	/// Normalized Y axis.
	/// </summary>
	public dvec4 AxisY {
		get { return Column1.Normalized; }
	}

	/// <summary>
	/// Normalized Z axis.
	/// </summary>
	public dvec4 AxisZ {
		get { return Column2.Normalized; }
	}

	/// <summary>
	/// Normalized W axis.
	/// </summary>
	public dvec4 AxisW {
		// Column3 has w = 1, so this normalizes (tx, ty, tz, 1) and the xyz part is not the unit
		// translation direction; e.g. translation (0, 0, 0) gives (0, 0, 0, 1).
		get { return Column3.Normalized; }
	}

	/// <summary>
	/// Translation vector.
	/// </summary>
	public dvec3 Translate {
		readonly get { return new dvec3(m03, m13, m23); }
		set {
			// Assigning a translation resets rotation and scale to identity; it does not just move
			// an existing transform.
			m00 = 1.0;
			m01 = 0.0;
			m02 = 0.0;
			m03 = value.x;
			m10 = 0.0;
			m11 = 1.0;
			m12 = 0.0;
			m13 = value.y;
			m20 = 0.0;
			m21 = 0.0;
			m22 = 1.0;
			m23 = value.z;
		}
	}

	/// <summary>
	/// Scale vector
	/// </summary>
	public vec3 Scale {
		readonly get {
			// Works in float precision through mat3, so large or finely detailed scales lose
			// precision.
			var a = (mat3)this;
			var m = MathLib.Orthonormalize(a);
			// Each scale component is the projection of an original basis column onto its
			// orthonormalized direction, e.g. a column (2, 0, 0) whose orthonormal axis is (1, 0,
			// 0) gives x = 2. A mirrored axis yields a negative value.
			float x = m.m00 * a.m00 + m.m10 * a.m10 + m.m20 * a.m20;
			float y = m.m01 * a.m01 + m.m11 * a.m11 + m.m21 * a.m21;
			float z = m.m02 * a.m02 + m.m12 * a.m12 + m.m22 * a.m22;
			return new vec3(x, y, z);
		}

		set {
			// Assigning a scale replaces the matrix with a pure scale; rotation and translation
			// are cleared.
			m00 = value.x;
			m01 = 0.0;
			m02 = 0.0;
			m03 = 0.0;
			m10 = 0.0;
			m11 = value.y;
			m12 = 0.0;
			m13 = 0.0;
			m20 = 0.0;
			m21 = 0.0;
			m22 = value.z;
			m23 = 0.0;
		}
	}

	/// <summary>
	/// Determinant of this matrix.
	/// </summary>
	readonly public double Determinant {
		get {
			// Only the 3x3 block enters; with the bottom row fixed at 0, 0, 0, 1 this equals the
			// full 4x4 determinant. Cofactor expansion along row 0.
			double det = m00 * (m11 * m22 - m12 * m21);
			det -= m01 * (m10 * m22 - m12 * m20);
			det += m02 * (m10 * m21 - m11 * m20);
			return det;
		}
	}

	/// <summary>
	/// Returns a string representation of the matrix.
	/// </summary>
	readonly public override string ToString() {
		// Invariant culture keeps the decimal separator a point regardless of the machine's
		// locale, so the output can be parsed back consistently.
		var format = System.Globalization.CultureInfo.InvariantCulture;
		var builder = new MatStringBuild();

		builder.Append(m00.ToString(format));
		builder.Append(m01.ToString(format));
		builder.Append(m02.ToString(format));
		builder.Append(m03.ToString(format));
		builder.NewLine();

		builder.Append(m10.ToString(format));
		builder.Append(m11.ToString(format));
		builder.Append(m12.ToString(format));
		builder.Append(m13.ToString(format));
		builder.NewLine();

		// The implicit bottom row is not printed, so the text shows three rows of four.
		builder.Append(m20.ToString(format));
		builder.Append(m21.ToString(format));
		builder.Append(m22.ToString(format));
		builder.Append(m23.ToString(format));

		return builder.ToString();
	}
}

}
