#pragma warning disable 1591, 1573, 0108, 0109, 1570, 1658
using System;
using System.Globalization;

namespace Dravorix
{
/// <summary>
/// 2x2 Matrix
/// 
/// Raw structure:
///   float m00;  // 0
///   float m10;  // 1
///   float m01;  // 2
///   float m11;  // 3
/// 
///   m00;  m01;
///   m10;  m11;
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size=16)]
public struct mat2: IEquatable<mat2> {

	/// <summary>
	/// Matrix element with index [ 0 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(0 )]
	public float m00;

	/// <summary>
	/// Matrix element with index [ 1 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(4 )]
	public float m10;

	/// <summary>
	/// Matrix element with index [ 2 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(8 )]
	public float m01;

	/// <summary>
	/// Matrix element with index [ 3 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(12 )]
	public float m11;

	/// <summary>
	/// Matrix with all zeros.
	/// m00 = 0;    m01 = 0;
	/// m10 = 0;    m11 = 0;
	/// </summary> 
	public static readonly mat2 ZERO = new mat2(0);

	/// <summary>
	/// Matrix with all ones.
	/// m00 = 1;    m01 = 1;
	/// m10 = 1;    m11 = 1;
	/// </summary> 
	public static readonly mat2 ONE = new mat2(1);

	/// <summary>
	/// Identity matrix.
	/// m00 = 1;    m01 = 0;
	/// m10 = 0;    m11 = 1;
	/// </summary> 
	public static readonly mat2 IDENTITY = new mat2(                 
		 1.0f, 0.0f,
		 0.0f, 1.0f);

	// constructors
	/// <param name="m00">
	/// Value set to the [ 0 ] element of the matrix.	
	/// </param> 
	/// <param name="m10">
	/// Value set to the [ 1 ] element of the matrix.	
	/// </param> 
	/// <param name="m01">
	/// Value set to the [ 2 ] element of the matrix.	
	/// </param> 
	/// <param name="m11">
	/// Value set to the [ 3 ] element of the matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix with all the specified values.
	/// </summary>
	public mat2(in float m00_,in float m10_,in float m01_,in float m11_)
	{
		// Elements are stored column by column, so the arguments run down the first column (m00,
		// m10) before the second (m01, m11). For example, new mat2(1, 3, 2, 4) gives the first row
		// 1 2 and the second row 3 4.
		m00 = m00_;
		m10 = m10_;
		m01 = m01_;
		m11 = m11_;
	}

	/// <param name="v">
	/// All elements value.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix with all elements equal to the specified value.
	/// </summary>
	public mat2(in float v)
	{
		// Filling every element with v gives the diagonal v as well, so this is not a scaled
		// identity. For example, new mat2(1) is ONE, not IDENTITY.
		m00 = v;
		m10 = v;
		m01 = v;
		m11 = v;
	}

	/// <param name="m">
	/// An array of 4 floating point values.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix with values of the specified array (an array of 4 floating point values).
	/// </summary>
	public mat2(in float[] m)
	{
		// The array is read in column order and must hold at least 4 elements, or the indexing
		// throws IndexOutOfRangeException. A null array throws NullReferenceException. Elements
		// past index 3 are ignored.
		m00 = m[0]; m10 = m[1];
		m01 = m[2]; m11 = m[3];
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a copy of the specified matrix.
	/// </summary>
	public mat2(in mat2 m)
	{
		m00 = m.m00; m10 = m.m10;
		m01 = m.m01; m11 = m.m11;
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix containing values of the specified matrix.
	/// </summary>
	public mat2(in mat3 m)
	{
		// Only the upper-left 2x2 block of the larger matrix is kept; the third row and column are
		// dropped.
		m00 = m.m00; m10 = m.m10;
		m01 = m.m01; m11 = m.m11;
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix containing values of the specified matrix.
	/// </summary>
	public mat2(in mat4 m)
	{
		// Only the upper-left 2x2 block of the 4x4 matrix is kept; the translation column and the
		// other rows are dropped.
		m00 = m.m00; m10 = m.m10;
		m01 = m.m01; m11 = m.m11;
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix containing values of the specified matrix.
	/// </summary>
	public mat2(in dmat4 m)
	{
		// Each double is narrowed to float. Precision is lost, and values outside the float range
		// become infinity.
		m00 = (float)m.m00; m10 = (float)m.m10;
		m01 = (float)m.m01; m11 = (float)m.m11;
	}

	/// <param name="col0">
	/// Column vector to be set in the first column.	
	/// </param> 
	/// <param name="col1">
	/// Column vector to be set in the second column.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix using the specified column vectors.
	/// </summary>
	public mat2(in vec2 col0, vec2 col1)
	{
		// Each vector becomes a column, not a row, to match the column-order storage.
		m00 = col0.x; m10 = col0.y;
		m01 = col1.x; m11 = col1.y;
	}

	// operators
	public static bool operator == (in mat2 v0, in mat2 v1) { return MathLib.Equals(in v0, in v1); }	
	/// <summary>
	/// Equality is decided by MathLib.Equals, the same comparison used by == and Equals, so the
	/// three always agree with each other.
	/// </summary>
	public static bool operator != (in mat2 v0, in mat2 v1) { return !MathLib.Equals(in v0, in v1); }

	/// <summary>
	/// Equals(object) returns false for null or any non-mat2 value instead of throwing.
	/// </summary>
	public bool Equals(mat2 other) { return MathLib.Equals(this, other); }
	public override bool Equals(object obj) { if (!(obj is mat2)) return false; return MathLib.Equals(this, (mat2)obj); }

	/// <summary>
	/// The hash mixes shifted element hashes with XOR. Any change to Equals has to keep hashes in
	/// step with it for dictionary and set use.
	/// </summary>
	public override int GetHashCode() { return MathLib.ShiftAndWrap(m00.GetHashCode(), 6) ^ MathLib.ShiftAndWrap(m10.GetHashCode(), 4) ^ MathLib.ShiftAndWrap(m01.GetHashCode(), 2) ^ m11.GetHashCode();}

	/// <summary>
	/// Unary minus negates every element, so -IDENTITY has -1 on the diagonal and 0 elsewhere.
	/// </summary>
	public static mat2 operator - (in mat2 m) { return new mat2( -m.m00,-m.m10,-m.m01,-m.m11 );}

	/// <summary>
	/// Operand order matters: m * v and v * m are separate MathLib overloads, and m0 * m1 is
	/// generally not equal to m1 * m0.
	/// </summary>
	public static mat2 operator * (in mat2 m,in float v) { return MathLib.Mul(in m, v); }
	public static vec2 operator * (in mat2 m,in vec2 v) { return MathLib.Mul(in m, in v); }
	public static vec2 operator * (in vec2 v,in mat2 m) { return MathLib.Mul(in v, in m); }
	public static dvec2 operator * (in mat2 m,in dvec2 v) { return MathLib.Mul(in m, in v);}
	public static dvec2 operator * (in dvec2 v,in mat2 m) { return MathLib.Mul(in v, in m);}
	public static mat2 operator * (in mat2 m0,in mat2 m1) { return MathLib.Mul(in m0, in m1); }

	/// <summary>
	/// Addition and subtraction work element by element through MathLib.
	/// </summary>
	public static mat2 operator + (in mat2 m0,in mat2 m1) { return MathLib.Add(in m0, in m1); }
	public static mat2 operator - (in mat2 m0,in mat2 m1) { return MathLib.Sub(in m0, in m1); }

	/// <summary>
	/// Access individual matrix components by the specified index. Value [0..3].
	/// </summary>
	public float this[int index]
	{
		readonly get
		{
			// The flat index follows storage order, index = column * 2 + row. For example, index 2
			// is row 0, column 1 (m01).
			switch (index)
			{
				case 0: return m00;
				case 1: return m10;
				case 2: return m01;
				case 3: return m11;
				// Only 0..3 are valid; any other index, including a negative one, throws instead
				// of wrapping.
				default: throw new IndexOutOfRangeException("invalid mat2 index");
			}
		}
		set
		{
			// The setter uses the same index mapping as the getter, so this[i] = this[i] never
			// changes the matrix.
			switch (index)
			{
				case 0: m00 = value; break;
				case 1: m10 = value; break;
				case 2: m01 = value; break;
				case 3: m11 = value; break;
				default: throw new IndexOutOfRangeException("invalid mat2 index");
			}
		}
	}

	/// <param name="m00_">
	/// Value set to the [ 0 ] element of the matrix.	
	/// </param> 
	/// <param name="m10_">
	/// Value set to the [ 1 ] element of the matrix.	
	/// </param> 
	/// <param name="m01_">
	/// Value set to the [ 2 ] element of the matrix.	
	/// </param> 
	/// <param name="m11_">
	/// Value set to the [ 3 ] element of the matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified values.
	/// </summary>
	public void Set(in float m00_,in float m10_,in float m01_,in float m11_) { this.m00 = m00_; this.m10 = m10_; this.m01 = m01_; this.m11 = m11_; }

	/// <param name="v">
	/// The value which is to be set to all elements of the matrix.	
	/// </param> 
	/// <summary>
	/// The method resets all elements of the matrix to the specified value.
	/// </summary>
	public void Set(in float v) { m00 = v; m10 = v; m01 = v; m11 = v; }

	/// <param name="m">
	/// An array of 4 values of type float.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified float values.
	/// </summary>
	public void Set(in float[] m) { this.m00 = m[0]; this.m10 = m[1]; this.m01 = m[2]; this.m11 = m[3]; }

	/// <param name="m">
	/// A matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified matrix values.
	/// </summary>
	public void Set(in mat2 m) { this.m00 = m.m00; this.m10 = m.m10; this.m01 = m.m01; this.m11 = m.m11; }

	/// <param name="m">
	/// A matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified matrix values.
	/// </summary>
	public void Set(in mat3 m) { this.m00 = m.m00; this.m10 = m.m10; this.m01 = m.m01; this.m11 = m.m11; }

	/// <param name="m">
	/// A matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified matrix values.
	/// </summary>
	public void Set(in mat4 m) { this.m00 = m.m00; this.m10 = m.m10; this.m01 = m.m01; this.m11 = m.m11; }

	/// <param name="m">
	/// A double-precision matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified double-precision matrix values.
	/// </summary>
	public void Set(in dmat4 m) { this.m00 = (float)m.m00; this.m10 = (float)m.m10; this.m01 = (float)m.m01; this.m11 = (float)m.m11; }

	/// <param name="col0">
	/// Column vector to be set in the first column.	
	/// </param> 
	/// <param name="col1">
	/// Column vector to be set in the second column.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with elements of the specified column vectors.
	/// </summary>
	public void Set(in vec2 col0,vec2 col1)
	{
		// This takes columns like the constructor, so Set(a, b) and new mat2(a, b) produce the
		// same matrix.
		m00 = col0.x; m10 = col0.y;
		m01 = col1.x; m11 = col1.y;
	}

	/// <param name="row">
	/// Row index in matrix.	
	/// </param> 
	/// <param name="v">
	/// Row vector.	
	/// </param> 
	/// <summary>
	/// The method sets values of the specified row of matrix with values of the specified row vector.
	/// </summary>
	public void SetRow(in int row,in vec2 v) { this[row] = v.x; this[row + 2] = v.y;}

	/// <param name="row">
	/// Row index in matrix.	
	/// </param> 
	/// <returns>
	/// Row vector.	
	/// </returns> 
	/// <summary>
	/// The method returns the specified row of the matrix.
	/// </summary>
	public vec2 GetRow(in int row) { float __local0 = this[row]; float __local1 = this[row + 2]; return new vec2(in __local0, in __local1);}

	/// <param name="column">
	/// Column index in matrix.	
	/// </param> 
	/// <param name="v">
	/// New column vector.	
	/// </param> 
	/// <summary>
	/// The method sets element values of the specified column of the matrix with the specified vector.
	/// </summary>
	public void SetColumn(int column,in vec2 v) { column <<= 1; this[column] = v.x;this[column + 1] = v.y;}

	/// <param name="column">
	/// Column index in matrix.	
	/// </param> 
	/// <returns>
	/// Column vector.	
	/// </returns> 
	/// <summary>
	/// The method returns the specified column of the matrix.
	/// </summary>
	public vec2 GetColumn(int column) { column <<= 1; float __local0 = this[column]; float __local1 = this[column + 1]; return new vec2(in __local0, in __local1);}

	/// <param name="row">
	/// Row index in matrix.	
	/// </param> 
	/// <param name="column">
	/// Column index in matrix.	
	/// </param> 
	/// <returns>
	/// Value.	
	/// </returns> 
	/// <summary>
	/// The method returns the value of the corresponding matrix element.
	/// </summary>
	public float Get(in int row,in int column) { return  this[column * 2 + row]; }

	/// <param name="row">
	/// Row index in matrix.	
	/// </param> 
	/// <param name="column">
	/// Column index in matrix.	
	/// </param> 
	/// <param name="v">
	/// New value.	
	/// </param> 
	/// <returns>
	/// Value.	
	/// </returns> 
	/// <summary>
	/// The method sets the value of the matrix element.
	/// </summary>
	public float Set(in int row,in int column,in float v) {return this[column * 2 + row] = v; }

	/// <summary>
	/// The method sets all elements of the matrix equal to zero.
	/// </summary>
	public void Clear() {m00 = 0;m01 = 0;m10 = 0;m11 = 0;}

	/// <summary>
	/// The SetZero() method sets all elements of the matrix equal to zero.
	/// </summary>
	public void SetZero() { Clear(); }

	/// <summary>
	/// The method turns the matrix into an identity one (converts the matrix into a single matrix).
	/// </summary>
	public void SetIdentity() { m00 = 1;m01 = 0;m10 = 0;m11 = 1;}

	/// <param name="angle">
	/// Rotation angle in degrees.	
	/// </param> 
	/// <summary>
	/// The method sets the rotation matrix.
	/// </summary>
	public void SetRotate(in float angle) {
		
		// Degrees are converted to radians by the factor pi/180. For example, 90 degrees becomes
		// about 1.5707963 radians, giving s = 1 and c = 0.
		MathLib.SinCos(angle * MathLib.DEG2RAD, out float s, out float c);
		
		// This is a counterclockwise rotation of column vectors. At 90 degrees it gives m00 = 0,
		// m01 = -1, m10 = 1, m11 = 0, which maps (1, 0) to (0, 1).
		m00 = c; m01 = -s;
		m10 = s; m11 = c;
	}

	/// <param name="v">
	/// Scale vector.	
	/// </param> 
	/// <summary>
	/// The method turns the matrix into scale one for the specified scale vector.
	/// </summary>
	public void SetScale(in vec2 v) { m00 = v.x;m01 = 0;m10 = 0;m11 = v.y;}

	/// <summary>
	/// First row of the matrix. Gets or sets the i-th row of the matrix.
	/// </summary> 
	public vec2 Row0 { readonly get { return new vec2(m00, m01); } set { m00 = value.x;m01 = value.y; } }

	/// <summary>
	/// Second row of the matrix. Gets or sets the i-th row of the matrix.
	/// </summary> 
	public vec2 Row1 { readonly get { return new vec2(m10, m11); } set { m10 = value.x;m11 = value.y; } }

	/// <summary>
	/// First column of the matrix. Gets or sets the i-th column of the matrix.
	/// </summary> 
	public vec2 Column0 { readonly get { return new vec2(m00, m10); } set { m00 = value.x; m10 = value.y;} }

	/// <summary>
	/// Second column of the matrix. Gets or sets the i-th column of the matrix.
	/// </summary> 
	public vec2 Column1 { readonly get { return new vec2(m01, m11); } set { m01 = value.x; m11 = value.y;} }

	/// <summary>
	/// X axis normalized vector.
	/// </summary> 
	public vec2 AxisX { get { return Column0.Normalized; } }

	/// <summary>
	/// Y axis normalized vector.
	/// </summary> 
	public vec2 AxisY { get { return Column1.Normalized; } }

	/// <summary>
	/// Diagonal vector of the matrix. Gets or sets the diagonal of the matrix.
	/// </summary> 
	public vec2 Diagonal { readonly get => new vec2(m00, m11); set { m00 = value.x; m01 = 0.0f; m10 = 0.0f; m11 = value.y;} }

	/// <summary>
	/// The value of the trace of the matrix. Returns the trace of the matrix (The sum of elements along its  principal diagonal.)
	/// </summary> 
	public float Trace { get => m00 + m11; }

	/// <summary>
	/// The value of the determinant of the matrix. Returns the determinant of the matrix.
	/// </summary> 
	public float Determinant { get => m00 * m11 - m10 * m01; }

	/// <summary>
	/// The method returns a string representation of the matrix.
	/// </summary>
	public override string ToString()
	{
		// The invariant culture keeps a dot as the decimal separator whatever the machine locale
		// is, so the text stays the same on every system.
		CultureInfo ci = CultureInfo.InvariantCulture;
		MatStringBuild s = new MatStringBuild();
		// Output goes row by row (m00 m01, then m10 m11), even though storage is column by column.
		s.Append(m00.ToString(ci));	s.Append(m01.ToString(ci));s.NewLine();
		s.Append(m10.ToString(ci));	s.Append(m11.ToString(ci));
		return s.ToString();
	}
}
}
