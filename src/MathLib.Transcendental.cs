using System;
using System.Numerics;

namespace Dravorix;

/// <summary>
/// Math library.
/// </summary>
public static partial class MathLib
{
	//////////////////////////////////////////////////////////////////////////
	/// negative
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Negative.
	/// </summary>
	/// <param name="v">Vector.</param>
	/// <returns>Negative vector.</returns>
	public static dvec3 Negative(in dvec3 v)
	{
		var x = Negative(v.x);
		var y = Negative(v.y);
		var z = Negative(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Negative.
	/// </summary>
	/// <param name="v">Vector.</param>
	/// <returns>Negative vector.</returns>
	public static dvec4 Negative(in dvec4 v)
	{
		var x = Negative(v.x);
		var y = Negative(v.y);
		var z = Negative(v.z);
		var w = Negative(v.w);
		return new dvec4(x, y, z, w);
	}

	/// <summary>
	/// Negative.
	/// </summary>
	/// <param name="v">Vector.</param>
	/// <returns>Negative vector.</returns>
	public static ivec2 Negative(in ivec2 v)
	{
		var x = Negative(v.x);
		var y = Negative(v.y);
		return new ivec2(x, y);
	}

	/// <summary>
	/// Negative.
	/// </summary>
	/// <param name="v">Vector.</param>
	/// <returns>Negative vector.</returns>
	public static ivec3 Negative(in ivec3 v)
	{
		var x = Negative(v.x);
		var y = Negative(v.y);
		var z = Negative(v.z);
		return new ivec3(x, y, z);
	}

	/// <summary>
	/// Negative.
	/// </summary>
	/// <param name="v">Vector.</param>
	/// <returns>Negative vector.</returns>
	public static ivec4 Negative(in ivec4 v)
	{
		var x = Negative(v.x);
		var y = Negative(v.y);
		var z = Negative(v.z);
		var w = Negative(v.w);
		return new ivec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// sin
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the sine of a specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating point to calculate the sine of.</param>
	/// <returns>Sine of the specified 32-bit floating-point.</returns>
	public static float Sin(in float v) { return MathF.Sin(v); }

	/// <summary>
	/// Calculates the sine of a specified double.
	/// </summary>
	/// <param name="v">Double to calculate the sine of.</param>
	/// <returns>Sine of the specified double.</returns>
	public static double Sin(in double v) { return Math.Sin(v); }

	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	public static Vector2 Sin(in Vector2 v) { return new Vector2(Sin(v.X), Sin(v.Y)); }

	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	public static Vector3 Sin(in Vector3 v) { return new Vector3(Sin(v.X), Sin(v.Y), Sin(v.Z)); }

	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	public static Vector4 Sin(in Vector4 v) { return new Vector4(Sin(v.X), Sin(v.Y), Sin(v.Z), Sin(v.W)); }

	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	#if SINGLE
	public static vec2 Sin(in vec2 v) { vec2 x = new vec2(MathF.Sin(v.x),MathF.Sin(v.y)); return x; }
	#else
	public static vec2 Sin(in vec2 v)
	{
		var x = Sin(v.x);
		var y = Sin(v.y);
		return new vec2(x, y);
	}
	#endif
	
	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	#if SINGLE
	public static vec3 Sin(in vec3 v) { vec3 x = new vec3(MathF.Sin(v.x),MathF.Sin(v.y),MathF.Sin(v.z)); return x; }
	#else
	public static vec3 Sin(in vec3 v)
	{
		var x = Sin(v.x);
		var y = Sin(v.y);
		var z = Sin(v.z);
		return new vec3(x, y, z);
	}
	#endif
	
	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	#if SINGLE
	public static vec4 Sin(in vec4 v) { vec4 x = new vec4(MathF.Sin(v.x),MathF.Sin(v.y),MathF.Sin(v.z),MathF.Sin(v.w)); return x; }
	#else
	public static vec4 Sin(in vec4 v)
	{
		var x = Sin(v.x);
		var y = Sin(v.y);
		var z = Sin(v.z);
		var w = Sin(v.w);
		return new vec4(x, y, z, w);
	}
	#endif
	
	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	public static dvec2 Sin(in dvec2 v)
	{
		var x = Sin(v.x);
		var y = Sin(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	public static dvec3 Sin(in dvec3 v)
	{
		var x = Sin(v.x);
		var y = Sin(v.y);
		var z = Sin(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the sine of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the sine of.</param>
	/// <returns>Sine of the components of the specified vector.</returns>
	public static dvec4 Sin(in dvec4 v)
	{
		var x = Sin(v.x);
		var y = Sin(v.y);
		var z = Sin(v.z);
		var w = Sin(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// sinh
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the hyperbolic sine of a specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating point to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the specified 32-bit floating-point.</returns>
	public static float Sinh(in float v) { return MathF.Sinh(v); }

	/// <summary>
	/// Calculates the hyperbolic sine of a specified double.
	/// </summary>
	/// <param name="v">Double to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the specified double.</returns>
	public static double Sinh(in double v) { return Math.Sinh(v); }

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	public static Vector2 Sinh(in Vector2 v) { return new Vector2(Sinh(v.X), Sinh(v.Y)); }

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	public static Vector3 Sinh(in Vector3 v) { return new Vector3(Sinh(v.X), Sinh(v.Y), Sinh(v.Z)); }

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	public static Vector4 Sinh(in Vector4 v) { return new Vector4(Sinh(v.X), Sinh(v.Y), Sinh(v.Z), Sinh(v.W)); }

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	#if SINGLE
	public static vec2 Sinh(in vec2 v) { vec2 x = new vec2(MathF.Sinh(v.x),MathF.Sinh(v.y)); return x; }
	#else
	public static vec2 Sinh(in vec2 v)
	{
		var x = Sinh(v.x);
		var y = Sinh(v.y);
		return new vec2(x, y);
	}
	public static vec3 Sinh(in vec3 v)
	{
		var x = Sinh(v.x);
		var y = Sinh(v.y);
		var z = Sinh(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	#if SINGLE
	public static vec3 Sinh(in vec3 v) { vec3 x = new vec3(MathF.Sinh(v.x),MathF.Sinh(v.y),MathF.Sinh(v.z)); return x; }
	#endif

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	#if SINGLE
	public static vec4 Sinh(in vec4 v) { vec4 x = new vec4(MathF.Sinh(v.x),MathF.Sinh(v.y),MathF.Sinh(v.z),MathF.Sinh(v.w)); return x; }
	#else
	public static vec4 Sinh(in vec4 v)
	{
		var x = Sinh(v.x);
		var y = Sinh(v.y);
		var z = Sinh(v.z);
		var w = Sinh(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	public static dvec2 Sinh(in dvec2 v)
	{
		var x = Sinh(v.x);
		var y = Sinh(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	public static dvec3 Sinh(in dvec3 v)
	{
		var x = Sinh(v.x);
		var y = Sinh(v.y);
		var z = Sinh(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the hyperbolic sine of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the hyperbolic sine of.</param>
	/// <returns>Hyperbolic sine of the components of the specified vector.</returns>
	public static dvec4 Sinh(in dvec4 v)
	{
		var x = Sinh(v.x);
		var y = Sinh(v.y);
		var z = Sinh(v.z);
		var w = Sinh(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// asin
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Arc sine of the specified 32-bit floating-point.</returns>
	public static float Asin(in float v) { return MathF.Asin(v); }

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified double.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Arc sine of the specified double.</returns>
	public static double Asin(in double v) { return Math.Asin(v); }

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	public static Vector2 Asin(in Vector2 v) { return new Vector2(Asin(v.X), Asin(v.Y)); }

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	public static Vector3 Asin(in Vector3 v) { return new Vector3(Asin(v.X), Asin(v.Y), Asin(v.Z)); }

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	public static Vector4 Asin(in Vector4 v) { return new Vector4(Asin(v.X), Asin(v.Y), Asin(v.Z), Asin(v.W)); }

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	#if SINGLE
	public static vec2 Asin(in vec2 v) { vec2 x = new vec2(MathF.Asin(v.x),MathF.Asin(v.y)); return x; }
	#else
	public static vec2 Asin(in vec2 v)
	{
		var x = Asin(v.x);
		var y = Asin(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	#if SINGLE
	public static vec3 Asin(in vec3 v) { vec3 x = new vec3(MathF.Asin(v.x),MathF.Asin(v.y),MathF.Asin(v.z)); return x; }
	#else
	public static vec3 Asin(in vec3 v)
	{
		var x = Asin(v.x);
		var y = Asin(v.y);
		var z = Asin(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	#if SINGLE
	public static vec4 Asin(in vec4 v) { vec4 x = new vec4(MathF.Asin(v.x),MathF.Asin(v.y),MathF.Asin(v.z),MathF.Asin(v.w)); return x; }
	#else
	public static vec4 Asin(in vec4 v)
	{
		var x = Asin(v.x);
		var y = Asin(v.y);
		var z = Asin(v.z);
		var w = Asin(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	public static dvec2 Asin(in dvec2 v)
	{
		var x = Asin(v.x);
		var y = Asin(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	public static dvec3 Asin(in dvec3 v)
	{
		var x = Asin(v.x);
		var y = Asin(v.y);
		var z = Asin(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the arc sine, in radians, of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Arc sine of the specified vector.</returns>
	public static dvec4 Asin(in dvec4 v)
	{
		var x = Asin(v.x);
		var y = Asin(v.y);
		var z = Asin(v.z);
		var w = Asin(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// cos
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the cosine of the specified 32-bit floating-point.
	/// </summary>
	/// <param name="angle_radians">Angle in radians.</param>
	/// <returns>Cosine of the specified 32-bit floating-point.</returns>
	public static float Cos(in float angle_radians) { return MathF.Cos(angle_radians); }

	/// <summary>
	/// Calculates the cosine of the specified double.
	/// </summary>
	/// <param name="angle_radians">Angle in radians.</param>
	/// <returns>Cosine of the specified double.</returns>
	public static double Cos(in double angle_radians) { return Math.Cos(angle_radians); }

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	public static Vector2 Cos(in Vector2 v) { return new Vector2(Cos(v.X), Cos(v.Y)); }

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	public static Vector3 Cos(in Vector3 v) { return new Vector3(Cos(v.X), Cos(v.Y), Cos(v.Z)); }

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	public static Vector4 Cos(in Vector4 v) { return new Vector4(Cos(v.X), Cos(v.Y), Cos(v.Z), Cos(v.W)); }

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	#if SINGLE
	public static vec2 Cos(in vec2 v) { vec2 x = new vec2(MathF.Cos(v.x),MathF.Cos(v.y)); return x; }
	#else
	public static vec2 Cos(in vec2 v)
	{
		var x = Cos(v.x);
		var y = Cos(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	#if SINGLE
	public static vec3 Cos(in vec3 v) { vec3 x = new vec3(MathF.Cos(v.x),MathF.Cos(v.y),MathF.Cos(v.z)); return x; }
	#else
	public static vec3 Cos(in vec3 v)
	{
		var x = Cos(v.x);
		var y = Cos(v.y);
		var z = Cos(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	#if SINGLE
	public static vec4 Cos(in vec4 v) { vec4 x = new vec4(MathF.Cos(v.x),MathF.Cos(v.y),MathF.Cos(v.z),MathF.Cos(v.w)); return x; }
	#else
	public static vec4 Cos(in vec4 v)
	{
		var x = Cos(v.x);
		var y = Cos(v.y);
		var z = Cos(v.z);
		var w = Cos(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	public static dvec2 Cos(in dvec2 v)
	{
		var x = Cos(v.x);
		var y = Cos(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	public static dvec3 Cos(in dvec3 v)
	{
		var x = Cos(v.x);
		var y = Cos(v.y);
		var z = Cos(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Cosine of the specified vector.</returns>
	public static dvec4 Cos(in dvec4 v)
	{
		var x = Cos(v.x);
		var y = Cos(v.y);
		var z = Cos(v.z);
		var w = Cos(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// cosh
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the hyperbolic cosine of the specified 32-bit floating-point.
	/// </summary>
	/// <param name="angle_radians">Angle in radians.</param>
	/// <returns>Hyperbolic cosine of the specified 32-bit floating-point.</returns>
	public static float Cosh(in float angle_radians) { return MathF.Cosh(angle_radians); }

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified double.
	/// </summary>
	/// <param name="angle_radians">Angle in radians.</param>
	/// <returns>Hyperbolic cosine of the specified double.</returns>
	public static double Cosh(in double angle_radians) { return Math.Cosh(angle_radians); }

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	public static Vector2 Cosh(in Vector2 v) { return new Vector2(Cosh(v.X), Cosh(v.Y)); }

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	public static Vector3 Cosh(in Vector3 v) { return new Vector3(Cosh(v.X), Cosh(v.Y), Cosh(v.Z)); }

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	public static Vector4 Cosh(in Vector4 v) { return new Vector4(Cosh(v.X), Cosh(v.Y), Cosh(v.Z), Cosh(v.W)); }

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	#if SINGLE
	public static vec2 Cosh(in vec2 v) { vec2 x = new vec2(MathF.Cosh(v.x),MathF.Cosh(v.y)); return x; }
	#else
	public static vec2 Cosh(in vec2 v)
	{
		var x = Cosh(v.x);
		var y = Cosh(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	#if SINGLE
	public static vec3 Cosh(in vec3 v) { vec3 x = new vec3(MathF.Cosh(v.x),MathF.Cosh(v.y),MathF.Cosh(v.z)); return x; }
	#else
	public static vec3 Cosh(in vec3 v)
	{
		var x = Cosh(v.x);
		var y = Cosh(v.y);
		var z = Cosh(v.z);
		return new vec3(x, y, z);
	}

	#endif

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	#if SINGLE
	public static vec4 Cosh(in vec4 v) { vec4 x = new vec4(MathF.Cosh(v.x),MathF.Cosh(v.y),MathF.Cosh(v.z),MathF.Cosh(v.w)); return x; }
	#else
	public static vec4 Cosh(in vec4 v)
	{
		var x = Cosh(v.x);
		var y = Cosh(v.y);
		var z = Cosh(v.z);
		var w = Cosh(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	public static dvec2 Cosh(in dvec2 v)
	{
		var x = Cosh(v.x);
		var y = Cosh(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	public static dvec3 Cosh(in dvec3 v)
	{
		var x = Cosh(v.x);
		var y = Cosh(v.y);
		var z = Cosh(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the hyperbolic cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Hyperbolic cosine of the specified vector.</returns>
	public static dvec4 Cosh(in dvec4 v)
	{
		var x = Cosh(v.x);
		var y = Cosh(v.y);
		var z = Cosh(v.z);
		var w = Cosh(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// acos
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the inverse cosine of the specified 32-bit floating-point.
	/// </summary>
	/// <param name="x">32-bit floating-point.</param>
	/// <returns>Inverse cosine of the specified 32-bit floating-point.</returns>
	public static float Acos(in float x) { return MathF.Acos(x); }

	/// <summary>
	/// Calculates the inverse cosine of the specified double.
	/// </summary>
	/// <param name="x">Double.</param>
	/// <returns>Inverse cosine of the specified double.</returns>
	public static double Acos(in double x) { return Math.Acos(x); }

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	public static Vector2 Acos(in Vector2 v) { return new Vector2(Acos(v.X), Acos(v.Y)); }

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	public static Vector3 Acos(in Vector3 v) { return new Vector3(Acos(v.X), Acos(v.Y), Acos(v.Z)); }

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	public static Vector4 Acos(in Vector4 v) { return new Vector4(Acos(v.X), Acos(v.Y), Acos(v.Z), Acos(v.W)); }

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	#if SINGLE
	public static vec2 Acos(in vec2 v) { vec2 x = new vec2(MathF.Acos(v.x),MathF.Acos(v.y)); return x; }
	#else
	public static vec2 Acos(in vec2 v)
	{
		var x = Acos(v.x);
		var y = Acos(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	#if SINGLE
	public static vec3 Acos(in vec3 v) { vec3 x = new vec3(MathF.Acos(v.x),MathF.Acos(v.y),MathF.Acos(v.z)); return x; }
	#else
	public static vec3 Acos(in vec3 v)
	{
		var x = Acos(v.x);
		var y = Acos(v.y);
		var z = Acos(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	#if SINGLE
	public static vec4 Acos(in vec4 v) { vec4 x = new vec4(MathF.Acos(v.x),MathF.Acos(v.y),MathF.Acos(v.z),MathF.Acos(v.w)); return x; }
	#else
	public static vec4 Acos(in vec4 v)
	{
		var x = Acos(v.x);
		var y = Acos(v.y);
		var z = Acos(v.z);
		var w = Acos(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	public static dvec2 Acos(in dvec2 v)
	{
		var x = Acos(v.x);
		var y = Acos(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	public static dvec3 Acos(in dvec3 v)
	{
		var x = Acos(v.x);
		var y = Acos(v.y);
		var z = Acos(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the inverse cosine of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse cosine of the specified vector.</returns>
	public static dvec4 Acos(in dvec4 v)
	{
		var x = Acos(v.x);
		var y = Acos(v.y);
		var z = Acos(v.z);
		var w = Acos(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// SinCos
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates sine and cosine of an angle (in radians)  simultaneously.
	/// </summary>
	/// <param name="angle_radians">Angle, in radians.</param>
	/// <param name="out_sin"> Result sine.</param>
	/// <param name="out_cos"> Result cosine.</param>
	public static void SinCos(in float angle_radians, out float out_sin, out float out_cos)
	{
		out_sin = Sin(angle_radians);
		out_cos = Cos(angle_radians);
	}

	/// <summary>
	/// Calculates sine and cosine of an angle (in radians) simultaneously.
	/// </summary>
	/// <param name="angle_radians">Angle, in radians.</param>
	/// <param name="out_sin">Result sine.</param>
	/// <param name="out_cos">Result cosine.</param>
	public static void SinCos(in double angle_radians, out double out_sin, out double out_cos)
	{
		out_sin = Sin(angle_radians);
		out_cos = Cos(angle_radians);
	}

	//////////////////////////////////////////////////////////////////////////
	/// tan
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the tangent of a specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating point to calculate the tangent of.</param>
	/// <returns>Tangent of the specified 32-bit floating-point.</returns>
	public static float Tan(in float v) { return MathF.Tan(v); }

	/// <summary>
	/// Calculates the tangent of a specified double.
	/// </summary>
	/// <param name="v">Double to calculate the tangent of.</param>
	/// <returns>Tangent of the specified double.</returns>
	public static double Tan(in double v) { return Math.Tan(v); }

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	public static Vector2 Tan(in Vector2 v) { return new Vector2(Tan(v.X), Tan(v.Y)); }

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	public static Vector3 Tan(in Vector3 v) { return new Vector3(Tan(v.X), Tan(v.Y), Tan(v.Z)); }

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	public static Vector4 Tan(in Vector4 v) { return new Vector4(Tan(v.X), Tan(v.Y), Tan(v.Z), Tan(v.W)); }

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	#if SINGLE
	public static vec2 Tan(in vec2 v) { vec2 x = new vec2(MathF.Tan(v.x),MathF.Tan(v.y)); return x; }
	#else
	public static vec2 Tan(in vec2 v)
	{
		var x = Tan(v.x);
		var y = Tan(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	#if SINGLE
	public static vec3 Tan(in vec3 v) { vec3 x = new vec3(MathF.Tan(v.x),MathF.Tan(v.y),MathF.Tan(v.z)); return x; }
	#else
	public static vec3 Tan(in vec3 v)
	{
		var x = Tan(v.x);
		var y = Tan(v.y);
		var z = Tan(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	#if SINGLE
	public static vec4 Tan(in vec4 v) { vec4 x = new vec4(MathF.Tan(v.x),MathF.Tan(v.y),MathF.Tan(v.z),MathF.Tan(v.w)); return x; }
	#else
	public static vec4 Tan(in vec4 v)
	{
		var x = Tan(v.x);
		var y = Tan(v.y);
		var z = Tan(v.z);
		var w = Tan(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	public static dvec2 Tan(in dvec2 v)
	{
		var x = Tan(v.x);
		var y = Tan(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	public static dvec3 Tan(in dvec3 v)
	{
		var x = Tan(v.x);
		var y = Tan(v.y);
		var z = Tan(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the tangent of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the tangent of.</param>
	/// <returns>Tangent of the components of the specified vector.</returns>
	public static dvec4 Tan(in dvec4 v)
	{
		var x = Tan(v.x);
		var y = Tan(v.y);
		var z = Tan(v.z);
		var w = Tan(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// tanh
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the hyperbolic tangent of a specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating point to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the specified 32-bit floating-point.</returns>
	public static float Tanh(in float v) { return MathF.Tanh(v); }

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified double.
	/// </summary>
	/// <param name="v">Double to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the specified double.</returns>
	public static double Tanh(in double v) { return Math.Tanh(v); }

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	public static Vector2 Tanh(in Vector2 v) { return new Vector2(Tanh(v.X), Tanh(v.Y)); }

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	public static Vector3 Tanh(in Vector3 v) { return new Vector3(Tanh(v.X), Tanh(v.Y), Tanh(v.Z)); }

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	public static Vector4 Tanh(in Vector4 v) { return new Vector4(Tanh(v.X), Tanh(v.Y), Tanh(v.Z), Tanh(v.W)); }

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	#if SINGLE
	public static vec2 Tanh(in vec2 v) { vec2 x = new vec2(MathF.Tanh(v.x),MathF.Tanh(v.y)); return x; }
	#else
	public static vec2 Tanh(in vec2 v)
	{
		var x = Tanh(v.x);
		var y = Tanh(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	#if SINGLE
	public static vec3 Tanh(in vec3 v) { vec3 x = new vec3(MathF.Tanh(v.x),MathF.Tanh(v.y),MathF.Tanh(v.z)); return x; }
	#else
	public static vec3 Tanh(in vec3 v) 
	{
		var x = Tanh(v.x);
		var y = Tanh(v.y);
		var z = Tanh(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	#if SINGLE
	public static vec4 Tanh(in vec4 v) { vec4 x = new vec4(MathF.Tanh(v.x),MathF.Tanh(v.y),MathF.Tanh(v.z),MathF.Tanh(v.w)); return x; }
	#else
	public static vec4 Tanh(in vec4 v)
	{
		var x = Tanh(v.x);
		var y = Tanh(v.y);
		var z = Tanh(v.z);
		var w = Tanh(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">2D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	public static dvec2 Tanh(in dvec2 v)
	{
		var x = Tanh(v.x);
		var y = Tanh(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">3D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	public static dvec3 Tanh(in dvec3 v)
	{
		var x = Tanh(v.x);
		var y = Tanh(v.y);
		var z = Tanh(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the hyperbolic tangent of a specified vector.
	/// </summary>
	/// <param name="v">4D vector to calculate the hyperbolic tangent of.</param>
	/// <returns>Hyperbolic tangent of the components of the specified vector.</returns>
	public static dvec4 Tanh(in dvec4 v)
	{
		var x = Tanh(v.x);
		var y = Tanh(v.y);
		var z = Tanh(v.z);
		var w = Tanh(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// atan
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the inverse tangent of the 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating point.</param>
	/// <returns>Inverse tangent of the 32-bit floating-point.</returns>
	public static float Atan(in float v) { return MathF.Atan(v); }

	/// <summary>
	/// Calculates the inverse tangent of  the double.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Inverse tangent of the double.</returns>
	public static double Atan(in double v) { return Math.Atan(v); }

	/// <summary>
	/// Calculates the inverse tangent of  the 2D vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	public static Vector2 Atan(in Vector2 v) { return new Vector2(Atan(v.X), Atan(v.Y)); }

	/// <summary>
	/// Calculates the inverse tangent of  the 3D vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	public static Vector3 Atan(in Vector3 v) { return new Vector3(Atan(v.X), Atan(v.Y), Atan(v.Z)); }

	/// <summary>
	/// Calculates the inverse tangent of  the 4D vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	public static Vector4 Atan(in Vector4 v) { return new Vector4(Atan(v.X), Atan(v.Y), Atan(v.Z), Atan(v.W)); }

	/// <summary>
	/// Calculates the inverse tangent of  the 2D vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	#if SINGLE
	public static vec2 Atan(in vec2 v) { vec2 x = new vec2(MathF.Atan(v.x),MathF.Atan(v.y)); return x; }
	#else
	public static vec2 Atan(in vec2 v)
	{
		var x = Atan(v.x);
		var y = Atan(v.y);
		return new vec2(x, y);
	}

	#endif

	/// <summary>
	/// Calculates the inverse tangent of  the 3D vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	#if SINGLE
	public static vec3 Atan(in vec3 v) { vec3 x = new vec3(MathF.Atan(v.x),MathF.Atan(v.y),MathF.Atan(v.z)); return x; }
	#else
	public static vec3 Atan(in vec3 v)
	{
		var x = Atan(v.x);
		var y = Atan(v.y);
		var z = Atan(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the inverse tangent of  the 4D vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	#if SINGLE
	public static vec4 Atan(in vec4 v) { vec4 x = new vec4(MathF.Atan(v.x),MathF.Atan(v.y),MathF.Atan(v.z),MathF.Atan(v.w)); return x; }
	#else
	public static vec4 Atan(in vec4 v)
	{
		var x = Atan(v.x);
		var y = Atan(v.y);
		var z = Atan(v.z);
		var w = Atan(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the inverse tangent of  the 2D vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	public static dvec2 Atan(in dvec2 v)
	{
		var x = Atan(v.x);
		var y = Atan(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the inverse tangent of  the 3D vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	public static dvec3 Atan(in dvec3 v)
	{
		var x = Atan(v.x);
		var y = Atan(v.y);
		var z = Atan(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the inverse tangent of  the 4D vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse tangent of the vector.</returns>
	public static dvec4 Atan(in dvec4 v)
	{
		var x = Atan(v.x);
		var y = Atan(v.y);
		var z = Atan(v.z);
		var w = Atan(v.w);
		return new dvec4(x, y, z, w);
	}

	//////////////////////////////////////////////////////////////////////////
	/// atan2
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the inverse tangent of the result of dividing the first specified 32-bit floating-point by the second one.
	/// </summary>
	/// <param name="v0">First 32-bit floating-point.</param>
	/// <param name="v1">Second 32-bit floating-point.</param>
	/// <returns>Inverse tangent of the quotient of the first and the second 32-bit floating-points.</returns>
	public static float Atan2(in float v0, in float v1) { return MathF.Atan2(v0, v1); }

	/// <summary>
	/// Calculates the inverse tangent of the result of dividing the first specified double by the second one.
	/// </summary>
	/// <param name="v0">First double.</param>
	/// <param name="v1">Second double.</param>
	/// <returns>Inverse tangent of the quotient of the two doubles.</returns>
	public static double Atan2(in double v0, in double v1) { return Math.Atan2(v0, v1); }

	/// <summary>
	/// Calculates the inverse tangent of the result of dividing the X component of the specified 2D vector by the Y one.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse tangent of the quotient of the X and Y components of the vector.</returns>
	public static float Atan2(in Vector2 v) { return Atan2(v.X, v.Y); }

	/// <summary>
	/// Calculates the inverse tangent of the result of dividing the X component of the specified 2D vector by the Y one.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse tangent of the quotient of the X and Y components of the vector.</returns>
	#if SINGLE
	public static float Atan2(in vec2 v) { return Atan2(v.x, v.y); }
	#else
	public static float Atan2(in vec2 v)
	{
		var x = v.x;
		var y = v.y;
		return Atan2(x, y);
	} 
	#endif

	/// <summary>
	/// Calculates the inverse tangent of the result of dividing the X component of the specified 2D vector by the Y one.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse tangent of the quotient of the X and Y components of the vector.</returns>
	public static double Atan2(in dvec2 v) { return Atan2(v.x, v.y); }
	
	//////////////////////////////////////////////////////////////////////////
	/// exp
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified 32-bit floating-point as a power.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Exponentiation of the specified 32-bit floating-point.</returns>
	public static float Exp(in float v) { return MathF.Exp(v); }

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified double as a power.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Exponentiation of the specified double.</returns>
	public static double Exp(in double v) { return Math.Exp(v); }

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static Vector2 Exp(in Vector2 v) { return new Vector2(Exp(v.X), Exp(v.Y)); }

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static Vector3 Exp(in Vector3 v) { return new Vector3(Exp(v.X), Exp(v.Y), Exp(v.Z)); }

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static Vector4 Exp(in Vector4 v) { return new Vector4(Exp(v.X), Exp(v.Y), Exp(v.Z), Exp(v.W)); }

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	#if SINGLE
	public static vec2 Exp(in vec2 v) { vec2 x = new vec2(MathF.Exp(v.x),MathF.Exp(v.y)); return x; }
	#else
	public static vec2 Exp(in vec2 v)
	{
		var x = Exp(v.x);
		var y = Exp(v.y);
		return new vec2(x, y);
	} 
	#endif

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	#if SINGLE
	public static vec3 Exp(in vec3 v) { vec3 x = new vec3(MathF.Exp(v.x),MathF.Exp(v.y),MathF.Exp(v.z)); return x; }
	#else
	public static vec3 Exp(in vec3 v)
	{
		var x = Exp(v.x);
		var y = Exp(v.y);
		var z = Exp(v.z);
		return new vec3(x, y, z);
	} 
	#endif

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	#if SINGLE
	public static vec4 Exp(in vec4 v) { vec4 x = new vec4(MathF.Exp(v.x),MathF.Exp(v.y),MathF.Exp(v.z),MathF.Exp(v.w)); return x; }
	#else
	public static vec4 Exp(in vec4 v)
	{
		var x = Exp(v.x);
		var y = Exp(v.y);
		var z = Exp(v.z);
		var w = Exp(v.w);
		return new vec4(x, y, z, w);
	} 
	#endif

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static dvec2 Exp(in dvec2 v)
	{
		var x = Exp(v.x);
		var y = Exp(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static dvec3 Exp(in dvec3 v)
	{
		var x = Exp(v.x);
		var y = Exp(v.y);
		var z = Exp(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates exponentiation of e (Euler’s number) with the specified vector as a power.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static dvec4 Exp(in dvec4 v)
	{
		var x = Exp(v.x);
		var y = Exp(v.y);
		var z = Exp(v.z);
		var w = Exp(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// exp2
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates exponentiation of 2 with the specified 32-bit floating-point as a power.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Exponentiation of the specified 32-bit floating-point.</returns>
	public static float Exp2(in float v) { return MathF.Exp(v * LOG2); }

	/// <summary>
	/// Calculates exponentiation of 2 with the specified double as a power.
	/// </summary>
	/// <param name="v">Double</param>
	/// <returns>Exponentiation of the specified double.</returns>
	public static double Exp2(in double v) { return Math.Exp(v * LOG2); }

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static Vector2 Exp2(in Vector2 v) { return new Vector2(Exp2(v.X), Exp2(v.Y)); }

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static Vector3 Exp2(in Vector3 v) { return new Vector3(Exp2(v.X), Exp2(v.Y), Exp2(v.Z)); }

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static Vector4 Exp2(in Vector4 v) { return new Vector4(Exp2(v.X), Exp2(v.Y), Exp2(v.Z), Exp2(v.W)); }

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	#if SINGLE
	public static vec2 Exp2(in vec2 v) { vec2 x = new vec2(MathF.Exp(v.x * LOG2),MathF.Exp(v.y * LOG2)); return x; }
	#else
	public static vec2 Exp2(in vec2 v)
	{
		var x = Exp2(v.x);
		var y = Exp2(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	#if SINGLE
	public static vec3 Exp2(in vec3 v) { vec3 x = new vec3(MathF.Exp(v.x * LOG2),MathF.Exp(v.y * LOG2),MathF.Exp(v.z * LOG2)); return x; }
	#else
	public static vec3 Exp2(in vec3 v)
	{
		var x = Exp2(v.x);
		var y = Exp2(v.y);
		var z = Exp2(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	#if SINGLE
	public static vec4 Exp2(in vec4 v) { vec4 x = new vec4(MathF.Exp(v.x * LOG2),MathF.Exp(v.y * LOG2),MathF.Exp(v.z * LOG2),MathF.Exp(v.w * LOG2)); return x; }
	#else
	public static vec4 Exp2(in vec4 v)
	{
		var x = Exp2(v.x);
		var y = Exp2(v.y);
		var z = Exp2(v.z);
		var w = Exp2(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static dvec2 Exp2(in dvec2 v)
	{
		var x = Exp2(v.x);
		var y = Exp2(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static dvec3 Exp2(in dvec3 v)
	{
		var x = Exp2(v.x);
		var y = Exp2(v.y);
		var z = Exp2(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates exponentiation of 2 with the specified vector as a power.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Exponentiation of the specified vector.</returns>
	public static dvec4 Exp2(in dvec4 v)
	{
		var x = Exp2(v.x);
		var y = Exp2(v.y);
		var z = Exp2(v.z);
		var w = Exp2(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// sqrt
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the square root of the specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Square root of the specified 32-bit floating-point.</returns>
	public static float Sqrt(in float v) { return MathF.Sqrt(v); }

	/// <summary>
	/// Calculates the square root of the specified double.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Square root of the specified double.</returns>
	public static double Sqrt(in double v) { return Math.Sqrt(v); }

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	public static Vector2 Sqrt(in Vector2 v) { return new Vector2(Sqrt(v.X), Sqrt(v.Y)); }

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	public static Vector3 Sqrt(in Vector3 v) { return new Vector3(Sqrt(v.X), Sqrt(v.Y), Sqrt(v.Z)); }

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	public static Vector4 Sqrt(in Vector4 v) { return new Vector4(Sqrt(v.X), Sqrt(v.Y), Sqrt(v.Z), Sqrt(v.W)); }

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	#if SINGLE
	public static vec2 Sqrt(in vec2 v) { vec2 x = new vec2(MathF.Sqrt(v.x),MathF.Sqrt(v.y)); return x; }
	#else
	public static vec2 Sqrt(in vec2 v)
	{
		var x = Sqrt(v.x);
		var y = Sqrt(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	#if SINGLE
	public static vec3 Sqrt(in vec3 v) { vec3 x = new vec3(MathF.Sqrt(v.x),MathF.Sqrt(v.y),MathF.Sqrt(v.z)); return x; }
	#else
	public static vec3 Sqrt(in vec3 v)
	{
		var x = Sqrt(v.x);
		var y = Sqrt(v.y);
		var z = Sqrt(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	#if SINGLE
	public static vec4 Sqrt(in vec4 v) { vec4 x = new vec4(MathF.Sqrt(v.x),MathF.Sqrt(v.y),MathF.Sqrt(v.z),MathF.Sqrt(v.w)); return x; }
	#else
	public static vec4 Sqrt(in vec4 v)
	{
		var x = Sqrt(v.x);
		var y = Sqrt(v.y);
		var z = Sqrt(v.z);
		var w = Sqrt(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	public static dvec2 Sqrt(in dvec2 v)
	{
		var x = Sqrt(v.x);
		var y = Sqrt(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	public static dvec3 Sqrt(in dvec3 v)
	{
		var x = Sqrt(v.x);
		var y = Sqrt(v.y);
		var z = Sqrt(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the square root of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Square root of the specified vector.</returns>
	public static dvec4 Sqrt(in dvec4 v)
	{
		var x = Sqrt(v.x);
		var y = Sqrt(v.y);
		var z = Sqrt(v.z);
		var w = Sqrt(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// rsqrt
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the inverse square root of the specified 32-bit floating-point.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Inverse square root of the specified 32-bit floating-point.</returns>
	public static float Rsqrt(in float v) { return v < 0.000000000000000001f ? INFINITY : 1.0f / Sqrt(v); }

	/// <summary>
	/// Calculates the inverse square root of the specified double.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Inverse square root of the specified double.</returns>
	public static double Rsqrt(in double v) { return v < 0.000000000000000001 ? INFINITY : 1.0 / Sqrt(v); }

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	public static Vector2 Rsqrt(in Vector2 v) { return new Vector2(Rsqrt(v.X), Rsqrt(v.Y)); }

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	public static Vector3 Rsqrt(in Vector3 v) { return new Vector3(Rsqrt(v.X), Rsqrt(v.Y), Rsqrt(v.Z)); }

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	public static Vector4 Rsqrt(in Vector4 v) { return new Vector4(Rsqrt(v.X), Rsqrt(v.Y), Rsqrt(v.Z), Rsqrt(v.W)); }

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	#if SINGLE
	public static vec2 Rsqrt(in vec2 v) { vec2 x = new vec2(1.0f / MathF.Sqrt(v.x),1.0f / MathF.Sqrt(v.y)); return x; }
	#else
	public static vec2 Rsqrt(in vec2 v)
	{
		var x = Rsqrt(v.x);
		var y = Rsqrt(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	#if SINGLE
	public static vec3 Rsqrt(in vec3 v) { vec3 x = new vec3(1.0f / MathF.Sqrt(v.x),1.0f / MathF.Sqrt(v.y),1.0f / MathF.Sqrt(v.z)); return x; }
	#else
	public static vec3 Rsqrt(in vec3 v)
	{
		var x = Rsqrt(v.x);
		var y = Rsqrt(v.y);
		var z = Rsqrt(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	#if SINGLE
	public static vec4 Rsqrt(in vec4 v) { vec4 x = new vec4(1.0f / MathF.Sqrt(v.x),1.0f / MathF.Sqrt(v.y),1.0f / MathF.Sqrt(v.z),1.0f / MathF.Sqrt(v.w)); return x; }
	#else
	public static vec4 Rsqrt(in vec4 v)
	{
		var x = Rsqrt(v.x);
		var y = Rsqrt(v.y);
		var z = Rsqrt(v.z);
		var w = Rsqrt(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	public static dvec2 Rsqrt(in dvec2 v)
	{
		var x = Rsqrt(v.x);
		var y = Rsqrt(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	public static dvec3 Rsqrt(in dvec3 v)
	{
		var x = Rsqrt(v.x);
		var y = Rsqrt(v.y);
		var z = Rsqrt(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the inverse square root of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Inverse square root of the specified vector.</returns>
	public static dvec4 Rsqrt(in dvec4 v)
	{
		var x = Rsqrt(v.x);
		var y = Rsqrt(v.y);
		var z = Rsqrt(v.z);
		var w = Rsqrt(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	/// log
	//////////////////////////////////////////////////////////////////////////
	
	/// <summary>
	/// Calculates the logarithm of the specified 32-bit floating-point and returns it.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Logarithm of the specified 32-bit floating-point.</returns>
	public static float Log(in float v) { return MathF.Log(v); }

	/// <summary>
	/// Calculates the logarithm of the specified double and returns it.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Logarithm of the specified double.</returns>
	public static double Log(in double v) { return Math.Log(v); }

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	public static Vector2 Log(in Vector2 v) { return new Vector2(Log(v.X), Log(v.Y)); }

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	public static Vector3 Log(in Vector3 v) { return new Vector3(Log(v.X), Log(v.Y), Log(v.Z)); }

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	public static Vector4 Log(in Vector4 v) { return new Vector4(Log(v.X), Log(v.Y), Log(v.Z), Log(v.W)); }

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	#if SINGLE
	public static vec2 Log(in vec2 v) { vec2 x = new vec2(MathF.Log(v.x),MathF.Log(v.y)); return x; }
	#else
	public static vec2 Log(in vec2 v)
	{
		var x = Log(v.x);
		var y = Log(v.y);
		return new vec2(x, y);
	}
	#endif

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	#if SINGLE
	public static vec3 Log(in vec3 v) { vec3 x = new vec3(MathF.Log(v.x),MathF.Log(v.y),MathF.Log(v.z)); return x; }
	#else
	public static vec3 Log(in vec3 v)
	{
		var x = Log(v.x);
		var y = Log(v.y);
		var z = Log(v.z);
		return new vec3(x, y, z);
	}
	#endif

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	#if SINGLE
	public static vec4 Log(in vec4 v) { vec4 x = new vec4(MathF.Log(v.x),MathF.Log(v.y),MathF.Log(v.z),MathF.Log(v.w)); return x; }
	#else
	public static vec4 Log(in vec4 v)
	{
		var x = Log(v.x);
		var y = Log(v.y);
		var z = Log(v.z);
		var w = Log(v.w);
		return new vec4(x, y, z, w);
	}
	#endif

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	public static dvec2 Log(in dvec2 v)
	{
		var x = Log(v.x);
		var y = Log(v.y);
		return new dvec2(x, y);
	}

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	public static dvec3 Log(in dvec3 v)
	{
		var x = Log(v.x);
		var y = Log(v.y);
		var z = Log(v.z);
		return new dvec3(x, y, z);
	}

	/// <summary>
	/// Calculates the logarithm of the specified vector.
	/// </summary>
	/// <param name="v">4D vector.</param>
	/// <returns>Logarithm of the specified vector.</returns>
	public static dvec4 Log(in dvec4 v)
	{
		var x = Log(v.x);
		var y = Log(v.y);
		var z = Log(v.z);
		var w = Log(v.w);
		return new dvec4(x, y, z, w);
	}
	
	//////////////////////////////////////////////////////////////////////////
	///  log2
	//////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Calculates the base-2 logarithm of the specified 32-bit floating-point and returns it.
	/// </summary>
	/// <param name="v">32-bit floating-point.</param>
	/// <returns>Base-2 logarithm of the specified 32-bit floating-point.</returns>
	public static float Log2(in float v) { return MathF.Log2(v); }

	/// <summary>
	/// Calculates the base-2 logarithm of the specified double and returns it.
	/// </summary>
	/// <param name="v">Double.</param>
	/// <returns>Base-2 logarithm of the specified double.</returns>
	public static double Log2(in double v) { return Math.Log2(v); }

	/// <summary>
	/// Calculates the base-2 logarithm of the specified vector.
	/// </summary>
	/// <param name="v">2D vector.</param>
	/// <returns>Base-2 logarithm of the specified vector.</returns>
	public static Vector2 Log2(in Vector2 v) { return new Vector2(Log2(v.X), Log2(v.Y)); }

	/// <summary>
	/// Calculates the base-2 logarithm of the specified vector.
	/// </summary>
	/// <param name="v">3D vector.</param>
	/// <returns>Base-2 logarithm of the specified vector.</returns>
	public static Vector3 Log2(in Vector3 v) { return new Vector3(Log2(v.X), Log2(v.Y), Log2(v.Z)); }
}
