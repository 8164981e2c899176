using System;
using System.Runtime.CompilerServices;

namespace Dravorix {
public static partial class MathLib {
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector4 Log2(in System.Numerics.Vector4 v) { return new System.Numerics.Vector4(Log2(v.X), Log2(v.Y), Log2(v.Z), Log2(v.W)); }
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static vec2 Log2(in vec2 v) { return new vec2(Log2(v.x), Log2(v.y)); }
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static vec3 Log2(in vec3 v) { return new vec3(Log2(v.x), Log2(v.y), Log2(v.z)); }
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static vec4 Log2(in vec4 v) { return new vec4(Log2(v.x), Log2(v.y), Log2(v.z), Log2(v.w)); }
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static dvec2 Log2(in dvec2 v) { return new dvec2(Log2(v.x), Log2(v.y)); }
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static dvec3 Log2(in dvec3 v) { return new dvec3(Log2(v.x), Log2(v.y), Log2(v.z)); }
	/// <summary>
	/// Base 2 logarithm of all components of the given vector
	/// </summary>
	public static dvec4 Log2(in dvec4 v) { return new dvec4(Log2(v.x), Log2(v.y), Log2(v.z), Log2(v.w)); }
	
	
	/// <summary>
	/// Base 10 logarithm of the given value
	/// </summary>
	public static float Log10(in float v) { return MathF.Log10(v); }
	/// <summary>
	/// Base 10 logarithm of the given value
	/// </summary>
	public static double Log10(in double v) { return Math.Log10(v); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector2 Log10(in System.Numerics.Vector2 v) { return new System.Numerics.Vector2(Log10(v.X), Log10(v.Y)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector3 Log10(in System.Numerics.Vector3 v) { return new System.Numerics.Vector3(Log10(v.X), Log10(v.Y), Log10(v.Z)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector4 Log10(in System.Numerics.Vector4 v) { return new System.Numerics.Vector4(Log10(v.X), Log10(v.Y), Log10(v.Z), Log10(v.W)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static vec2 Log10(in vec2 v) { return new vec2(Log10(v.x), Log10(v.y)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static vec3 Log10(in vec3 v) { return new vec3(Log10(v.x), Log10(v.y), Log10(v.z)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static vec4 Log10(in vec4 v) { return new vec4(Log10(v.x), Log10(v.y), Log10(v.z), Log10(v.w)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static dvec2 Log10(in dvec2 v) { return new dvec2(Log10(v.x), Log10(v.y)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static dvec3 Log10(in dvec3 v) { return new dvec3(Log10(v.x), Log10(v.y), Log10(v.z)); }
	/// <summary>
	/// Base 10 logarithm of all components of the given vector
	/// </summary>
	public static dvec4 Log10(in dvec4 v) { return new dvec4(Log10(v.x), Log10(v.y), Log10(v.z), Log10(v.w)); }
	
	
	/// <summary>
	/// Logarithm of the given value by the given value as the base
	/// </summary>
	public static float Log(in float v, in float new_base) { return MathF.Log(v, new_base); }
	/// <summary>
	/// Logarithm of the given value by the given value as the base
	/// </summary>
	public static double Log(in double v, in double new_base) { return Math.Log(v, new_base); }
	
	
	/// <summary>
	/// The given value raised to the given power
	/// </summary>
	public static float Pow(in float v0, in float v1) { return MathF.Pow(v0, v1); }
	/// <summary>
	/// The given value raised to the given power
	/// </summary>
	public static double Pow(in double v0, in double v1) { return Math.Pow(v0, v1); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static System.Numerics.Vector2 Pow(in System.Numerics.Vector2 v0, in float v1) { return new System.Numerics.Vector2(Pow(v0.X, v1), Pow(v0.Y, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static System.Numerics.Vector3 Pow(in System.Numerics.Vector3 v0, in float v1) { return new System.Numerics.Vector3(Pow(v0.X, v1), Pow(v0.Y, v1), Pow(v0.Z, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static System.Numerics.Vector4 Pow(in System.Numerics.Vector4 v0, in float v1) { return new System.Numerics.Vector4(Pow(v0.X, v1), Pow(v0.Y, v1), Pow(v0.Z, v1), Pow(v0.W, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static vec2 Pow(in vec2 v0, in float v1) { return new vec2(Pow(v0.x, v1), Pow(v0.y, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static vec3 Pow(in vec3 v0, in float v1) { return new vec3(Pow(v0.x, v1), Pow(v0.y, v1), Pow(v0.z, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static vec4 Pow(in vec4 v0, in float v1) { return new vec4(Pow(v0.x, v1), Pow(v0.y, v1), Pow(v0.z, v1), Pow(v0.w, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static dvec2 Pow(in dvec2 v0, in double v1) { return new dvec2(Pow(v0.x, v1), Pow(v0.y, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static dvec3 Pow(in dvec3 v0, in double v1) { return new dvec3(Pow(v0.x, v1), Pow(v0.y, v1), Pow(v0.z, v1)); }
	/// <summary>
	/// All components of the given vector raised to the given power
	/// </summary>
	public static dvec4 Pow(in dvec4 v0, in double v1) { return new dvec4(Pow(v0.x, v1), Pow(v0.y, v1), Pow(v0.z, v1), Pow(v0.w, v1)); }
	
	/// <summary>
	/// All components of the first vector raised to the power of components of the second vector.
	/// </summary>
	public static vec2 Pow(in vec2 v0, in vec2 v1) { return new vec2(Pow(v0.x, v1.x), Pow(v0.y, v1.y)); }
	/// <summary>
	/// All components of the first vector raised to the power of components of the second vector.
	/// </summary>
	public static vec3 Pow(in vec3 v0, in vec3 v1) { return new vec3(Pow(v0.x, v1.x), Pow(v0.y, v1.y), Pow(v0.z, v1.z)); }
	/// <summary>
	/// All components of the first vector raised to the power of components of the second vector.
	/// </summary>
	public static vec4 Pow(in vec4 v0, in vec4 v1) { return new vec4(Pow(v0.x, v1.x), Pow(v0.y, v1.y), Pow(v0.z, v1.z), Pow(v0.w, v1.w)); }
	/// <summary>
	/// All components of the first vector raised to the power of components of the second vector.
	/// </summary>
	public static dvec2 Pow(in dvec2 v0, in dvec2 v1) { return new dvec2(Pow(v0.x, v1.x), Pow(v0.y, v1.y)); }
	/// <summary>
	/// All components of the first vector raised to the power of components of the second vector.
	/// </summary>
	public static dvec3 Pow(in dvec3 v0, in dvec3 v1) { return new dvec3(Pow(v0.x, v1.x), Pow(v0.y, v1.y), Pow(v0.z, v1.z)); }
	/// <summary>
	/// All components of the first vector raised to the power of components of the second vector.
	/// </summary>
	public static dvec4 Pow(in dvec4 v0, in dvec4 v1) { return new dvec4(Pow(v0.x, v1.x), Pow(v0.y, v1.y), Pow(v0.z, v1.z), Pow(v0.w, v1.w)); }

	
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static float Pow2(in float v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static double Pow2(in double v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static decimal Pow2(in decimal v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static int Pow2(in int v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static uint Pow2(in uint v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static short Pow2(in short v) { return (short)(v * v); }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static ushort Pow2(in ushort v) { return (ushort)(v * v); }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static long Pow2(in long v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static ulong Pow2(in ulong v) { return v * v; }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static byte Pow2(in byte v) { return (byte)(v * v); }
	/// <summary>
	/// The given value raised to power 2
	/// </summary>
	public static sbyte Pow2(in sbyte v) { return (sbyte)(v * v); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static System.Numerics.Vector2 Pow2(in System.Numerics.Vector2 v) { return v * v; }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static System.Numerics.Vector3 Pow2(in System.Numerics.Vector3 v) { return v * v; }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static System.Numerics.Vector4 Pow2(in System.Numerics.Vector4 v) { return v * v; }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static vec2 Pow2(in vec2 v) { var a = (vec2)(v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static vec3 Pow2(in vec3 v) { var a = (vec3)(v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static vec4 Pow2(in vec4 v) { var a = (vec4)(v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static dvec2 Pow2(in dvec2 v) { return new dvec2(Pow2(v.x), Pow2(v.y)); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static dvec3 Pow2(in dvec3 v) { return new dvec3(Pow2(v.x), Pow2(v.y), Pow2(v.z)); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static dvec4 Pow2(in dvec4 v) { return new dvec4(Pow2(v.x), Pow2(v.y), Pow2(v.z), Pow2(v.w)); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static ivec2 Pow2(in ivec2 v) { return new ivec2(Pow2(v.x), Pow2(v.y)); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static ivec3 Pow2(in ivec3 v) { return new ivec3(Pow2(v.x), Pow2(v.y), Pow2(v.z)); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static ivec4 Pow2(in ivec4 v) { return new ivec4(Pow2(v.x), Pow2(v.y), Pow2(v.z), Pow2(v.w)); }
	/// <summary>
	/// All components of the given vector raised to power 2
	/// </summary>
	public static bvec4 Pow2(in bvec4 v) { return new bvec4(Pow2(v.x), Pow2(v.y), Pow2(v.z), Pow2(v.w)); }
	
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static float Pow3(in float v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static double Pow3(in double v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static decimal Pow3(in decimal v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static int Pow3(in int v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static uint Pow3(in uint v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static short Pow3(in short v) { return (short)(v * v * v); }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static ushort Pow3(in ushort v) { return (ushort)(v * v * v); }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static long Pow3(in long v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static ulong Pow3(in ulong v) { return v * v * v; }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static byte Pow3(in byte v) { return (byte)(v * v * v); }
	/// <summary>
	/// The given value raised to power 3
	/// </summary>
	public static sbyte Pow3(in sbyte v) { return (sbyte)(v * v * v); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static System.Numerics.Vector2 Pow3(in System.Numerics.Vector2 v) { return v * v * v; }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static System.Numerics.Vector3 Pow3(in System.Numerics.Vector3 v) { return v * v * v; }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static System.Numerics.Vector4 Pow3(in System.Numerics.Vector4 v) { return v * v * v; }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static vec2 Pow3(in vec2 v) { var a = (vec2)(v.vec * v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static vec3 Pow3(in vec3 v) { var a = (vec3)(v.vec * v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static vec4 Pow3(in vec4 v) { var a = (vec4)(v.vec * v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static dvec2 Pow3(in dvec2 v) { return new dvec2(Pow3(v.x), Pow3(v.y)); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static dvec3 Pow3(in dvec3 v) { return new dvec3(Pow3(v.x), Pow3(v.y), Pow3(v.z)); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static dvec4 Pow3(in dvec4 v) { return new dvec4(Pow3(v.x), Pow3(v.y), Pow3(v.z), Pow3(v.w)); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static ivec2 Pow3(in ivec2 v) { return new ivec2(Pow3(v.x), Pow3(v.y)); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static ivec3 Pow3(in ivec3 v) { return new ivec3(Pow3(v.x), Pow3(v.y), Pow3(v.z)); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static ivec4 Pow3(in ivec4 v) { return new ivec4(Pow3(v.x), Pow3(v.y), Pow3(v.z), Pow3(v.w)); }
	/// <summary>
	/// All components of the given vector raised to power 3
	/// </summary>
	public static bvec4 Pow3(in bvec4 v) { return new bvec4(Pow3(v.x), Pow3(v.y), Pow3(v.z), Pow3(v.w)); }
	
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static float Pow4(in float v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static double Pow4(in double v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static decimal Pow4(in decimal v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static int Pow4(in int v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static uint Pow4(in uint v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static short Pow4(in short v) { return (short)(v * v * v * v); }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static ushort Pow4(in ushort v) { return (ushort)(v * v * v * v); }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static long Pow4(in long v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static ulong Pow4(in ulong v) { return v * v * v * v; }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static byte Pow4(in byte v) { return (byte)(v * v * v * v); }
	/// <summary>
	/// The given value raised to power 4
	/// </summary>
	public static sbyte Pow4(in sbyte v) { return (sbyte)(v * v * v * v); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static System.Numerics.Vector2 Pow4(in System.Numerics.Vector2 v) { return v * v * v * v; }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static System.Numerics.Vector3 Pow4(in System.Numerics.Vector3 v) { return v * v * v * v; }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static System.Numerics.Vector4 Pow4(in System.Numerics.Vector4 v) { return v * v * v * v; }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static vec2 Pow4(in vec2 v) { var a = (vec2)(v.vec * v.vec * v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static vec3 Pow4(in vec3 v) { var a = (vec3)(v.vec * v.vec * v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static vec4 Pow4(in vec4 v) { var a = (vec4)(v.vec * v.vec * v.vec * v.vec); return a; }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static dvec2 Pow4(in dvec2 v) { return new dvec2(Pow4(v.x), Pow4(v.y)); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static dvec3 Pow4(in dvec3 v) { return new dvec3(Pow4(v.x), Pow4(v.y), Pow4(v.z)); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static dvec4 Pow4(in dvec4 v) { return new dvec4(Pow4(v.x), Pow4(v.y), Pow4(v.z), Pow4(v.w)); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static ivec2 Pow4(in ivec2 v) { return new ivec2(Pow4(v.x), Pow4(v.y)); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static ivec3 Pow4(in ivec3 v) { return new ivec3(Pow4(v.x), Pow4(v.y), Pow4(v.z)); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static ivec4 Pow4(in ivec4 v) { return new ivec4(Pow4(v.x), Pow4(v.y), Pow4(v.z), Pow4(v.w)); }
	/// <summary>
	/// All components of the given vector raised to power 4
	/// </summary>
	public static bvec4 Pow4(in bvec4 v) { return new bvec4(Pow4(v.x), Pow4(v.y), Pow4(v.z), Pow4(v.w)); }
	
	
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static float Srgb(in float v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static double Srgb(in double v) { return Pow(v, 2.2); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static System.Numerics.Vector2 Srgb(in System.Numerics.Vector2 v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static System.Numerics.Vector3 Srgb(in System.Numerics.Vector3 v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static System.Numerics.Vector4 Srgb(in System.Numerics.Vector4 v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static vec2 Srgb(in vec2 v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static vec3 Srgb(in vec3 v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static vec4 Srgb(in vec4 v) { return Pow(v, 2.2f); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static dvec2 Srgb(in dvec2 v) { return Pow(v, 2.2); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static dvec3 Srgb(in dvec3 v) { return Pow(v, 2.2); }
	/// <summary>
	/// Gets the numerical value of the given value stored in the sRGB format
	/// </summary>
	public static dvec4 Srgb(in dvec4 v) { return Pow(v, 2.2); }
	
	
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static float ISrgb(in float v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static double ISrgb(in double v) { return Pow(v, 1.0 / 2.2); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static System.Numerics.Vector2 ISrgb(in System.Numerics.Vector2 v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static System.Numerics.Vector3 ISrgb(in System.Numerics.Vector3 v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static System.Numerics.Vector4 ISrgb(in System.Numerics.Vector4 v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static vec2 ISrgb(in vec2 v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static vec3 ISrgb(in vec3 v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static vec4 ISrgb(in vec4 v) { return Pow(v, (float)(1.0 / 2.2)); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static dvec2 ISrgb(in dvec2 v) { return Pow(v, 1.0 / 2.2); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static dvec3 ISrgb(in dvec3 v) { return Pow(v, 1.0 / 2.2); ; }
	/// <summary>
	/// Gets the sRGB value from the given numerical value
	/// </summary>
	public static dvec4 ISrgb(in dvec4 v) { return Pow(v, 1.0 / 2.2); ; }


	/// <summary>
	/// Reciprocal of the given value
	/// </summary>
	public static float Rcp(in float v) { return 1.0f / v; }
	/// <summary>
	/// Reciprocal of the given value
	/// </summary>
	public static double Rcp(in double v) { return 1.0 / v; }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector2 Rcp(in System.Numerics.Vector2 v) { return new System.Numerics.Vector2(Rcp(v.X), Rcp(v.Y)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector3 Rcp(in System.Numerics.Vector3 v) { return new System.Numerics.Vector3(Rcp(v.X), Rcp(v.Y), Rcp(v.Z)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static System.Numerics.Vector4 Rcp(in System.Numerics.Vector4 v) { return new System.Numerics.Vector4(Rcp(v.X), Rcp(v.Y), Rcp(v.Z), Rcp(v.W)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static vec2 Rcp(in vec2 v) { return new vec2(Rcp(v.x), Rcp(v.y)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static vec3 Rcp(in vec3 v) { return new vec3(Rcp(v.x), Rcp(v.y), Rcp(v.z)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static vec4 Rcp(in vec4 v) { return new vec4(Rcp(v.x), Rcp(v.y), Rcp(v.z), Rcp(v.w)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static dvec2 Rcp(in dvec2 v) { return new dvec2(Rcp(v.x), Rcp(v.y)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static dvec3 Rcp(in dvec3 v) { return new dvec3(Rcp(v.x), Rcp(v.y), Rcp(v.z)); }
	/// <summary>
	/// Reciprocal of all components of the given vector
	/// </summary>
	public static dvec4 Rcp(in dvec4 v) { return new dvec4(Rcp(v.x), Rcp(v.y), Rcp(v.z), Rcp(v.w)); }
	
	
	/// <summary>
	/// Remainder of the division of the first given value by the second given value
	/// </summary>
	public static float Mod(in float x, in float y) { return x % y; }
	/// <summary>
	/// Remainder of the division of the first given value by the second given value
	/// </summary>
	public static double Mod(in double x, in double y) { return x % y; }
	
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in float v) { return Math.Sign(v); }
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in double v) { return Math.Sign(v); }
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in decimal v) { return Math.Sign(v); }
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in sbyte v) { return Math.Sign(v); }
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in long v) { return Math.Sign(v); }
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in short v) { return Math.Sign(v); }
	/// <summary>
	/// Sign of the given value.
	/// </summary>
	public static int Sign(in int v) { return Math.Sign(v); }
	
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static System.Numerics.Vector2 Sign(in System.Numerics.Vector2 v) { return new System.Numerics.Vector2(Sign(v.X), Sign(v.Y)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static System.Numerics.Vector3 Sign(in System.Numerics.Vector3 v) { return new System.Numerics.Vector3(Sign(v.X), Sign(v.Y), Sign(v.Z)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static System.Numerics.Vector4 Sign(in System.Numerics.Vector4 v) { return new System.Numerics.Vector4(Sign(v.X), Sign(v.Y), Sign(v.Z), Sign(v.W)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static vec2 Sign(in vec2 v) { return new vec2(Sign(v.x), Sign(v.y)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static vec3 Sign(in vec3 v) { return new vec3(Sign(v.x), Sign(v.y), Sign(v.z)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static vec4 Sign(in vec4 v) { return new vec4(Sign(v.x), Sign(v.y), Sign(v.z), Sign(v.w)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static dvec2 Sign(in dvec2 v) { return new dvec2(Sign(v.x), Sign(v.y)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static dvec3 Sign(in dvec3 v) { return new dvec3(Sign(v.x), Sign(v.y), Sign(v.z)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static dvec4 Sign(in dvec4 v) { return new dvec4(Sign(v.x), Sign(v.y), Sign(v.z), Sign(v.w)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static ivec2 Sign(in ivec2 v) { return new ivec2(Sign(v.x), Sign(v.y)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static ivec3 Sign(in ivec3 v) { return new ivec3(Sign(v.x), Sign(v.y), Sign(v.z)); }
	/// <summary>
	/// Sign of all components of the given vector.
	/// </summary>
	public static ivec4 Sign(in ivec4 v) { return new ivec4(Sign(v.x), Sign(v.y), Sign(v.z), Sign(v.w)); }

	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static float Max(in float v0, in float v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static double Max(in double v0, in double v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static decimal Max(in decimal v0, in decimal v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static short Max(in short v0, in short v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static ushort Max(in ushort v0, in ushort v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static int Max(in int v0, in int v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static long Max(in long v0, in long v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static ulong Max(in ulong v0, in ulong v1) { return Math.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given values
	/// </summary>
	public static byte Max(in byte v0, in byte v1) { return Math.Max(v0, v1); }
	
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static System.Numerics.Vector2 Max(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1) { return System.Numerics.Vector2.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static System.Numerics.Vector3 Max(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1) { return System.Numerics.Vector3.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static System.Numerics.Vector4 Max(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1) { return System.Numerics.Vector4.Max(v0, v1); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static vec2 Max(in vec2 v0, in vec2 v1) { var a = (vec2)(System.Numerics.Vector2.Max(v0.vec, v1.vec)); return a; }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static vec3 Max(in vec3 v0, in vec3 v1) { var a = (vec3)(System.Numerics.Vector3.Max(v0.vec, v1.vec)); return a; }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static vec4 Max(in vec4 v0, in vec4 v1) { var a = (vec4)(System.Numerics.Vector4.Max(v0.vec, v1.vec)); return a; }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static quat Max(in quat v0, in quat v1) { return new quat(Max(v0.x, v1.x), Max(v0.y, v1.y), Max(v0.z, v1.z), Max(v0.w, v1.w)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static dvec2 Max(in dvec2 v0, in dvec2 v1) { return new dvec2(Max(v0.x, v1.x), Max(v0.y, v1.y)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static dvec3 Max(in dvec3 v0, in dvec3 v1) { return new dvec3(Max(v0.x, v1.x), Max(v0.y, v1.y), Max(v0.z, v1.z)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static dvec4 Max(in dvec4 v0, in dvec4 v1) { return new dvec4(Max(v0.x, v1.x), Max(v0.y, v1.y), Max(v0.z, v1.z), Max(v0.w, v1.w)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static ivec2 Max(in ivec2 v0, in ivec2 v1) { return new ivec2(Max(v0.x, v1.x), Max(v0.y, v1.y)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static ivec3 Max(in ivec3 v0, in ivec3 v1) { return new ivec3(Max(v0.x, v1.x), Max(v0.y, v1.y), Max(v0.z, v1.z)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static ivec4 Max(in ivec4 v0, in ivec4 v1) { return new ivec4(Max(v0.x, v1.x), Max(v0.y, v1.y), Max(v0.z, v1.z), Max(v0.w, v1.w)); }
	/// <summary>
	/// Maximal value among the given vectors
	/// </summary>
	public static bvec4 Max(in bvec4 v0, in bvec4 v1) { return new bvec4(Max(v0.x, v1.x), Max(v0.y, v1.y), Max(v0.z, v1.z), Max(v0.w, v1.w)); }
	
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in System.Numerics.Vector2 v) { return Max(v.X, v.Y); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in System.Numerics.Vector3 v) { return Max(Max(v.X, v.Y), v.Z); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in System.Numerics.Vector4 v) { return Max(Max(Max(v.X, v.Y), v.Z), v.W); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in vec2 v) { return Max(v.x, v.y); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in vec3 v) { return Max(Max(v.x, v.y), v.z); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in vec4 v) { return Max(Max(Max(v.x, v.y), v.z), v.w); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static float Max(in quat v) { return Max(Max(Max(v.x, v.y), v.z), v.w); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static double Max(in dvec2 v) { return Max(v.x, v.y); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static double Max(in dvec3 v) { return Max(Max(v.x, v.y), v.z); }
	/// <summary>
	/// Maximal value among all components of the given vector
	/// </summary>
	public static double Max(in dvec4 v) { return Max(Max(Max(v.x, v.y), v.z), v.w); }
	
}
}
