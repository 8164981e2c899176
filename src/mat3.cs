#pragma warning disable 1591, 1573, 0108, 0109, 1570, 1658
using System;
using System.Globalization;

namespace Dravorix
{
/// <summary>
/// 3x3 Matrix
/// 
/// Raw structure:
///   float m00;  // 0
///   float m10;  // 1
///   float m20;  // 2
///   float m01;  // 4
///   float m11;  // 5
///   float m21;  // 6
///   float m02;  // 8
///   float m12;  // 9
///   float m22;  // 10
/// 
///   m00;  m01;  m02;
///   m10;  m11;  m12;
///   m20;  m21;  m22;
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size=48)]
public struct mat3 {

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
	public float m20;

	/// <summary>
	/// Matrix element with index [ 3 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(16 )]
	public float m01;

	/// <summary>
	/// Matrix element with index [ 4 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(20 )]
	public float m11;

	/// <summary>
	/// Matrix element with index [ 5 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(24 )]
	public float m21;

	/// <summary>
	/// Matrix element with index [ 6 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(32 )]
	public float m02;

	/// <summary>
	/// Matrix element with index [ 7 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(36 )]
	public float m12;

	/// <summary>
	/// Matrix element with index [ 8 ].
	/// </summary> 
	[System.Runtime.InteropServices.FieldOffset(40 )]
	public float m22;

	/// <summary>
	/// Matrix with all zeros.
	/// m00 = 0;    m01 = 0;    m02 = 0;
	/// m10 = 0;    m11 = 0;    m12 = 0;
	/// m20 = 0;    m21 = 0;    m22 = 0;
	/// </summary> 
	public static readonly mat3 ZERO = new mat3(0);

	/// <summary>
	/// Matrix with all ones.
	/// m00 = 1;    m01 = 1;    m02 = 1;
	/// m10 = 1;    m11 = 1;    m12 = 1;
	/// m20 = 1;    m21 = 1;    m22 = 1;
	/// </summary> 
	public static readonly mat3 ONE = new mat3(1);

	/// <summary>
	/// Identity matrix.
	/// m00 = 1;    m01 = 0;    m02 = 0;
	/// m10 = 0;    m11 = 1;    m12 = 0;
	/// m20 = 0;    m21 = 0;    m22 = 1;
	/// </summary> 
	public static readonly mat3 IDENTITY = new mat3(               
		 1.0f, 0.0f, 0.0f,
		 0.0f, 1.0f, 0.0f,
		 0.0f, 0.0f, 1.0f);

	// constructors
	/// <param name="m00_">
	/// Value set to the [ 0 ] element of the matrix.	
	/// </param> 
	/// <param name="m10_">
	/// Value set to the [ 1 ] element of the matrix.	
	/// </param> 
	/// <param name="m20_">
	/// Value set to the [ 2 ] element of the matrix.	
	/// </param> 
	/// <param name="m01_">
	/// Value set to the [ 3 ] element of the matrix.	
	/// </param> 
	/// <param name="m11_">
	/// Value set to the [ 4 ] element of the matrix.	
	/// </param> 
	/// <param name="m21_">
	/// Value set to the [ 5 ] element of the matrix.	
	/// </param> 
	/// <param name="m02_">
	/// Value set to the [ 6 ] element of the matrix.	
	/// </param> 
	/// <param name="m12_">
	/// Value set to the [ 7 ] element of the matrix.	
	/// </param> 
	/// <param name="m22_">
	/// Value set to the [ 8 ] element of the matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix with all the specified values.
	/// </summary>
	public mat3(in float m00_,in float m10_,in float m20_,in float m01_,in float m11_,in float m21_,in float m02_,in float m12_,in float m22_)
	{
		// Arguments are in column order: three values for the first column, then the second, then
		// the third.
		this.m00 = m00_;
		this.m10 = m10_;
		this.m20 = m20_;
		this.m01 = m01_;
		this.m11 = m11_;
		this.m21 = m21_;
		this.m02 = m02_;
		this.m12 = m12_;
		this.m22 = m22_;
	}

	/// <param name="v">
	/// All elements value.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix with all elements equal to the specified value.
	/// </summary>
	public mat3(in float v)
	{
		// Every element, the diagonal included, receives v, so new mat3(1) is ONE, not IDENTITY.
		this.m00 = v;
		this.m10 = v;
		this.m20 = v;
		this.m01 = v;
		this.m11 = v;
		this.m21 = v;
		this.m02 = v;
		this.m12 = v;
		this.m22 = v;
	}

	/// <param name="m">
	/// An array of 9 floating point values.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix with values of the specified array (an array of 9 floating point values).
	/// </summary>
	public mat3(in float[] m)
	{
		// The array is read in column order and needs at least 9 elements, or the indexing throws.
		// Elements past index 8 are ignored.
		this.m00 = m[0]; this.m10 = m[1]; this.m20 = m[2];
		this.m01 = m[3]; this.m11 = m[4]; this.m21 = m[5];
		this.m02 = m[6]; this.m12 = m[7]; this.m22 = m[8];
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a copy of the specified matrix.
	/// </summary>
	public mat3(in mat3 m)
	{
		// The columns are padded: FieldOffsets jump from 8 to 16 and from 24 to 32, and Size is
		// 48. Each column therefore takes 16 bytes, with one unused float after it. Code that
		// reads the raw memory has to skip those slots.
		this.m00 = m.m00; this.m10 = m.m10; this.m20 = m.m20;
		this.m01 = m.m01; this.m11 = m.m11; this.m21 = m.m21;
		this.m02 = m.m02; this.m12 = m.m12; this.m22 = m.m22;
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix containing values of the specified matrix.
	/// </summary>
	public mat3(in mat2 m)
	{
		// The 2x2 block is placed in the upper left with 1 on the remaining diagonal, so a 2D
		// rotation or scale leaves the third axis unchanged. For example, mat2.IDENTITY becomes
		// mat3.IDENTITY.
		this.m00 = m.m00; this.m10 = m.m10; this.m20 = 0.0f;
		this.m01 = m.m01; this.m11 = m.m11; this.m21 = 0.0f;
		this.m02 = 0.0f;  this.m12 = 0.0f;  this.m22 = 1.0f;
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix containing values of the specified matrix.
	/// </summary>
	public mat3(in mat4 m)
	{
		// Only the upper-left 3x3 block of the 4x4 matrix is kept; translation is dropped.
		this.m00 = m.m00; this.m10 = m.m10; this.m20 = m.m20;
		this.m01 = m.m01; this.m11 = m.m11; this.m21 = m.m21;
		this.m02 = m.m02; this.m12 = m.m12; this.m22 = m.m22;
	}

	/// <param name="m">
	/// Specified matrix.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix containing values of the specified matrix.
	/// </summary>
	public mat3(in dmat4 m)
	{
		// Each double is narrowed to float, losing precision. Values beyond the float range become
		// infinity.
		this.m00 = (float)m.m00; this.m10 = (float)m.m10; this.m20 = (float)m.m20;
		this.m01 = (float)m.m01; this.m11 = (float)m.m11; this.m21 = (float)m.m21;
		this.m02 = (float)m.m02; this.m12 = (float)m.m12; this.m22 = (float)m.m22;
	}

	/// <param name="col0">
	/// Column vector to be set in the first column.	
	/// </param> 
	/// <param name="col1">
	/// Column vector to be set in the second column.	
	/// </param> 
	/// <param name="col2">
	/// Column vector to be set in the third column.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix using the specified column vectors.
	/// </summary>
	public mat3(in vec3 col0,in vec3 col1,in vec3 col2)
	{
		// Each vector becomes a column. For a rotation matrix, the columns are the images of the
		// X, Y and Z axes.
		m00 = col0.x; m10 = col0.y; m20 = col0.z;
		m01 = col1.x; m11 = col1.y; m21 = col1.z;
		m02 = col2.x; m12 = col2.y; m22 = col2.z;
	}

	/// <param name="q">
	/// Normalized quaternion.	
	/// </param> 
	/// <summary>
	/// Constructor. Constructs a matrix using data from the specified quaternion.
	/// </summary>
	public mat3(in quat q)
	{
		// This expects a unit quaternion. A non-unit one produces a matrix that also scales and
		// shears. Doubling x, y and z first lets each product below carry the 2 of the standard
		// formula.
		float x = q.x * 2.0f;
		float y = q.y * 2.0f;
		float z = q.z * 2.0f;
		float xx = q.x * x;
		float yy = q.y * y;
		float zz = q.z * z;
		float xz = q.z * x;
		float xy = q.x * y;
		float yz = q.y * z;
		float xw = q.w * x;
		float yw = q.w * y;
		float zw = q.w * z;
		// Worked check: the identity quaternion (0, 0, 0, 1) gives the identity matrix. A 90
		// degree turn about Z, (0, 0, 0.7071, 0.7071), gives zz = zw = 1, so m00 = 0, m01 = -1,
		// m10 = 1 and m11 = 0.
		m00 = 1.0f - yy - zz; m01 = xy - zw;        m02 = xz + yw;
		m10 = xy + zw;        m11 = 1.0f - xx - zz; m12 = yz - xw;
		m20 = xz - yw;        m21 = yz + xw;        m22 = 1.0f - xx - yy;
	}

	// explicit operators
	public static explicit operator mat3(in mat2 v) { return new mat3(v); }
	/// <summary>
	/// These conversions are explicit because they can lose data, such as a 4x4 translation or
	/// double precision, or because they assume a unit quaternion.
	/// </summary>
	public static explicit operator mat3(in mat4 v) { return new mat3(v); }
	public static explicit operator mat3(in dmat4 v) { return new mat3(v); }
	public static explicit operator mat3(in quat v) { return new mat3(v); }

	// operators
	public static bool operator == (in mat3 v0,in mat3 v1) { return MathLib.Equals(in v0, in v1); }	
	/// <summary>
	/// == and != both go through MathLib.Equals, so != is always the exact negation of ==.
	/// </summary>
	public static bool operator != (in mat3 v0,in mat3 v1) { return !MathLib.Equals(in v0, in v1); }

	public bool Equals(mat3 other) { return MathLib.Equals(this, other); }
	/// <summary>
	/// Equals(object) returns false for null or any non-mat3 value instead of throwing.
	/// </summary>
	public override bool Equals(object obj) { if(!(obj is mat3)) return false; return MathLib.Equals(this, (mat3)obj); }

	/// <summary>
	/// The hash is computed from all nine elements in storage order. It allocates a new array on
	/// each call, which matters in tight loops.
	/// </summary>
	public override int GetHashCode() { return MathLib.GetHashCode(new float[] { m00, m10, m20, m01, m11, m21, m02, m12, m22 }); }

	/// <summary>
	/// Unary minus negates all nine elements.
	/// </summary>
	public static mat3 operator - (in mat3 m) { return new mat3( -m.m00,-m.m10,-m.m20,-m.m01,-m.m11,-m.m21,-m.m02,-m.m12,-m.m22);}

	/// <summary>
	/// A vec2 multiplied by a mat3 goes through its own MathLib overload, not the vec3 one. The
	/// matrix side, left or right, changes the result, and m0 * m1 is generally not equal to m1 *
	/// m0.
	/// </summary>
	public static mat3 operator * (in mat3 m,in float v) {  return MathLib.Mul(in m, v); }
	public static vec2 operator * (in mat3 m,in vec2 v) {  return MathLib.Mul(in m, in v);}
	public static vec2 operator * (in vec2 v,in mat3 m) {  return MathLib.Mul(in v, in m);}
	public static vec3 operator * (in mat3 m,in vec3 v) {  return MathLib.Mul(in m, in v);}
	public static vec3 operator * (in vec3 v,in mat3 m) {  return MathLib.Mul(in v, in m);}
	public static dvec2 operator * (in mat3 m,in dvec2 v) { return MathLib.Mul(in m, in v);}
	public static dvec2 operator * (in dvec2 v,in mat3 m) { return MathLib.Mul(in v, in m);}
	public static dvec3 operator * (in mat3 m,in dvec3 v) { return MathLib.Mul(in m, in v);}
	public static dvec3 operator * (in dvec3 v,in mat3 m) { return MathLib.Mul(in v, in m);}
	public static mat3 operator * (in mat3 m0,in mat3 m1) {  return MathLib.Mul(in m0, in m1); }

	/// <summary>
	/// Addition and subtraction work element by element through MathLib.
	/// </summary>
	public static mat3 operator + (in mat3 m0,in mat3 m1) {  return MathLib.Add(in m0, in m1); }
	public static mat3 operator - (in mat3 m0,in mat3 m1) {  return MathLib.Sub(in m0, in m1); }

	/// <summary>
	/// Access individual matrix components by the specified index. Value [0..8].
	/// </summary>
	public float this[int index]
	{
		readonly get
		{
			// The flat index is in logical column order, index = column * 3 + row, not in raw
			// memory slots. For example, 7 is row 1, column 2 (m12).
			switch ( index ) 
			{
				case 0: return m00;
				case 1: return m10;
				case 2: return m20;
				case 3: return m01;
				case 4: return m11;
				case 5: return m21;
				case 6: return m02;
				case 7: return m12;
				case 8: return m22;
				// Only 0..8 are valid; anything else throws instead of wrapping.
				default: throw new IndexOutOfRangeException("invalid mat3 index");
			}
		}
		set
		{
			// The setter uses the same index mapping as the getter.
			switch ( index ) 
			{
				case 0: m00 = value; break;
				case 1: m10 = value; break;
				case 2: m20 = value; break;
				case 3: m01 = value; break;
				case 4: m11 = value; break;
				case 5: m21 = value; break;
				case 6: m02 = value; break;
				case 7: m12 = value; break;
				case 8: m22 = value; break;
				default: throw new IndexOutOfRangeException("invalid mat3 index");
			}
		}
	}

	/// <param name="m00_">
	/// Value set to the [ 0 ] element of the matrix.	
	/// </param> 
	/// <param name="m10_">
	/// Value set to the [ 1 ] element of the matrix.	
	/// </param> 
	/// <param name="m20_">
	/// Value set to the [ 2 ] element of the matrix.	
	/// </param> 
	/// <param name="m01_">
	/// Value set to the [ 3 ] element of the matrix.	
	/// </param> 
	/// <param name="m11_">
	/// Value set to the [ 4 ] element of the matrix.	
	/// </param> 
	/// <param name="m21_">
	/// Value set to the [ 5 ] element of the matrix.	
	/// </param> 
	/// <param name="m02_">
	/// Value set to the [ 6 ] element of the matrix.	
	/// </param> 
	/// <param name="m12_">
	/// Value set to the [ 7 ] element of the matrix.	
	/// </param> 
	/// <param name="m22_">
	/// Value set to the [ 8 ] element of the matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified values.
	/// </summary>
	public void Set(in float m00_,in float m10_,in float m20_,in float m01_,in float m11_,in float m21_,in float m02_,in float m12_,in float m22_) { this.m00 = m00_; this.m10 = m10_; this.m20 = m20_; this.m01 = m01_; this.m11 = m11_; this.m21 = m21_; this.m02 = m02_; this.m12 = m12_; this.m22 = m22_; }

	/// <param name="v">
	/// The value which is to be set to all elements of the matrix.	
	/// </param> 
	/// <summary>
	/// The method resets all elements of the matrix to the specified value.
	/// </summary>
	public void Set(in float v) { this.m00 = v; this.m10 = v; this.m20 = v; this.m01 = v; this.m11 = v; this.m21 = v; this.m02 = v; this.m12 = v; this.m22 = v; }

	/// <param name="m">
	/// An array of 9 values of type float.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified float values.
	/// </summary>
	public void Set(in float[] m) { this.m00 = m[0];this.m10 = m[1];this.m20 = m[2];this.m01 = m[3];this.m11 = m[4];this.m21 = m[5];this.m02 = m[6];this.m12 = m[7];this.m22 = m[8];}

	/// <param name="m">
	/// A matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified matrix values.
	/// </summary>
	public void Set(in mat3 m) { this.m00 = m.m00;this.m10 = m.m10;this.m20 = m.m20;this.m01 = m.m01;this.m11 = m.m11;this.m21 = m.m21;this.m02 = m.m02;this.m12 = m.m12;this.m22 = m.m22;}

	/// <param name="m">
	/// A matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified matrix values.
	/// </summary>
	public void Set(in mat2 m) { this.m00 = m.m00;this.m10 = m.m10;this.m20 = 0.0f;this.m01 = m.m01;this.m11 = m.m11;this.m21 = 0.0f;this.m02 = 0.0f;this.m12 = 0.0f;this.m22 = 1.0f;}

	/// <param name="m">
	/// A matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified matrix values.
	/// </summary>
	public void Set(in mat4 m) { this.m00 = m.m00;this.m10 = m.m10;this.m20 = m.m20;this.m01 = m.m01;this.m11 = m.m11;this.m21 = m.m21;this.m02 = m.m02;this.m12 = m.m12;this.m22 = m.m22;}

	/// <param name="m">
	/// A double-precision matrix.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with the specified double-precision matrix values.
	/// </summary>
	public void Set(in dmat4 m) { this.m00 = (float)m.m00;this.m10 = (float)m.m10;this.m20 = (float)m.m20;this.m01 = (float)m.m01;this.m11 = (float)m.m11;this.m21 = (float)m.m21;this.m02 = (float)m.m02;this.m12 = (float)m.m12;this.m22 = (float)m.m22;}

	/// <param name="col0">
	/// Column vector to be set in the first column.	
	/// </param> 
	/// <param name="col1">
	/// Column vector to be set in the second column.	
	/// </param> 
	/// <param name="col2">
	/// Column vector to be set in the third column.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with elements of the specified column vectors.
	/// </summary>
	public void Set(in vec3 col0,in vec3 col1,in vec3 col2) { m00 = col0.x; m10 = col0.y; m20 = col0.z;m01 = col1.x; m11 = col1.y; m21 = col1.z;m02 = col2.x; m12 = col2.y; m22 = col2.z;}

	/// <param name="q">
	/// Normalized quaternion.	
	/// </param> 
	/// <summary>
	/// The method sets all components of the matrix with data of the specified quaternion.
	/// </summary>
	public void Set(in quat q) {float x = q.x * 2.0f;
		// This gives the same result as the quaternion constructor; the same unit-length
		// requirement applies.
		float y = q.y * 2.0f;
		float z = q.z * 2.0f;
		float xx = q.x * x;
		float yy = q.y * y;
		float zz = q.z * z;
		float xz = q.z * x;
		float xy = q.x * y;
		float yz = q.y * z;
		float xw = q.w * x;
		float yw = q.w * y;
		float zw = q.w * z;
		// The layout matches the constructor, so Set(q) and new mat3(q) produce identical
		// matrices.
		m00 = 1.0f - yy - zz; m01 = xy - zw;        m02 = xz + yw;
		m10 = xy + zw;        m11 = 1.0f - xx - zz; m12 = yz - xw;
		m20 = xz - yw;        m21 = yz + xw;        m22 = 1.0f - xx - yy;
	}

	/// <param name="row">
	/// Row index in matrix.	
	/// </param> 
	/// <param name="v">
	/// New row vector.	
	/// </param> 
	/// <summary>
	/// The method sets values of the specified row of matrix with the specified row vector.
	/// </summary>
	public void SetRow(in int row,in vec3 v) { this[row] = v.x; this[row + 3] = v.y; this[row + 6] = v.z;}

	/// <param name="row">
	/// Row index in matrix.	
	/// </param> 
	/// <returns>
	/// Row vector.	
	/// </returns> 
	/// <summary>
	/// The method returns the specified row of the matrix.
	/// </summary>
	public vec3 GetRow(in int row) { float __local0 = this[row]; float __local1 = this[row + 3]; float __local2 = this[row + 6]; return new vec3(in __local0, in __local1, in __local2);}

	/// <param name="column">
	/// Column index in matrix.	
	/// </param> 
	/// <param name="v">
	/// New column vector.	
	/// </param> 
	/// <summary>
	/// The method sets element values of the specified column of the matrix with the specified vector.
	/// </summary>
	public void SetColumn(int column,in vec3 v) { column *= 3; this[column] = v.x;this[column + 1] = v.y;this[column + 2] = v.z;}

	/// <param name="column">
	/// Column index in matrix.	
	/// </param> 
	/// <returns>
	/// Column vector.	
	/// </returns> 
	/// <summary>
	/// The method returns the specified column of the matrix.
	/// </summary>
	public vec3 GetColumn(int column) { column *= 3; float __local0 = this[column]; float __local1 = this[column + 1]; float __local2 = this[column + 2]; return new vec3(in __local0, in __local1, in __local2);}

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
	public float Get(in int row,in int column) { return  this[column * 3 + row]; }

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
	public float Set(in int row,in int column,in float v) {return this[column * 3 + row] = v; }

	/// <summary>
	/// The method sets all elements of the matrix equal to zero.
	/// </summary>
	public void Clear() {m00 = 0;m01 = 0;m02 = 0;m10 = 0;m11 = 0;m12 = 0;m20 = 0;m21 = 0;m22 = 0;}

	/// <summary>
	/// The SetZero() method sets all elements of the matrix equal to zero.
	/// </summary>
	public void SetZero() { this.Clear(); }

	/// <summary>
	/// The SetIdentity() method turns the matrix into an identity one (converts the matrix into a single matrix).
	/// </summary>
	public void SetIdentity() { m00 = 1;m01 = 0;m02 = 0;m10 = 0;m11 = 1;m12 = 0;m20 = 0;m21 = 0;m22 = 1;}

	/// <param name="v">
	/// Vector used to build the matrix.	
	/// </param> 
	/// <summary>
	/// The method sets the skew symmetric matrix.
	/// </summary>
	public void SetSkewSymmetric(in vec3 v) {
		// The result is the cross-product matrix: multiplying it by a column vector w gives v x w.
		// For example, v = (0, 0, 1) maps (1, 0, 0) to (0, 1, 0).
		m00 =  0.0f; m01 =  -v.z; m02 =  v.y;
		m10 =  v.z;  m11 =  0.0f; m12 =  -v.x;
		m20 =  -v.y; m21 =  v.x;  m22 =  0.0f;
	}

	/// <param name="axis">
	/// Rotation axis.	
	/// </param> 
	/// <param name="angle">
	/// Angle in degrees.	
	/// </param> 
	/// <summary>
	/// The method sets the rotation matrix.
	/// </summary>
	public void SetRotate(in vec3 axis,in float angle) {
		// Degrees are converted to radians by the factor pi/180 before the sine and cosine are
		// taken.
		MathLib.SinCos(angle * MathLib.DEG2RAD, out float s, out float c);
		// The axis is normalized here, so callers may pass any non-zero length. A zero axis
		// depends on what Normalized returns.
		vec3 normalAxis = axis.Normalized;
		float x2 = normalAxis.x * normalAxis.x;
		float y2 = normalAxis.y * normalAxis.y;
		float z2 = normalAxis.z * normalAxis.z;
		float xy = normalAxis.x * normalAxis.y;
		float yz = normalAxis.y * normalAxis.z;
		float zx = normalAxis.z * normalAxis.x;
		float xs = normalAxis.x * s;
		float ys = normalAxis.y * s;
		float zs = normalAxis.z * s;
		// This is the axis-angle rotation formula. With the axis (0, 0, 1) it reduces to the same
		// matrix as SetRotateZ.
		m00 = (1.0f - c) * x2 + c; m01 = (1.0f - c) * xy - zs;  m02 = (1.0f - c) * zx + ys;
		m10 = (1.0f - c) * xy + zs; m11 = (1.0f - c) * y2 + c;  m12 = (1.0f - c) * yz - xs;
		m20 = (1.0f - c) * zx - ys; m21 = (1.0f - c) * yz + xs; m22 = (1.0f - c) * z2 + c;
	}

	/// <param name="angle">
	/// Angle in degrees.	
	/// </param> 
	/// <summary>
	/// The method sets the rotation matrix exclusively with the X axis.
	/// </summary>
	public void SetRotateX(in float angle) {
		// Every element is overwritten, so earlier contents do not matter. At 90 degrees, s = 1
		// and c = 0, which sends Y to Z.
		MathLib.SinCos(angle * MathLib.DEG2RAD, out float s, out float c);
		m00 = 1; m01 = 0; m02 = 0;
		m10 = 0; m11 = c; m12 = -s;
		m20 = 0; m21 = s; m22 = c;
	}

	/// <param name="angle">
	/// Angle in degrees.	
	/// </param> 
	/// <summary>
	/// The method sets the rotation matrix exclusively with the Y axis.
	/// </summary>
	public void SetRotateY(in float angle) {
		MathLib.SinCos(angle * MathLib.DEG2RAD, out float s, out float c);
		// The sign of s is placed opposite to the X and Z cases, so a positive angle turns Z
		// toward X. At 90 degrees, (0, 0, 1) maps to (1, 0, 0).
		m00 = c; m01 = 0; m02 = s;
		m10 = 0; m11 = 1; m12 = 0;
		m20 = -s; m21 = 0; m22 = c;
	}

	/// <param name="angle">
	/// Angle in degrees.	
	/// </param> 
	/// <summary>
	/// The method sets the rotation matrix exclusively with the Z axis.
	/// </summary>
	public void SetRotateZ(in float angle) {
		MathLib.SinCos(angle * MathLib.DEG2RAD, out float s, out float c);
		// At 90 degrees, (1, 0, 0) maps to (0, 1, 0), matching mat2.SetRotate in the upper-left
		// block.
		m00 = c; m01 = -s; m02 = 0;
		m10 = s; m11 = c; m12 = 0;
		m20 = 0; m21 = 0; m22 = 1;
	}

	/// <param name="v">
	/// Scale vector.	
	/// </param> 
	/// <summary>
	/// The method turns the matrix into scale one for the specified scale vector.
	/// </summary>
	public void SetScale(in vec3 v) { m00 = v.x;m01 = 0;m02 = 0;m10 = 0;m11 = v.y;m12 = 0;m20 = 0;m21 = 0;m22 = v.z;}

	/// <summary>
	/// Quaternion converted into the corresponding matrix (explicit type conversion). Gets or sets the matrix converted from the quaternion.
	/// </summary> 
	public quat Quat { readonly get { return (quat)this; } set {float x = value.x * 2.0f;
		// The setter repeats the quaternion constructor formula and needs a unit quaternion. The
		// getter uses the explicit quat conversion instead.
		float y = value.y * 2.0f;
		float z = value.z * 2.0f;
		float xx = value.x * x;
		float yy = value.y * y;
		float zz = value.z * z;
		float xz = value.z * x;
		float xy = value.x * y;
		float yz = value.y * z;
		float xw = value.w * x;
		float yw = value.w * y;
		float zw = value.w * z;
		// The element layout must stay identical to the constructor and to Set(quat), or the three
		// ways of building from a quaternion disagree.
		m00 = 1.0f - yy - zz; m01 = xy - zw;        m02 = xz + yw;
		m10 = xy + zw;        m11 = 1.0f - xx - zz; m12 = yz - xw;
		m20 = xz - yw;        m21 = yz + xw;        m22 = 1.0f - xx - yy;} }

	/// <summary>
	/// First row of the matrix. Gets or sets the i-th row of the matrix.
	/// </summary> 
	public vec3 Row0 { readonly get { return new vec3(m00, m01, m02); } set { m00 = value.x;m01 = value.y;m02 = value.z; } }

	/// <summary>
	/// Second row of the matrix. Gets or sets the i-th row of the matrix.
	/// </summary> 
	public vec3 Row1 { readonly get { return new vec3(m10, m11, m12); } set { m10 = value.x;m11 = value.y;m12 = value.z; } }

	/// <summary>
	/// Third row of the matrix. Gets or sets the i-th row of the matrix.
	/// </summary> 
	public vec3 Row2 { readonly get { return new vec3(m20, m21, m22); } set { m20 = value.x;m21 = value.y;m22 = value.z; } }

	/// <summary>
	/// First column of the matrix. Gets or sets the i-th column of the matrix.
	/// </summary> 
	public vec3 Column0 { readonly get { return new vec3(m00, m10, m20); } set { m00 = value.x; m10 = value.y; m20 = value.z;} }

	/// <summary>
	/// Second column of the matrix. Gets or sets the i-th column of the matrix.
	/// </summary> 
	public vec3 Column1 { readonly get { return new vec3(m01, m11, m21); } set { m01 = value.x; m11 = value.y; m21 = value.z;} }

	/// <summary>
	/// Third column of the matrix. Gets or sets the i-th column of the matrix.
	/// </summary> 
	public vec3 Column2 { readonly get { return new vec3(m02, m12, m22); } set { m02 = value.x; m12 = value.y; m22 = value.z;} }

	/// <summary>
	/// X axis normalized vector.
	/// </summary> 
	public vec3 AxisX { get { return Column0.Normalized; } }

	/// <summary>
	/// Y axis normalized vector.
	/// </summary> 
	public vec3 AxisY { get { return Column1.Normalized; } }

	/// <summary>
	/// Z axis normalized vector.
	/// </summary> 
	public vec3 AxisZ { get { return Column2.Normalized; } }

	/// <summary>
	/// Diagonal vector of the matrix. Gets or sets the diagonal of the matrix.
	/// </summary> 
	public vec3 Diagonal { readonly get => new vec3(m00, m11, m22); set { m00 = value.x; m01 = 0.0f; m02 = 0.0f; m10 = 0.0f; m11 = value.y; m12 = 0.0f; m20 = 0.0f; m21 = 0.0f; m22 = value.z;} }

	/// <summary>
	/// The value of the trace of the matrix. Returns the trace of the matrix (The sum of elements along its  principal diagonal.)
	/// </summary> 
	public float Trace { get => m00 + m11 + m22; }

	/// <summary>
	/// The value of the determinant of the matrix. Returns the determinant of the matrix.
	/// </summary> 
	public float Determinant {
		// This is cofactor expansion along the first row. For example, a diagonal of (2, 3, 4)
		// gives 2 * 12 = 24. A result of 0 means the matrix has no inverse.
		get {
			float det;
			det  = m00 * (m11 * m22 - m12 * m21);
			// The middle cofactor is subtracted because of the alternating sign pattern + - +
			// along the row.
			det -= m01 * (m10 * m22 - m12 * m20);
			det += m02 * (m10 * m21 - m11 * m20);
		return det; }
	}

	/// <summary>
	/// The method returns a string representation of the matrix.
	/// </summary>
	public override string ToString()
	{
		// The invariant culture keeps a dot as the decimal separator whatever the locale is.
		CultureInfo ci = CultureInfo.InvariantCulture;
		MatStringBuild s = new MatStringBuild();
		// Output goes row by row, even though storage is column by column.
		s.Append(m00.ToString(ci));	s.Append(m01.ToString(ci));	s.Append(m02.ToString(ci));	s.NewLine();
		s.Append(m10.ToString(ci));	s.Append(m11.ToString(ci));	s.Append(m12.ToString(ci));	s.NewLine();
		s.Append(m20.ToString(ci));	s.Append(m21.ToString(ci));	s.Append(m22.ToString(ci));
		return s.ToString();
	}
}
}
