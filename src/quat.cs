using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using static Dravorix.mat3;

namespace Dravorix;

/// <summary>
/// The explicit 16-byte layout puts x, y, z, w at offsets 0, 4, 8 and 12, the same order the vec4
/// constructor and the float array use. Code that reads this struct as four packed floats relies on
/// that order.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct quat : IFormattable, IEquatable<quat>, IEnumerable<float>
{
	/// <summary>
	/// X-coordinate of a quaternion.
	/// </summary>
	[FieldOffset(0)]
	// ReSharper disable once InconsistentNaming
	public float x;
	/// <summary>
	/// Y-coordinate of a quaternion.
	/// </summary>
	[FieldOffset(4)]
	// ReSharper disable once InconsistentNaming
	public float y;
	/// <summary>
	/// Z-coordinate of a quaternion.
	/// </summary>
	[FieldOffset(8)]
	// ReSharper disable once InconsistentNaming
	public float z;
	/// <summary>
	/// W-coordinate of quaternion.
	/// </summary>
	[FieldOffset(12)]
	// ReSharper disable once InconsistentNaming
	public float w;

	/// <summary>
	/// Zero quaternion (quat.ZERO).
	/// </summary>
	public static readonly quat ZERO = new(new vec4(0.0f, 0.0f, 0.0f, 0.0f));
	/// <summary>
	/// Identity quaternion (quat.IDENTITY).
	/// </summary>
	public static readonly quat IDENTITY = new(new vec4(0.0f, 0.0f, 0.0f, 1.0f));
	/// <summary>
	/// Number of elements in a quaternion.
	/// </summary>
	public static readonly byte NUM_ELEMENTS = 4;

	/// <summary>
	/// Gets and sets a length of a quaternion.
	/// </summary>
	public float Length
	{
		// The length is the four-component Euclidean norm, so a unit rotation has length 1.
		readonly get => MathLib.Length(this);
		// Scales all four components by value / current length. For example, setting Length = 2 on
		// a unit quaternion doubles every component.
		set => Mul(value * ILength);
	}
	/// <summary>
	/// Gets a minimum coordinate of a quaternion.
	/// </summary>
	public readonly float Minimum => MathLib.Min(this);
	/// <summary>
	/// Gets a maximum coordinate of a quaternion.
	/// </summary>
	public readonly float Maximum => MathLib.Max(this);
	/// <summary>
	/// Gets a squared length of a quaternion.
	/// </summary>
	public readonly float Length2 => MathLib.Length2(this);
	/// <summary>
	/// Gets an inverted length of a quaternion.
	/// </summary>
	public readonly float ILength => MathLib.ILength(this);
	/// <summary>
	/// Gets a sum of coordinates of a quaternion.
	/// </summary>
	public readonly float Sum => MathLib.Sum(this);
	/// <summary>
	/// Gets a normalized version of the quaternion.
	/// </summary>
	public readonly quat Normalized => MathLib.Normalize(this);

	/// <summary>
	/// Gets or sets matrix rotation of a quaternion.
	/// </summary>
	public mat3 Mat3
	{
		// Builds the matrix from this quaternion. The result is a pure rotation only when the
		// quaternion has unit length.
		readonly get => new(this);
		set
		{
			// The trace of the upper-left 3x3 block chooses the branch. For a rotation matrix,
			// trace + 1 = 4w², so a positive trace means w is the largest usable term.
			var trace = value.m00 + value.m11 + value.m22;

			// Each branch takes the square root of the largest available diagonal combination. The
			// divisor S then stays well away from zero, and the other three components come from
			// sums or differences of off-diagonal pairs.
			if (trace > 0.0f)
			{
				// Identity matrix: trace 3, S = 2, w = 1, then S = 0.25 and x = y = z = 0, which
				// gives (0, 0, 0, 1).
				var S = (float)Math.Sqrt(trace + 1.0f);
				w = S * 0.5f;
				S = (float)(0.5 / S);
				x = (value.m21 - value.m12) * S;
				y = (value.m02 - value.m20) * S;
				z = (value.m10 - value.m01) * S;
			}
			else if (value.m00 > value.m11 && value.m00 > value.m22)
			{
				var S = (float)(Math.Sqrt(value.m00 - value.m11 - value.m22 + 1.0f));
				x = S * 0.5f;
				S = (float)(0.5 / S);
				y = (value.m10 + value.m01) * S;
				z = (value.m02 + value.m20) * S;
				w = (value.m21 - value.m12) * S;
			}
			else if (value.m11 > value.m22)
			{
				var S = (float)(Math.Sqrt(value.m11 - value.m00 - value.m22 + 1.0f));
				y = S * 0.5f;
				S = (float)(0.5 / S);
				z = (value.m21 + value.m12) * S;
				x = (value.m10 + value.m01) * S;
				w = (value.m02 - value.m20) * S;
			}
			else
			{
				var S = (float)(Math.Sqrt(value.m22 - value.m00 - value.m11 + 1.0f));
				z = S * 0.5f;
				S = (float)(0.5 / S);
				x = (value.m02 + value.m20) * S;
				y = (value.m21 + value.m12) * S;
				w = (value.m10 - value.m01) * S;
			}
		}
	}
	/// <summary>
	/// Gets or sets (4x4) matrix rotation of a quaternion.
	/// </summary>
	/// <returns>(4x4) matrix with the specified rotation.</returns>
	public mat4 Mat4
	{
		readonly get => new(this);
		set
		{
			// Only the upper-left 3x3 block is read, so any translation or projection part of the
			// 4x4 matrix is ignored.
			var trace = value.m00 + value.m11 + value.m22;

			if (trace > 0.0f)
			{
				var S = (float)Math.Sqrt(trace + 1.0f);
				w = S * 0.5f;
				S = (float)(0.5 / S);
				x = (value.m21 - value.m12) * S;
				y = (value.m02 - value.m20) * S;
				z = (value.m10 - value.m01) * S;
			}
			else if (value.m00 > value.m11 && value.m00 > value.m22)
			{
				var S = (float)Math.Sqrt(value.m00 - value.m11 - value.m22 + 1.0f);
				x = S * 0.5f;
				S = (float)(0.5 / S);
				y = (value.m10 + value.m01) * S;
				z = (value.m02 + value.m20) * S;
				w = (value.m21 - value.m12) * S;
			}
			else if (value.m11 > value.m22)
			{
				var S = (float)(Math.Sqrt(value.m11 - value.m00 - value.m22 + 1.0f));
				y = S * 0.5f;
				S = (float)(0.5 / S);
				z = (value.m21 + value.m12) * S;
				x = (value.m10 + value.m01) * S;
				w = (value.m02 - value.m20) * S;
			}
			else
			{
				var S = (float)(Math.Sqrt(value.m22 - value.m00 - value.m11 + 1.0f));
				z = S * 0.5f;
				S = (float)(0.5 / S);
				x = (value.m02 + value.m20) * S;
				y = (value.m21 + value.m12) * S;
				w = (value.m10 - value.m01) * S;
			}
		}
	}
	/// <summary>
	/// Gets or sets (4x4) matrix rotation of a quaternion.
	/// </summary>
	public dmat4 DMat4
	{
		readonly get => new(this);
		set
		{
			// Double sums are narrowed to float before the square root, so the result carries
			// float precision only.
			var trace = (float)(value.m00 + value.m11 + value.m22);

			if (trace > 0.0f)
			{
				var S = (float)Math.Sqrt(trace + 1.0f);
				w = S * 0.5f;
				S = (float)(0.5 / S);
				x = (float)(value.m21 - value.m12) * S;
				y = (float)(value.m02 - value.m20) * S;
				z = (float)(value.m10 - value.m01) * S;
			}
			else if (value.m00 > value.m11 && value.m00 > value.m22)
			{
				var S = (float)(Math.Sqrt((float)(value.m00 - value.m11 - value.m22) + 1.0f));
				x = S * 0.5f;
				S = (float)(0.5 / S);
				y = (float)(value.m10 + value.m01) * S;
				z = (float)(value.m02 + value.m20) * S;
				w = (float)(value.m21 - value.m12) * S;
			}
			else if (value.m11 > value.m22)
			{
				var S = (float)(Math.Sqrt((float)(value.m11 - value.m00 - value.m22) + 1.0f));
				y = S * 0.5f;
				S = (float)(0.5 / S);
				z = (float)(value.m21 + value.m12) * S;
				x = (float)(value.m10 + value.m01) * S;
				w = (float)(value.m02 - value.m20) * S;
			}
			else
			{
				var S = (float)(Math.Sqrt((float)(value.m22 - value.m00 - value.m11) + 1.0f));
				z = S * 0.5f;
				S = (float)(0.5 / S);
				x = (float)(value.m02 + value.m20) * S;
				y = (float)(value.m21 + value.m12) * S;
				w = (float)(value.m10 - value.m01) * S;
			}
		}
	}
	/// <summary>
	/// Gets or sets Euler angles of a quaternion in degrees.
	/// </summary>
	public vec3 Euler
	{
		readonly get
		{
			vec3 v = default;
			v.vec.X = EulerX;
			v.vec.Y = EulerY;
			v.vec.Z = EulerZ;
			return v;
		}
		set
		{
			// MathLib.DEG2RAD converts degrees to radians. The extra 0.5 applies because
			// a quaternion stores sin and cos of half the rotation angle.
			var angle = value.x * MathLib.DEG2RAD * 0.5f;
			MathLib.SinCos(angle, out var sin_x, out var cos_x);
			angle = value.y * MathLib.DEG2RAD * 0.5f;
			MathLib.SinCos(angle, out var sin_y, out var cos_y);
			angle = value.z * MathLib.DEG2RAD * 0.5f;
			MathLib.SinCos(angle, out var sin_z, out var cos_z);

			// These products of the X and Y half-angle terms are shared by all four components.
			// They are then combined with the Z half-angle terms.
			var sxcy = sin_x * cos_y;
			var cxcy = cos_x * cos_y;
			var sxsy = sin_x * sin_y;
			var cxsy = cos_x * sin_y;

			// The X, Y and Z rotations are composed into one quaternion. The constructor taking
			// three angles uses the same formula, so both paths give identical results.
			x = (cxsy * sin_z) + (sxcy * cos_z);
			y = (cxsy * cos_z) - (sxcy * sin_z);
			z = (sxsy * cos_z) + (cxcy * sin_z);
			w = (cxcy * cos_z) - (sxsy * sin_z);
		}
	}
	/// <summary>
	/// Gets an Euler angle around the X axis in degrees.
	/// </summary>
	public readonly float EulerX
	{
		get
		{
			// Reads the X angle from the rotation-matrix terms -m12 and m22 of Rx * Ry * Rz, the
			// order the Euler setter composes, expressed in quaternion components. It assumes a
			// unit quaternion.
			var yy2 = 2.0f * (w * x - y * z);
			var xx2_plus_zz2 = w * w - x * x - y * y + z * z;

			return MathLib.Atan2(yy2, xx2_plus_zz2) * MathLib.RAD2DEG;
		}
	}
	/// <summary>
	/// Gets an Euler angle around the Y axis in degrees.
	/// </summary>
	public readonly float EulerY
	{
		get
		{
			// The sine of the Y angle is m02 of the rotation matrix. MathLib.Asin receives it
			// unclamped.
			var sin_y = 2.0f * (x * z + w * y);

			return MathLib.Asin(sin_y) * MathLib.RAD2DEG;
		}
	}
	/// <summary>
	/// Gets an Euler angle around the Z axis in degrees.
	/// </summary>
	public readonly float EulerZ
	{
		get
		{
			// Reads the Z angle from the matrix terms -m01 and m00.
			var xy2 = 2.0f * (w * z - x * y);
			var xx2_plus_zz2 = w * w + x * x - y * y - z * z;

			return MathLib.Atan2(xy2, xx2_plus_zz2) * MathLib.RAD2DEG;
		}
	}

	/// <summary>
	/// Gets a normal component of quaternion.
	/// </summary>
	public readonly vec3 Normal
	{
		get
		{
			vec3 v = default;

			// The doubled components let each matrix term be written as a single product, for
			// example 2xz = z * xx2.
			var xx2 = x * 2.0f;
			var yy2 = y * 2.0f;
			var zz2 = z * 2.0f;

			// This equals the third column (m02, m12, m22) of the rotation matrix, which is the
			// rotated Z axis for a unit quaternion.
			v.vec.X = z * xx2 + w * yy2;
			v.vec.Y = y * zz2 - w * xx2;
			v.vec.Z = 1.0f - x * xx2 - y * yy2;

			return v;
		}
	}
	/// <summary>
	/// Gets a tangent component of quaternion.
	/// </summary>
	public readonly vec3 Tangent
	{
		get
		{
			vec3 v = default;

			var xx2 = x * 2.0f;
			var yy2 = y * 2.0f;
			var zz2 = z * 2.0f;

			// This equals the first column (m00, m10, m20) of the rotation matrix, which is the
			// rotated X axis for a unit quaternion.
			v.vec.X = 1.0f - y * yy2 - z * zz2;
			v.vec.Y = x * yy2 + w * zz2;
			v.vec.Z = z * xx2 - w * yy2;

			return v;
		}
	}
	/// <summary>
	/// Gets a tangent component of quaternion.
	/// </summary>
	public readonly vec4 Tangent4
	{
		get
		{
			vec4 v = default;

			var xx2 = x * 2.0f;
			var yy2 = y * 2.0f;
			var zz2 = z * 2.0f;

			v.vec.X = 1.0f - y * yy2 - z * zz2;
			v.vec.Y = x * yy2 + w * zz2;
			v.vec.Z = z * xx2 - w * yy2;
			// W carries MathLib.Sign of w, while X, Y and Z match Tangent.
			v.vec.W = MathLib.Sign(w);

			return v;
		}
	}

	/// <summary>
	/// Constructs a new instance of quat (quat) with the specified vector.
	/// </summary>
	/// <param name="v">The value that will be assigned to all components.</param>
	public quat(in quat v)
	{
		x = v.x;
		y = v.y;
		z = v.z;
		w = v.w;
	}
	/// <summary>
	/// Constructs a new instance of quat (quat) with the specified vector.
	/// </summary>
	/// <param name="v">A 4-element (quat) which contains values to initialize the quaternion.</param>
	public quat(in vec4 v)
	{
		x = v.x;
		y = v.y;
		z = v.z;
		w = v.w;
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="axis">3-element axis vector.</param>
	/// <param name="angle">Angle of rotation around the axis.</param>
	public quat(in vec3 axis, in float angle)
	{
		// The angle is in degrees and is halved and converted to radians. For example, 180 degrees
		// gives a half-angle of 90 degrees, so sin = 1 and cos = 0.
		var angle_sin = angle * MathLib.DEG2RAD * 0.5f;
		MathLib.SinCos(angle_sin, out var sin, out var cos);
		// The axis does not need to be unit length; it is scaled by its inverse length. For
		// example, axis (0, 0, 2) with angle 180 gives (0, 0, 1, 0).
		var norm_axis = axis.ILength;

		x = axis.x * norm_axis * sin;
		y = axis.y * norm_axis * sin;
		z = axis.z * norm_axis * sin;
		w = cos;
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="axis_x">Axis x coordinate.</param>
	/// <param name="axis_y">Axis y coordinate.</param>
	/// <param name="axis_z">Axis z coordinate.</param>
	/// <param name="angle">Angle of rotation around the axis.</param>
	public quat(in float axis_x, in float axis_y, in float axis_z, in float angle)
	{
		// Delegates to the vec3 axis-angle constructor, so the same degree and normalization rules
		// apply.
		this = new quat(new vec3(axis_x, axis_y, axis_z), angle);
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// This constructor is convenient when filling quat from an input panel.
	/// </summary>
	/// <param name="angle_x">Angle of rotation around the X-axis.</param>
	/// <param name="angle_y">Angle of rotation around the Y-axis.</param>
	/// <param name="angle_z">Angle of rotation around the Z-axis.</param>
	public quat(in float angle_x, in float angle_y, in float angle_z)
	{
		float angle;
		float cos_x;
		float cos_y;
		float cos_z;
		float sin_x;
		float sin_y;
		float sin_z;

		// Same half-angle degree conversion and composition order as the Euler setter.
		angle = angle_x * MathLib.DEG2RAD * 0.5f;
		MathLib.SinCos(angle, out sin_x, out cos_x);
		angle = angle_y * MathLib.DEG2RAD * 0.5f;
		MathLib.SinCos(angle, out sin_y, out cos_y);
		angle = angle_z * MathLib.DEG2RAD * 0.5f;
		MathLib.SinCos(angle, out sin_z, out cos_z);

		var sxcy = sin_x * cos_y;
		var cxcy = cos_x * cos_y;
		var sxsy = sin_x * sin_y;
		var cxsy = cos_x * sin_y;

		x = (cxsy * sin_z) + (sxcy * cos_z);
		y = (cxsy * cos_z) - (sxcy * sin_z);
		z = (sxsy * cos_z) + (cxcy * sin_z);
		w = (cxcy * cos_z) - (sxsy * sin_z);
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="t">The x-axis vector.</param>
	/// <param name="b">The y-axis vector.</param>
	/// <param name="n">The z-axis vector.</param>
	public quat(in vec3 t, in vec3 b, in vec3 n)
	{
		// t, b and n are treated as matrix columns: t = (m00, m10, m20), b = (m01, m11, m21), n =
		// (m02, m12, m22). With that mapping, this is the same branch scheme as the mat3
		// constructor.
		var trace = t.x + b.y + n.z;

		if (trace > 0.0f)
		{
			var S = (float)Math.Sqrt(trace + 1.0f);
			w = S * 0.5f;
			S = 0.5f / S;
			x = (b.z - n.y) * S;
			y = (n.x - t.z) * S;
			z = (t.y - b.x) * S;
		}
		else if (t.x > b.y && t.x > n.z)
		{
			var S = (float)(Math.Sqrt(t.x - b.y - n.z + 1.0f));
			x = S * 0.5f;
			S = 0.5f / S;
			y = (t.y + b.x) * S;
			z = (n.x + t.z) * S;
			w = (b.z - n.y) * S;
		}
		else if (b.y > n.z)
		{
			var S = (float)(Math.Sqrt(b.y - t.x - n.z + 1.0f));
			y = S * 0.5f;
			S = 0.5f / S;
			z = (b.z + n.y) * S;
			x = (t.y + b.x) * S;
			w = (n.x - t.z) * S;
		}
		else
		{
			var S = (float)(Math.Sqrt(n.z - t.x - b.y + 1.0f));
			z = S * 0.5f;
			S = 0.5f / S;
			x = (n.x + t.z) * S;
			y = (b.z + n.y) * S;
			w = (t.y - b.x) * S;
		}
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="m">A 3x3 matrix that describes the rotation.</param>
	public quat(in mat3 m)
	{
		// Same largest-diagonal scheme as the Mat3 setter; the identity matrix gives (0, 0, 0, 1).
		var trace = m.m00 + m.m11 + m.m22;

		if (trace > 0.0f)
		{
			var S = (float)(Math.Sqrt(trace + 1.0f));
			w = S * 0.5f;
			S = (float)(0.5 / S);
			x = (m.m21 - m.m12) * S;
			y = (m.m02 - m.m20) * S;
			z = (m.m10 - m.m01) * S;
		}
		else if (m.m00 > m.m11 && m.m00 > m.m22)
		{
			var S = (float)Math.Sqrt(m.m00 - m.m11 - m.m22 + 1.0f);
			x = S * 0.5f;
			S = 0.5f / S;
			y = (m.m10 + m.m01) * S;
			z = (m.m02 + m.m20) * S;
			w = (m.m21 - m.m12) * S;
		}
		else if (m.m11 > m.m22)
		{
			var S = (float)(Math.Sqrt(m.m11 - m.m00 - m.m22 + 1.0f));
			y = S * 0.5f;
			S = 0.5f / S;
			z = (m.m21 + m.m12) * S;
			x = (m.m10 + m.m01) * S;
			w = (m.m02 - m.m20) * S;
		}
		else
		{
			var S = (float)(Math.Sqrt(m.m22 - m.m00 - m.m11 + 1.0f));
			z = S * 0.5f;
			S = 0.5f / S;
			x = (m.m02 + m.m20) * S;
			y = (m.m21 + m.m12) * S;
			w = (m.m10 - m.m01) * S;
		}
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="m">A matrix that describes the rotation.</param>
	public quat(in mat4 m)
	{
		// Only the rotation block is read; the fourth row and column are ignored.
		var trace = m.m00 + m.m11 + m.m22;

		if (trace > 0.0f)
		{
			var S = (float)(Math.Sqrt(trace + 1.0f));
			w = S * 0.5f;
			S = (float)(0.5 / S);
			x = (m.m21 - m.m12) * S;
			y = (m.m02 - m.m20) * S;
			z = (m.m10 - m.m01) * S;
		}
		else if (m.m00 > m.m11 && m.m00 > m.m22)
		{
			var S = (float)Math.Sqrt(m.m00 - m.m11 - m.m22 + 1.0f);
			x = S * 0.5f;
			S = 0.5f / S;
			y = (m.m10 + m.m01) * S;
			z = (m.m02 + m.m20) * S;
			w = (m.m21 - m.m12) * S;
		}
		else if (m.m11 > m.m22)
		{
			var S = (float)(Math.Sqrt(m.m11 - m.m00 - m.m22 + 1.0f));
			y = S * 0.5f;
			S = 0.5f / S;
			z = (m.m21 + m.m12) * S;
			x = (m.m10 + m.m01) * S;
			w = (m.m02 - m.m20) * S;
		}
		else
		{
			var S = (float)(Math.Sqrt(m.m22 - m.m00 - m.m11 + 1.0f));
			z = S * 0.5f;
			S = 0.5f / S;
			x = (m.m02 + m.m20) * S;
			y = (m.m21 + m.m12) * S;
			w = (m.m10 - m.m01) * S;
		}
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="m">A matrix that describes the rotation.</param>
	public quat(in dmat4 m)
	{
		// Each double difference or sum is narrowed to float before use.
		var trace = (float)(m.m00 + m.m11 + m.m22);

		if (trace > 0.0f)
		{
			var S = (float)(Math.Sqrt(trace + 1.0f));
			w = S * 0.5f;
			S = (float)(0.5 / S);
			x = (float)(m.m21 - m.m12) * S;
			y = (float)(m.m02 - m.m20) * S;
			z = (float)(m.m10 - m.m01) * S;
		}
		else if (m.m00 > m.m11 && m.m00 > m.m22)
		{
			var S = (float)(Math.Sqrt((float)(m.m00 - m.m11 - m.m22) + 1.0f));
			x = S * 0.5f;
			S = 0.5f / S;
			y = (float)(m.m10 + m.m01) * S;
			z = (float)(m.m02 + m.m20) * S;
			w = (float)(m.m21 - m.m12) * S;
		}
		else if (m.m11 > m.m22)
		{
			var S = (float)(Math.Sqrt((float)(m.m11 - m.m00 - m.m22) + 1.0f));
			y = S * 0.5f;
			S = 0.5f / S;
			z = (float)(m.m21 + m.m12) * S;
			x = (float)(m.m10 + m.m01) * S;
			w = (float)(m.m02 - m.m20) * S;
		}
		else
		{
			var S = (float)(Math.Sqrt((float)(m.m22 - m.m00 - m.m11) + 1.0f));
			z = S * 0.5f;
			S = 0.5f / S;
			x = (float)(m.m02 + m.m20) * S;
			y = (float)(m.m21 + m.m12) * S;
			w = (float)(m.m10 - m.m01) * S;
		}
	}
	/// <summary>
	/// Initializes a new instance of quat (quat) with the specified values.
	/// </summary>
	/// <param name="q">The values to initialize the quaternion with.</param>
	public quat(in float[] q)
	{
		// The array needs at least four elements, or indexing throws IndexOutOfRangeException.
		// Elements after index 3 are ignored.
		x = q[0];
		y = q[1];
		z = q[2];
		w = q[3];
	}

	/// <summary>
	/// Type conversion operator: convert vec4 to quat. See also: MathLib.Quat(vec4).
	/// </summary>
	/// <param name="v">Value.</param>
	/// <returns>Casting result.</returns>
	public static explicit operator quat(in vec4 v) => new(v);
	/// <summary>
	/// These casts use the matrix constructors, so they follow the same trace-based branch
	/// selection.
	/// </summary>
	public static explicit operator quat(in mat3 v) => new(v);
	public static explicit operator quat(in mat4 v) => new(v);
	public static explicit operator quat(in dmat4 v) => new(v);

	/// <summary>
	/// Computes multiplication of the quaternion and the scalar value.
	/// </summary>
	/// <param name="q">A quaternion.</param>
	/// <param name="v">A scalar value.</param>
	/// <returns>Multiplication of the quaternion and the scalar value.</returns>
	public static quat operator *(in quat q, in float v) => MathLib.Mul(q, v);
	/// <summary>
	/// Rotates a 3-element vector using the specified quaternion.
	/// Operation: rect = q * v * q^-1.
	/// </summary>
	/// <param name="q">A quaternion to rotate the vector.</param>
	/// <param name="v">A vector to rotate.</param>
	/// <returns>The rotated vector.</returns>
	public static vec3 operator *(in quat q, in vec3 v) => MathLib.Mul(q, v);
	/// <summary>
	/// Rotates a 3-element vector using the specified quaternion.
	/// Operation: rect = q^-1 * v * q.
	/// </summary>
	/// <param name="v">A vector to rotate.</param>
	/// <param name="q">A quaternion to rotate the vector.</param>
	/// <returns>The rotated vector.</returns>
	public static vec3 operator *(in vec3 v, in quat q) => MathLib.Mul(v, q);

	/// <summary>
	/// These are the double-precision counterparts of the vec3 rotation operators.
	/// </summary>
	public static dvec3 operator *(in quat q, in dvec3 v) => MathLib.Mul(q, v);
	public static dvec3 operator *(in dvec3 v, in quat q) => MathLib.Mul(v, q);

	/// <summary>
	/// Computes multiplication of the quaternions.
	/// </summary>
	/// <param name="q0">A multiplicand in a form of the first quaternion.</param>
	/// <param name="q1">A multiplier in a form of the second quaternion.</param>
	/// <returns>Multiplication of the quaternions.</returns>
	public static quat operator *(in quat q0, in quat q1) => MathLib.Mul(q0, q1);

	/// <summary>
	/// Computes division of the quaternion by the first scalar value.
	/// </summary>
	/// <param name="q">A quaternion to be divided.</param>
	/// <param name="v">A scalar value to be divided by.</param>
	/// <returns>Division of the quaternion by the scalar value.</returns>
	public static quat operator /(in quat q, in float v) => MathLib.Div(q, v);
	/// <summary>
	/// Computes division of the quaternion by the second quaternion.
	/// </summary>
	/// <param name="q0">A quaternion to be divided.</param>
	/// <param name="q1">A quaternion to be divided by.</param>
	/// <returns>Division of the first quaternion by the second one.</returns>
	public static quat operator /(in quat q0, in quat q1) => MathLib.Div(q0, q1);

	/// <summary>
	/// Computes addition of the first quaternion to the second one.
	/// </summary>
	/// <param name="q0">A quaternion to which to add to.</param>
	/// <param name="q1">A quaternion to add.</param>
	/// <returns>Addition of the first quaternion to the second one.</returns>
	public static quat operator +(in quat q0, in quat q1) => MathLib.Add(q0, q1);

	/// <summary>
	/// Computes subtraction of the second quaternion from the first one.
	/// </summary>
	/// <param name="q0">A quaternion from which to subtract.</param>
	/// <param name="q1">A quaternion to subtract.</param>
	/// <returns>Difference between the first and second quaternions.</returns>
	public static quat operator -(in quat q0, in quat q1) => MathLib.Sub(q0, q1);

	/// <summary>
	/// Computes equality of the first quaternion to the second one with the tolerance of 1e-6.
	/// </summary>
	/// <param name="v0">quaternion to compare.</param>
	/// <param name="v1">quaternion to compare.</param>
	/// <returns>true if the quaternions are equal with the specified tolerance; otherwise, false.</returns>
	public static bool operator ==(in quat v0, in quat v1) => MathLib.Equals(v0, v1, MathLib.EPSILON);

	/// <summary>
	/// Computes inequality of the first quaternion to the second one with the tolerance of 1e-6.
	/// </summary>
	/// <param name="v0">quaternion to compare.</param>
	/// <param name="v1">quaternion to compare.</param>
	/// <returns>true if the quaternions are not equal with the specified tolerance; otherwise, false.</returns>
	public static bool operator !=(in quat v0, in quat v1) => !MathLib.Equals(v0, v1, MathLib.EPSILON);

	/*
	 * Comparison functions are binary lexicographic comparison, intended to be used with sorting, not to be used in comparison for selecting objects by coordinates.
	 * It's impossible to define unified element-wise comparison functions for equality and inequality.
	 * quat::Less() and quat::More() are defined anyway if someone needs them.
	 */
	/// <summary>
	/// Computes whether the first quaternion is greater than the second one.
	/// </summary>
	/// <param name="v0">quaternion to compare.</param>
	/// <param name="v1">quaternion to compare.</param>
	/// <returns>true if the first quaternion is greater than the second one; otherwise, false.</returns>
	public static bool operator >(in quat v0, in quat v1) => MathLib.More(v0, v1);
	/// <summary>
	/// Computes whether the first quaternion is less than the second one.
	/// </summary>
	/// <param name="v0">quaternion to compare.</param>
	/// <param name="v1">quaternion to compare.</param>
	/// <returns>true if the first quaternion is less than the second one; otherwise, false.</returns>
	public static bool operator <(in quat v0, in quat v1) => MathLib.Less(v0, v1);
	/// <summary>
	/// Computes whether the first quaternion is greater than or equal to the second one.
	/// </summary>
	/// <param name="v0">quaternion to compare.</param>
	/// <param name="v1">quaternion to compare.</param>
	/// <returns>true if the first quaternion is greater than or equal to the second one; otherwise, false.</returns>
	public static bool operator >=(in quat v0, in quat v1) => MathLib.MoreOrEqual(v0, v1);
	/// <summary>
	/// Computes whether the first quaternion is less than or equal to the second one.
	/// </summary>
	/// <param name="v0">quaternion to compare.</param>
	/// <param name="v1">quaternion to compare.</param>
	/// <returns>true if the first quaternion is less than or equal to the second one; otherwise, false.</returns>
	public static bool operator <=(in quat v0, in quat v1) => MathLib.LessOrEqual(v0, v1);

	/// <summary>
	/// Checks null (quat.ZERO) and NaN (quat.NAN).
	/// </summary>
	/// <param name="v">quaternion to check.</param>
	/// <returns>true if the quaternion is not null (quat.ZERO) nor NaN (quat.NAN); otherwise, false.</returns>
	public static bool operator true(in quat v) => !MathLib.IsNull(v) && !MathLib.IsNaN(v);
	/// <summary>
	/// Checks null (quat.ZERO) and NaN (quat.NAN).
	/// </summary>
	/// <param name="v">quaternion to check.</param>
	/// <returns>true if the quaternion is null (quat.ZERO) or NaN (quat.NAN); otherwise, false.</returns>
	public static bool operator false(in quat v) => MathLib.IsNull(v) || MathLib.IsNaN(v);

	/// <summary>
	/// Performs unary negation of a quaternion.
	/// </summary>
	/// <param name="v">A 4-element quaternion.</param>
	/// <returns>Result in a form of the 4-element quaternion.</returns>
	public static quat operator -(in quat v)
	{
		// All four components are negated. For a unit quaternion, q and -q produce the same
		// rotation matrix, because every matrix term is a product of two components.
		quat res;
		res.x = -v.x;
		res.y = -v.y;
		res.z = -v.z;
		res.w = -v.w;
		return res;
	}

	/// <summary>
	/// Index 0..3 maps to x, y, z, w. Any other index throws IndexOutOfRangeException on both get
	/// and set.
	/// </summary>
	public float this[int index]
	{
		readonly get => index switch
		{
			0 => x,
			1 => y,
			2 => z,
			3 => w,
			_ => throw new IndexOutOfRangeException("invalid quat index")
		};
		set
		{
			switch (index)
			{
				case 0: x = value; break;
				case 1: y = value; break;
				case 2: z = value; break;
				case 3: w = value; break;
				default: throw new IndexOutOfRangeException("invalid quat index");
			}
		}
	}

	/// <summary>
	/// Sets quaternion.
	/// </summary>
	/// <param name="v">A 4-component vector to use.</param>
	public void Set(in quat v)
	{
		x = v.x;
		y = v.y;
		z = v.z;
		w = v.w;
	}
	/// <summary>
	/// Sets quaternion.
	/// </summary>
	/// <param name="v">A 4-component vector to use.</param>
	public void Set(in vec4 v)
	{
		x = v.x;
		y = v.y;
		z = v.z;
		w = v.w;
	}
	/// <summary>
	/// Sets quaternion.
	/// </summary>
	/// <param name="axis">3-element axis.</param>
	/// <param name="angle">Angle of rotation around the axis.</param>
	public void Set(in vec3 axis, in float angle)
	{
		// Same conversion as the axis-angle constructor: the angle is in degrees and the axis is
		// normalized by its inverse length.
		var angle_sin = angle * MathLib.DEG2RAD * 0.5f;
		MathLib.SinCos(angle_sin, out var sin, out var cos);
		var norm_axis = axis.ILength;

		x = axis.x * norm_axis * sin;
		y = axis.y * norm_axis * sin;
		z = axis.z * norm_axis * sin;
		w = cos;
	}
	/// <summary>
	/// Sets quaternion.
	/// </summary>
	/// <param name="q">An array of 4 floats.</param>
	public void Set(in float[] q)
	{
		// Needs at least four elements; the first four are copied in x, y, z, w order.
		x = q[0];
		y = q[1];
		z = q[2];
		w = q[3];
	}
	/// <summary>
	/// Sets matrix rotation from Basis.
	/// </summary>
	/// <param name="t">The x-axis vector.</param>
	/// <param name="b">The y-axis vector.</param>
	/// <param name="n">The z-axis vector.</param>
	public void Set(in vec3 t, in vec3 b, in vec3 n)
	{
		// t, b and n are matrix columns, as in the basis constructor, with the same branch
		// selection.
		var trace = t.x + b.y + n.z;

		if (trace > 0f)
		{
			var S = (float)Math.Sqrt(trace + 1f);
			w = S * 0.5f;
			S = 0.5f / S;
			x = (b.z - n.y) * S;
			y = (n.x - t.z) * S;
			z = (t.y - b.x) * S;
		}
		else if (t.x > b.y && t.x > n.z)
		{
			var S = (float)Math.Sqrt(t.x - b.y - n.z + 1f);
			x = S * 0.5f;
			S = 0.5f / S;
			y = (t.y + b.x) * S;
			z = (n.x + t.z) * S;
			w = (b.z - n.y) * S;
		}
		else if (b.y > n.z)
		{
			var S = (float)Math.Sqrt(b.y - t.x - n.z + 1f);
			y = S * 0.5f;
			S = 0.5f / S;
			z = (b.z + n.y) * S;
			x = (t.y + b.x) * S;
			w = (n.x - t.z) * S;
		}
		else
		{
			var S = (float)Math.Sqrt(n.z - t.x - b.y + 1f);
			z = S * 0.5f;
			S = 0.5f / S;
			x = (n.x + t.z) * S;
			y = (b.z + n.y) * S;
			w = (t.y - b.x) * S;
		}
	}
	/// <summary>
	/// Gets 3 elements vector with axes of rotation and angle of rotation around this axes from the specified quaternion.
	/// </summary>
	/// <param name="axis">3-element axis.</param>
	/// <param name="angle">Angle of rotation around the axis.</param>
	public void Get(out vec3 axis, out float angle)
	{
		float sin;
		// For a unit quaternion, x² + y² + z² = sin²(half-angle). Its reciprocal square root
		// rescales the vector part to a unit axis.
		var cos = x * x + y * y + z * z;

		sin = MathLib.Rsqrt(cos);

		axis.vec.X = x * sin;
		axis.vec.Y = y * sin;
		axis.vec.Z = z * sin;

		// w is clamped to [-1, 1] so acos stays defined even when float error pushes |w| slightly
		// above 1.
		cos = MathLib.Clamp(w, -1.0f, 1.0f);
		// acos gives the half-angle in degrees via 57.295776 (180/π), and doubling gives the full
		// angle in 0..360. For example, w = 0.5 gives 60 * 2 = 120.
		angle = MathLib.Acos(cos) * MathLib.RAD2DEG * 2.0f;
		// Angles above 180 are wrapped to the negative side. For example, w = -0.5 gives 240,
		// reported as -120, and w = -1 gives 360, reported as 0.
		if (angle > 180.0f) angle -= 360.0f;
	}

	/// <summary>
	/// Zeroes quaternion.
	/// </summary>
	public void Clear()
	{
		x = 0.0f;
		y = 0.0f;
		z = 0.0f;
		w = 0.0f;
	}

	/// <summary>
	/// Computes addition of the specified quaternion.
	/// </summary>
	/// <param name="v">A 4-element quaternion to add.</param>
	public void Add(in vec4 v)
	{
		x += v.x;
		y += v.y;
		z += v.z;
		w += v.w;
	}
	/// <summary>
	/// Computes addition the specified scalar value.
	/// </summary>
	/// <param name="v">A scalar value to add.</param>
	public void Add(in float v)
	{
		x += v;
		y += v;
		z += v;
		w += v;
	}

	/// <summary>
	/// Computes subtraction of the specified quaternion.
	/// </summary>
	/// <param name="v">A 4-element quaternion to subtract.</param>
	public void Sub(in vec4 v)
	{
		x -= v.x;
		y -= v.y;
		z -= v.z;
		w -= v.w;
	}
	/// <summary>
	/// Computes subtraction of the specified scalar value.
	/// </summary>
	/// <param name="v">A scalar value to subtract.</param>
	public void Sub(in float v)
	{
		x -= v;
		y -= v;
		z -= v;
		w -= v;
	}

	/// <summary>
	/// Performs component-by-component multiplication of the specified quaternion.
	/// </summary>
	/// <param name="v">A 4-element quaternion to multiply.</param>
	public void Mul(in vec4 v)
	{
		x *= v.x;
		y *= v.y;
		z *= v.z;
		w *= v.w;
	}
	/// <summary>
	/// Multiplies all components by the specified scalar value.
	/// </summary>
	/// <param name="v">A scalar value to multiply.</param>
	public void Mul(in float v)
	{
		x *= v;
		y *= v;
		z *= v;
		w *= v;
	}

	/// <summary>
	/// Performs component-by-component division of the specified quaternion.
	/// </summary>
	/// <param name="v">A 4-element quaternion to divide by.</param>
	public void Div(in vec4 v)
	{
		x /= v.x;
		y /= v.y;
		z /= v.z;
		w /= v.w;
	}
	/// <summary>
	/// Divides all components by the specified scalar value.
	/// </summary>
	/// <param name="v">A scalar value to multiply.</param>
	public void Div(in float v)
	{
		// Division is done as multiplication by the reciprocal. Dividing by zero gives infinite
		// components under IEEE float rules, and NaN for any component that was zero.
		var rcp = 1.0f / v;
		Mul(rcp);
	}

	/// <summary>
	/// Scales the quaternion to match the unit length.
	/// </summary>
	public void Normalize()
	{
		// Multiplies by the inverse length, so a unit quaternion is left unchanged.
		var ilength = ILength;
		Mul(ilength);
	}

	/// <summary>
	/// Gets the angle between two vectors rotated around the specified axis.
	/// </summary>
	/// <param name="axis">Axis of rotation.</param>
	public float GetAngle(vec3 axis) => MathLib.Angle(this, axis);

	/// <summary>
	/// Computes equality of the specified quaternion to this one with the tolerance of 1e-6.
	/// </summary>
	/// <param name="other">A quaternion to compare.</param>
	/// <returns>true if the quaternions are equal with the specified tolerance; otherwise, false.</returns>
	public bool Equals(quat other) => MathLib.Equals(this, other, MathLib.EPSILON);

	/// <summary>
	/// Computes equality of two quaternions with the specified tolerance.
	/// </summary>
	/// <param name="other">A quaternion to compare with.</param>
	/// <param name="epsilon">A tolerance value.</param>
	/// <returns>true if the quaternion are equal with the specified tolerance; otherwise, false.</returns>
	public bool EqualsNearly(in quat other, in float epsilon = MathLib.EPSILON) => MathLib.EqualsNearly(this, other, epsilon);

	/// <summary>
	/// Computes equality of the specified quaternions.
	/// </summary>
	/// <param name="obj">A quaternion to compare with.</param>
	/// <returns>true if the quaternion are equal; otherwise, false.</returns>
	public override bool Equals(object obj) => obj is quat && MathLib.Equals(this, (quat)obj, MathLib.EPSILON);

	/// <summary>
	/// Gets hash code.
	/// </summary>
	/// <returns>quat hash code.</returns>
	public override int GetHashCode() => MathLib.ShiftAndWrap(x.GetHashCode(), 6) ^ MathLib.ShiftAndWrap(y.GetHashCode(), 4) ^ MathLib.ShiftAndWrap(z.GetHashCode(), 2) ^ w.GetHashCode();

	/// <summary>
	/// Gets string representation of the object.
	/// </summary>
	/// <returns>String representation of the object with the default formatting.</returns>
	public override string ToString() => ToString("G", CultureInfo.InvariantCulture);
	/// <summary>
	/// Gets string representation of the object using the specified formatting.
	/// </summary>
	/// <param name="format"></param>
	/// <returns>String representation of the object with the specified formatting.</returns>
	public string ToString(string format) => ToString(format, CultureInfo.InvariantCulture);
	/// <summary>
	/// Gets string representation of the object with the specified formatting and format provider.
	/// </summary>
	/// <param name="format">A string with formatting options.</param>
	/// <param name="formatProvider">Format provider for the corresponding culture.</param>
	/// <returns>String representation of the object.</returns>
	public string ToString(string format, IFormatProvider formatProvider)
	{
		// Components are written in x, y, z, w order.
		var sb = new StringBuilder();
		// The separator is the culture's group separator plus a space. With the invariant culture,
		// the identity prints as "0, 0, 0, 1".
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

	/// <summary>
	/// Each call creates a new enumerator over a copy of the struct. Later changes to this
	/// quaternion do not affect an enumeration already in progress.
	/// </summary>
	public IEnumerator<float> GetEnumerator() => new QuatEnumerator(this);
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	public class QuatEnumerator : IEnumerator<float>
	{
		/// <summary>
		/// Holds its own copy of the quaternion, taken in the constructor.
		/// </summary>
		private quat value;
		private float current_value;
		private byte position;

		public QuatEnumerator(quat value)
		{
			this.value = value;
			position = 0;
		}

		/// <summary>
		/// Returns the last value produced by MoveNext. Before the first MoveNext it is 0.
		/// </summary>
		public float Current => current_value;
		object IEnumerator.Current => Current;

		public bool MoveNext()
		{
			// position is incremented before the switch, so the first MoveNext yields x. The fifth
			// call returns false.
			position++;
			switch (position)
			{
				case 1: current_value = value.x; return true;
				case 2: current_value = value.y; return true;
				case 3: current_value = value.z; return true;
				case 4: current_value = value.w; return true;
				default: return false;
			}
		}

		/// <summary>
		/// Resetting position to 0 makes the next MoveNext start again at x.
		/// </summary>
		public void Reset() => position = 0;

		public void Dispose() {}
	}
}
