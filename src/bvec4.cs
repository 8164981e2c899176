using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace Dravorix
{
	/// <summary>
	/// <b>Byte</b> 4D vector (each component is of <see cref="byte"/> type).
	/// <p>
	/// </p>
	/// Two vectors can be compared to each other with these operators: ==, !=, &lt;, &lt;=, &gt;, &gt;=. and return a boolean value as a comparison result.
	/// <p>
	/// <br>
	/// The following operators are available for this type (the * sign below means any of the available operators): <code>*, *=, /, /=, -, -=, +, +=, %, %=, &lt;&lt;, &lt;&lt;=, &gt;&gt;, &gt;&gt;=, ==, !=, &lt;, &lt;=, &gt;, &gt;=, ++ (prefix and postfix), -- (prefix and postfix).</code>.
	/// </p>
	/// <p>
	/// <br>
	/// Be very careful when using unsigned and signed integer types in one expression! Unexpected results sometimes can occur due to integer promotions.
	/// </p>
	/// </summary>
	public struct bvec4 : IFormattable, IEquatable<bvec4>, IEnumerable<byte>, IEnumerable
	{
		/// <summary>
		/// X-coordinate of the vector.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// Index [0].
		/// </p>
		/// </summary>
		public byte x;
		/// <summary>
		/// Y-coordinate of the vector.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// Index [1].
		/// </p>
		/// </summary>
		public byte y;
		/// <summary>
		/// Z-coordinate of the vector.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// Index [2].
		/// </p>
		/// </summary>
		public byte z;
		/// <summary>
		/// W-coordinate of the vector.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// Index [3].
		/// </p>
		/// </summary>
		public byte w;

		/// <summary>
		/// Constant for a vector with all components equal to 0. This constant is portable between different platforms with all supported precision modes.
		/// </summary>
		public static readonly bvec4 ZERO = new bvec4(0);
		/// <summary>
		/// Constant for a vector with all components equal to 255. This constant is portable between different platforms with all supported precision modes.
		/// </summary>
		public static readonly bvec4 ONE = new bvec4(255);
		/// <summary>
		/// The number of components in the vector.
		/// </summary>
		public static readonly byte NUM_ELEMENTS = 4;

		/// <summary>
		/// The minimum value among all components of the vector.
		/// </summary>
		public byte Minimum => MathLib.Min(this);
		/// <summary>
		/// The maximum value among all components of the vector.
		/// </summary>
		public byte Maximum => MathLib.Max(this);
		/// <summary>
		/// Returns vector length ^ 2.
		/// </summary>
		public int Length2 => MathLib.Length2(this);

		/// <summary>
		/// Sum of all elements in a vector.
		/// </summary>
		public int Sum => MathLib.Sum(this);

		/// <summary>
		/// Constructor. Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public bvec4(in float vx, in float vy, in float vz, in float vw) { x = (byte)vx; y = (byte)vy; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public bvec4(in float v) { x = (byte)v; y = (byte)v; z = (byte)v; w = (byte)v; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public bvec4(in float[] v) { x = (byte)v[0]; y = (byte)v[1]; z = (byte)v[2]; w = (byte)v[3]; }
		/// <summary>
		/// Constructor. Initializes xyz-components of vector with passed values from vec2 and vz and w components with given values separately.
		/// </summary>
		/// <param name="v">"x" and "y" values from vec2.</param>
		/// <param name="vz">Value for the Z component for the vector.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public bvec4(in vec2 v, in double vz, float vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes xyz-components of vector with passed values from vec3 and w component with given value separately.
		/// </summary>
		/// <param name="v">"x", "y" and "z" values from vec3.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public bvec4(in vec3 v, in double vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes first (xy) components of vector with passed values from vec2, z-component will set to 0.
		/// </summary>
		/// <param name="v">"x" and "y" values from vec2.</param>
		public bvec4(in vec2 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)0; w = (byte)0; }
		/// <summary>
		/// Constructor. Initializes first (xyz) components of vector with passed values from vec3.
		/// </summary>
		/// <param name="v">"x", "y" and "z" values from vec3.</param>
		public bvec4(in vec3 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)0; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from vec4.
		/// </summary>
		/// <param name="v">Components for vec4.</param>
		public bvec4(in vec4 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)v.w; }
		/// <summary>
		/// Constructs and initializes the vector from vec4 and scale, that will multiply all vec4 components. The result is clamped between 0 and 255.
		/// </summary>
		/// <param name="v">Components for vector.</param>
		/// <param name="scale">Scale value to multiply all components in vector.</param>
		public bvec4(in vec4 v, in float scale) { x = (byte)MathLib.Clamp((int)(v.x * scale), 0, 255); y = (byte)MathLib.Clamp((int)(v.y * scale), 0, 255); z = (byte)MathLib.Clamp((int)(v.z * scale), 0, 255); w = (byte)MathLib.Clamp((int)(v.w * scale), 0, 255); }
		/// <summary>
		/// Constructor. Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public bvec4(in double vx, in double vy, in double vz, in double vw) { x = (byte)vx; y = (byte)vy; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public bvec4(in double v) { x = (byte)v; y = (byte)v; z = (byte)v; w = (byte)v; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public bvec4(in double[] v) { x = (byte)v[0]; y = (byte)v[1]; z = (byte)v[2]; w = (byte)v[3]; }
		/// <summary>
		/// Constructor. Initializes xyz-components of vector with passed values from vec2 and vz and w components with given values separately.
		/// </summary>
		/// <param name="v">"x" and "y" values from vec2.</param>
		/// <param name="vz">Value for the Z component for the vector.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public bvec4(in dvec2 v, in double vz, float vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes xyz-components of vector with passed values from vec3 and w component with given value separately.
		/// </summary>
		/// <param name="v">"x", "y" and "z" values from vec3.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public bvec4(in dvec3 v, in double vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes first (xy) components of vector with passed values from vec2, z-component will set to 0.
		/// </summary>
		/// <param name="v">"x" and "y" values from vec2.</param>
		public bvec4(in dvec2 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)0; w = (byte)0; }
		/// <summary>
		/// Constructor. Initializes first (xyz) components of vector with passed values from vec3.
		/// </summary>
		/// <param name="v">"x", "y" and "z" values from vec3.</param>
		public bvec4(in dvec3 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)0; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from vec4.
		/// </summary>
		/// <param name="v">Components for vec4.</param>
		public bvec4(in dvec4 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)v.w; }
		/// <summary>
		/// Constructor. Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public bvec4(in int vx, in int vy, in int vz, in int vw) { x = (byte)vx; y = (byte)vy; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public bvec4(in int v) { x = (byte)v; y = (byte)v; z = (byte)v; w = (byte)v; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public bvec4(in int[] v) { x = (byte)v[0]; y = (byte)v[1]; z = (byte)v[2]; w = (byte)v[3]; }
		/// <summary>
		/// Constructor. Initializes xyz-components of vector with passed values from vec2 and vz and w components with given values separately.
		/// </summary>
		/// <param name="v">"x" and "y" values from vec2.</param>
		/// <param name="vz">Value for the Z component for the vector.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public bvec4(in ivec2 v, in double vz, in float vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes xyz-components of vector with passed values from vec3 and w component with given value separately.
		/// </summary>
		/// <param name="v">"x", "y" and "z" values from vec3.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public bvec4(in ivec3 v, in double vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)vw; }
		/// <summary>
		/// Constructor. Initializes first (xy) components of vector with passed values from vec2, z-component will set to 0.
		/// </summary>
		/// <param name="v">"x" and "y" values from vec2.</param>
		public bvec4(in ivec2 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)0; w = (byte)0; }
		/// <summary>
		/// Constructor. Initializes first (xyz) components of vector with passed values from vec3.
		/// </summary>
		/// <param name="v">"x", "y" and "z" values from vec3.</param>
		public bvec4(in ivec3 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)0; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from vec4.
		/// </summary>
		/// <param name="v">Components for vec4.</param>
		public bvec4(in ivec4 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)v.w; }
		/// <summary>
		/// Constructor. Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public bvec4(in byte vx, in byte vy, in byte vz, in byte vw) { x = vx; y = vy; z = vz; w = vw; }
		/// <summary>
		/// Constructor. Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public bvec4(in byte v) { x = v; y = v; z = v; w = v; }
		/// <summary>
		/// Constructor. Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public bvec4(in byte[] v) { x = v[0]; y = v[1]; z = v[2]; w = v[3]; }
		/// <summary>
		/// Copy Constructor. Initializes vector with passed values from another vector.
		/// </summary>
		/// <param name="v">Another vector.</param>
		public bvec4(in bvec4 v) { x = v.x; y = v.y; z = v.z; w = v.w; }

		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d,t,r;
		/// 		t = d +  r;
		/// 		t = d * r;
		/// 		t = d +  0.6f;
		/// 		t = d * (bvec4) 0.6f;
		/// 		t = (bvec4) 0.6f + d;
		/// 		t = d <see cref="Dravorix.bvec4"/>.6f;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard float to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in float v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d,t,r;
		/// 		t = d +  r;
		/// 		t = d * r;
		/// 		t = d +  0.6f;
		/// 		t = d * (bvec4) 0.6f;
		/// 		t = (bvec4) 0.6f + d;
		/// 		t = d <see cref="Dravorix.bvec4"/>.6f;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard double to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in double v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		vec4 d;
		/// 		vec3 h;
		/// 		bvec4 r;
		/// 		r = d +  h;
		/// 		r = d * h;
		/// 		r = d +  (bvec4) h;
		/// 		r = (bvec4) d + h;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard float to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in vec2 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		vec4 d;
		/// 		vec3 h;
		/// 		bvec4 r;
		/// 		r = d +  h;
		/// 		r = d * h;
		/// 		r = d +  (bvec4) h;
		/// 		r = (bvec4) d + h;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard float to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in vec3 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		vec4 d;
		/// 		vec3 h;
		/// 		bvec4 r;
		/// 		r = d +  h;
		/// 		r = d * h;
		/// 		r = d +  (bvec4) h;
		/// 		r = (bvec4) d + h;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard float to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in vec4 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d;
		/// 		vec3 h;
		/// 		vec4 v;
		/// 		bvec4 r;
		/// 		r = d +  h;
		/// 		r = d * h;
		/// 		r = d +  (bvec4) v;
		/// 		r = (bvec4) (d + h);
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard int to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in ivec2 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d;
		/// 		vec3 h;
		/// 		vec4 v;
		/// 		bvec4 r;
		/// 		r = d +  h;
		/// 		r = d * h;
		/// 		r = d +  (bvec4) v;
		/// 		r = (bvec4) (d + h);
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard int to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in ivec3 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d;
		/// 		vec3 h;
		/// 		vec4 v;
		/// 		bvec4 r;
		/// 		r = d +  h;
		/// 		r = d * h;
		/// 		r = d +  (bvec4) v;
		/// 		r = (bvec4) (d + h);
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard int to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in ivec4 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d,t,r;
		/// 		t = d +  r;
		/// 		t = d * r;
		/// 		t = d +  0.6f;
		/// 		t = d * (bvec4) 0.6f;
		/// 		t = (bvec4) 0.6f + d;
		/// 		t = d <see cref="Dravorix.bvec4"/>.6f;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard float to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in dvec2 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d,t,r;
		/// 		t = d +  r;
		/// 		t = d * r;
		/// 		t = d +  0.6f;
		/// 		t = d * (bvec4) 0.6f;
		/// 		t = (bvec4) 0.6f + d;
		/// 		t = d <see cref="Dravorix.bvec4"/>.6f;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard double to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in dvec3 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert float or double value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 d,t,r;
		/// 		t = d +  r;
		/// 		t = d * r;
		/// 		t = d +  0.6f;
		/// 		t = d * (bvec4) 0.6f;
		/// 		t = (bvec4) 0.6f + d;
		/// 		t = d <see cref="Dravorix.bvec4"/>.6f;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard double to byte type conversion (with saturation control).</param>
		public static explicit operator bvec4(in dvec4 v) => new bvec4(v);
		/// <summary>
		/// Convertes value to type bvec4.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// In some cases it is necessary to convert byte value to bvec4 type explicitly. Operator reproduce implicit conversation of float and double values to <see cref="Dravorix.bvec4"/> value, when we perform math operations with <see cref="Dravorix.bvec4"/>.
		/// </p>
		/// <p>
		/// </p>
		/// <code>
		/// 		bvec4 h;
		/// 		byte v;
		/// 		bvec4 r;
		/// 		r = h + v;
		/// 		r = h * v;
		/// 		r = h + (bvec4) v;
		/// 		r = (bvec4) v + h;
		/// 	</code>
		/// </summary>
		/// <param name="v">The argument to be converted to mathematical vector <see cref="Dravorix.bvec4"/> type. Element values are converted to <see cref="byte"/>
		/// using standard byte to byte type conversion (with saturation control).</param>
		public static implicit operator bvec4(in byte v) => new bvec4(v);

		/// <summary>
		/// The multiplication of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.ivec2"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the multiplication.</returns>
		public static ivec4 operator *(in bvec4 v0, in ivec2 v1) => new ivec4(v0.x * v1.x, v0.y * v1.y, v0.z, v0.w);
		/// <summary>
		/// The multiplication of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.ivec3"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the multiplication.</returns>
		public static ivec4 operator *(in bvec4 v0, in ivec3 v1) => new ivec4(v0.x * v1.x, v0.y * v1.y, v0.z * v1.z, v0.w);
		/// <summary>
		/// The multiplication of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.ivec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the multiplication.</returns>
		public static ivec4 operator *(in bvec4 v0, in ivec4 v1) => new ivec4(v0.x * v1.x, v0.y * v1.y, v0.z * v1.z, v0.w * v1.w);
		/// <summary>
		/// The multiplication of the primary <see cref="Dravorix.bvec4"/> vector by the scalar integer value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the multiplication.</returns>
		public static ivec4 operator *(in bvec4 v0, in int v1) => new ivec4(v0.x * v1, v0.y * v1, v0.z * v1, v0.w * v1);
		/// <summary>
		/// The multiplication of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the multiplication.</returns>
		public static bvec4 operator *(in bvec4 v0, in bvec4 v1) => new bvec4(v0.x * v1.x, v0.y * v1.y, v0.z * v1.z, v0.w * v1.w);
		/// <summary>
		/// The multiplication of the primary <see cref="Dravorix.bvec4"/> vector by the scalar byte value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the multiplication.</returns>
		public static bvec4 operator *(in bvec4 v0, in byte v1) => new bvec4(v0.x * v1, v0.y * v1, v0.z * v1, v0.w * v1);
		/// <summary>
		/// The division of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.ivec2"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the division.</returns>
		public static ivec4 operator /(in bvec4 v0, in ivec2 v1) => new ivec4(v0.x / v1.x, v0.y / v1.y, v0.z, v0.w);
		/// <summary>
		/// The division of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.ivec3"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the division.</returns>
		public static ivec4 operator /(in bvec4 v0, in ivec3 v1) => new ivec4(v0.x / v1.x, v0.y / v1.y, v0.z / v1.z, v0.w);
		/// <summary>
		/// The division of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.ivec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the division.</returns>
		public static ivec4 operator /(in bvec4 v0, in ivec4 v1) => new ivec4(v0.x / v1.x, v0.y / v1.y, v0.z / v1.z, v0.w / v1.w);
		/// <summary>
		/// The division of the primary <see cref="Dravorix.bvec4"/> vector by the scalar integer value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the division.</returns>
		public static ivec4 operator /(in bvec4 v0, in int v1) => new ivec4(v0.x / v1, v0.y / v1, v0.z / v1, v0.w / v1);
		/// <summary>
		/// The division of the primary <see cref="Dravorix.bvec4"/> vector by the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the division.</returns>
		public static bvec4 operator /(in bvec4 v0, in bvec4 v1) => new bvec4(v0.x / v1.x, v0.y / v1.y, v0.z / v1.z, v0.w / v1.w);
		/// <summary>
		/// The division of the primary <see cref="Dravorix.bvec4"/> vector by the scalar byte value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the division.</returns>
		public static bvec4 operator /(in bvec4 v0, in byte v1) => new bvec4(v0.x / v1, v0.y / v1, v0.z / v1, v0.w / v1);
		/// <summary>
		/// The subtraction of the second <see cref="Dravorix.ivec2"/> vector from the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the subtraction.</returns>
		public static ivec4 operator -(in bvec4 v0, in ivec2 v1) => new ivec4(v0.x - v1.x, v0.y - v1.y, v0.z, v0.w);
		/// <summary>
		/// The subtraction of the second <see cref="Dravorix.ivec3"/> vector from the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the subtraction.</returns>
		public static ivec4 operator -(in bvec4 v0, in ivec3 v1) => new ivec4(v0.x - v1.x, v0.y - v1.y, v0.z - v1.z, v0.w);
		/// <summary>
		/// The subtraction of the second <see cref="Dravorix.ivec4"/> vector from the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the subtraction.</returns>
		public static ivec4 operator -(in bvec4 v0, in ivec4 v1) => new ivec4(v0.x - v1.x, v0.y - v1.y, v0.z - v1.z, v0.w - v1.w);
		/// <summary>
		/// The subtraction of the second scalar integer value from the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the subtraction.</returns>
		public static ivec4 operator -(in bvec4 v0, in int v1) => new ivec4(v0.x - v1, v0.y - v1, v0.z - v1, v0.w - v1);
		/// <summary>
		/// The subtraction of the second <see cref="Dravorix.bvec4"/> vector from the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the subtraction.</returns>
		public static bvec4 operator -(in bvec4 v0, in bvec4 v1) => new bvec4(v0.x - v1.x, v0.y - v1.y, v0.z - v1.z, v0.w - v1.w);
		/// <summary>
		/// The subtraction of the second scalar byte value from the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the subtraction.</returns>
		public static bvec4 operator -(in bvec4 v0, in byte v1) => new bvec4(v0.x - v1, v0.y - v1, v0.z - v1, v0.w - v1);
		/// <summary>
		/// The addition of the second <see cref="Dravorix.ivec2"/> vector to the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the addition.</returns>
		public static ivec4 operator +(in bvec4 v0, in ivec2 v1) => new ivec4(v0.x + v1.x, v0.y + v1.y, v0.z, v0.w);
		/// <summary>
		/// The addition of the second <see cref="Dravorix.ivec3"/> vector to the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the addition.</returns>
		public static ivec4 operator +(in bvec4 v0, in ivec3 v1) => new ivec4(v0.x + v1.x, v0.y + v1.y, v0.z + v1.z, v0.w);
		/// <summary>
		/// The addition of the second <see cref="Dravorix.ivec4"/> vector to the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the addition.</returns>
		public static ivec4 operator +(in bvec4 v0, in ivec4 v1) => new ivec4(v0.x + v1.x, v0.y + v1.y, v0.z + v1.z, v0.w + v1.w);
		/// <summary>
		/// The addition of the second scalar integer value to the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the result of the addition.</returns>
		public static ivec4 operator +(in bvec4 v0, in int v1) => new ivec4(v0.x + v1, v0.y + v1, v0.z + v1, v0.w + v1);
		/// <summary>
		/// The addition of the second <see cref="Dravorix.bvec4"/> vector to the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the addition.</returns>
		public static bvec4 operator +(in bvec4 v0, in bvec4 v1) => new bvec4(v0.x + v1.x, v0.y + v1.y, v0.z + v1.z, v0.w + v1.w);
		/// <summary>
		/// The addition of the second scalar byte value to the primary <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the addition.</returns>
		public static bvec4 operator +(in bvec4 v0, in byte v1) => new bvec4(v0.x + v1, v0.y + v1, v0.z + v1, v0.w + v1);
		/// <summary>
		/// Mathematical remainder of the primary <see cref="Dravorix.bvec4"/> vector divided by the second <see cref="Dravorix.ivec2"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the mathematical remainer (division modulo) of the division.</returns>
		public static ivec4 operator %(in bvec4 v0, in ivec2 v1) => new ivec4(v0.x % v1.x, v0.y % v1.y, v0.z, v0.w);
		/// <summary>
		/// Mathematical remainder of the primary <see cref="Dravorix.bvec4"/> vector divided by the second <see cref="Dravorix.ivec3"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the mathematical remainer (division modulo) of the division.</returns>
		public static ivec4 operator %(in bvec4 v0, in ivec3 v1) => new ivec4(v0.x % v1.x, v0.y % v1.y, v0.z % v1.z, v0.w);
		/// <summary>
		/// Mathematical remainder of the primary <see cref="Dravorix.bvec4"/> vector divided by the second <see cref="Dravorix.ivec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the mathematical remainer (division modulo) of the division.</returns>
		public static ivec4 operator %(in bvec4 v0, in ivec4 v1) => new ivec4(v0.x % v1.x, v0.y % v1.y, v0.z % v1.z, v0.w % v1.w);
		/// <summary>
		/// Mathematical remainder of the primary <see cref="Dravorix.bvec4"/> vector divided by the scalar integer value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.ivec4"/> vector that is the mathematical remainer (division modulo) of the division.</returns>
		public static ivec4 operator %(in bvec4 v0, in int v1) => new ivec4(v0.x % v1, v0.y % v1, v0.z % v1, v0.w % v1);
		/// <summary>
		/// Mathematical remainder of the primary <see cref="Dravorix.bvec4"/> vector divided by the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the mathematical remainer (division modulo) of the division.</returns>
		public static bvec4 operator %(in bvec4 v0, in bvec4 v1) => new bvec4(v0.x % v1.x, v0.y % v1.y, v0.z % v1.z, v0.w % v1.w);
		/// <summary>
		/// Mathematical remainder of the primary <see cref="Dravorix.bvec4"/> vector divided by the scalar byte value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the mathematical remainer (division modulo) of the division.</returns>
		public static bvec4 operator %(in bvec4 v0, in byte v1) => new bvec4(v0.x % v1, v0.y % v1, v0.z % v1, v0.w % v1);

		/// <summary>
		/// It turns the right shift of the <see cref="Dravorix.bvec4"/> by the scalar integer value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the inverted operation.</returns>
		public static bvec4 operator >>(in bvec4 v0, in int v1) => new bvec4(v0.x >> v1, v0.y >> v1, v0.z >> v1, v0.w >> v1);
		/// <summary>
		/// It turns the left shift of the <see cref="Dravorix.bvec4"/> by the scalar integer value.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the inverted operation.</returns>
		public static bvec4 operator <<(in bvec4 v0, in int v1) => new bvec4(v0.x << v1, v0.y << v1, v0.z << v1, v0.w << v1);

		/// <summary>
		/// The increasing of each component of the <see cref="Dravorix.bvec4"/>.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the increasing.</returns>
		public static bvec4 operator ++(in bvec4 v) => MathLib.Inc(v);
		/// <summary>
		/// The decreasing of each component of the <see cref="Dravorix.bvec4"/>.
		/// </summary>
		/// <returns>The <see cref="Dravorix.bvec4"/> vector that is the result of the decreasing.</returns>
		public static bvec4 operator --(in bvec4 v) => MathLib.Dec(v);

		/// <summary>
		/// The operator determines whether the primary <see cref="Dravorix.bvec4"/> vector is equal to the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator ==(in bvec4 v0, in bvec4 v1) => MathLib.Equals((ivec4)v0, (ivec4)v1);
		/// <summary>
		/// The operator determines whether the primary <see cref="Dravorix.bvec4"/> vector is not equal to the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator !=(in bvec4 v0, in bvec4 v1) => !MathLib.Equals((ivec4)v0, (ivec4)v1);
		/// <summary>
		/// The operator determines whether each index of the primary <see cref="Dravorix.bvec4"/> vector has a bigger value than each index of the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator >(in bvec4 v0, in bvec4 v1) => MathLib.More((ivec4)v0, (ivec4)v1);
		/// <summary>
		/// The operator determines whether each index of the primary <see cref="Dravorix.bvec4"/> vector has a smaller value than each index of the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator <(in bvec4 v0, in bvec4 v1) => MathLib.Less((ivec4)v0, (ivec4)v1);
		/// <summary>
		/// The operator determines whether each index of the primary <see cref="Dravorix.bvec4"/> vector has a bigger or an equal value than each index of the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator >=(in bvec4 v0, in bvec4 v1) => MathLib.MoreOrEqual((ivec4)v0, (ivec4)v1);
		/// <summary>
		/// The operator determines whether each index of the primary <see cref="Dravorix.bvec4"/> vector has a smaller or an equal value than each index of the second <see cref="Dravorix.bvec4"/> vector.
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator <=(in bvec4 v0, in bvec4 v1) => MathLib.LessOrEqual((ivec4)v0, (ivec4)v1);
		/// <summary>
		/// The operator determines whether the primary <see cref="Dravorix.bvec4"/> vector is not a null vector (e.g. all indexes are not Zero).
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator true(in bvec4 v) => MathLib.IsNull((ivec4)v) ? false : true;
		/// <summary>
		/// The operator determines whether the primary <see cref="Dravorix.bvec4"/> vector is a null vector (e.g. all indexes are Zero).
		/// </summary>
		/// <returns>The comparison result (true or false).</returns>
		public static bool operator false(in bvec4 v) => MathLib.IsNull((ivec4)v);

		/// <summary>
		/// Index of the bvec4 component.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// By declaring operator this(), you can refer to the class object as a bvec4 object, e.g. refer to its i-th component using an array syntax. The same as indxing an array variable by using square brackets.
		/// </p>
		/// </summary>
		/// <param name="index">Index of component.</param>
		public byte this[int index]
		{
			// The getter is marked readonly so it can be called on an `in` parameter or a readonly
			// field without the compiler making a defensive copy of the struct first.
			readonly get
			{
				// Index order follows the field order: 0 is x, 1 is y, 2 is z and 3 is w. The
				// enumerator below yields the components in the same order.
				switch (index)
				{
					case 0:
						return x;
					case 1:
						return y;
					case 2:
						return z;
					case 3:
						return w;
					// Any index outside 0..3 throws, including negative values. The component
					// count here must stay in step with NUM_ELEMENTS.
					default:
						throw new System.IndexOutOfRangeException("invalid vec4 index");
				}
			}
			// The setter writes into this struct instance. On a copy, such as a value returned by
			// a property, the write is either rejected by the compiler or lost with the copy.
			set
			{
				switch (index)
				{
					case 0:
						x = value;
						break;
					case 1:
						y = value;
						break;
					case 2:
						z = value;
						break;
					case 3:
						w = value;
						break;
					// This mirrors the getter, so reads and writes accept exactly the same index
					// range.
					default:
						throw new System.IndexOutOfRangeException("invalid vec4 index");
				}
			}
		}

		/// <summary>
		/// Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public void Set(in float vx, in float vy, in float vz, in float vw) { x = (byte)vx; y = (byte)vy; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public void Set(in float v) { x = (byte)v; y = (byte)v; z = (byte)v; w = (byte)v; }
		/// <summary>
		/// Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public void Set(in float[] v) { x = (byte)v[0]; y = (byte)v[1]; z = (byte)v[2]; w = (byte)v[3]; }
		/// <summary>
		/// Initializes xyz-components of vector with passed values from vec2 and vz and w components with given values separately.
		/// </summary>
		/// <param name="v">x and y values from vec2.</param>
		/// <param name="vz">Value for the Z component for the vector.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public void Set(in vec2 v, in double vz, float vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Initializes xyz-components of vector with passed values from vec3 and w component with given value separately.
		/// </summary>
		/// <param name="v">x, y and z values from vec3.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public void Set(in vec3 v, in double vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)vw; }
		/// <summary>
		/// Initializes first (xy) components of vector with passed values from vec2, z-component will set to 0.
		/// </summary>
		/// <param name="v">x and y values from vec2.</param>
		public void Set(in vec2 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)0; w = (byte)0; }
		/// <summary>
		/// Initializes first (xyz) components of vector with passed values from vec3.
		/// </summary>
		/// <param name="v">x, y and z values from vec3.</param>
		public void Set(in vec3 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)0; }
		/// <summary>
		/// Initializes vector with passed values from vec4.
		/// </summary>
		/// <param name="v">Components for vec4.</param>
		public void Set(in vec4 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)v.w; }
		/// <summary>
		/// Initializes vec4 vector with passed values from vec4 and scale, that will multiply all vec4 components.
		/// </summary>
		/// <param name="v">Current values for initialization.</param>
		/// <param name="scale">Scale value to multiply all components in vector.</param>
		public void Set(in vec4 v, in float scale) { x = (byte)MathLib.Clamp((int)(v.x * scale), 0, 255); y = (byte)MathLib.Clamp((int)(v.y * scale), 0, 255); z = (byte)MathLib.Clamp((int)(v.z * scale), 0, 255); w = (byte)MathLib.Clamp((int)(v.w * scale), 0, 255); }
		/// <summary>
		/// Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public void Set(in double vx, in double vy, in double vz, in double vw) { x = (byte)vx; y = (byte)vy; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public void Set(in double v) { x = (byte)v; y = (byte)v; z = (byte)v; w = (byte)v; }
		/// <summary>
		/// Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public void Set(in double[] v) { x = (byte)v[0]; y = (byte)v[1]; z = (byte)v[2]; w = (byte)v[3]; }
		/// <summary>
		/// Initializes xyz-components of vector with passed values from vec2 and vz and w components with given values separately.
		/// </summary>
		/// <param name="v">x and y values from vec2.</param>
		/// <param name="vz">Value for the Z component for the vector.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public void Set(in dvec2 v, in double vz, float vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Initializes xyz-components of vector with passed values from vec3 and w component with given value separately.
		/// </summary>
		/// <param name="v">x, y and z values from vec3.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public void Set(in dvec3 v, in double vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)vw; }
		/// <summary>
		/// Initializes first (xy) components of vector with passed values from vec2, z-component will set to 0.
		/// </summary>
		/// <param name="v">x and y values from vec2.</param>
		public void Set(in dvec2 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)0; w = (byte)0; }
		/// <summary>
		/// Initializes first (xyz) components of vector with passed values from vec3.
		/// </summary>
		/// <param name="v">x, y and z values from vec3.</param>
		public void Set(in dvec3 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)0; }
		/// <summary>
		/// Initializes vector with passed values from vec4.
		/// </summary>
		/// <param name="v">Components for vec4.</param>
		public void Set(in dvec4 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)v.w; }
		/// <summary>
		/// Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public void Set(in int vx, in int vy, in int vz, in int vw) { x = (byte)vx; y = (byte)vy; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public void Set(in int v) { x = (byte)v; y = (byte)v; z = (byte)v; w = (byte)v; }
		/// <summary>
		/// Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public void Set(in int[] v) { x = (byte)v[0]; y = (byte)v[1]; z = (byte)v[2]; w = (byte)v[3]; }
		/// <summary>
		/// Initializes xyz-components of vector with passed values from vec2 and vz and w components with given values separately.
		/// </summary>
		/// <param name="v">x and y values from vec2.</param>
		/// <param name="vz">Value for the Z component for the vector.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public void Set(in ivec2 v, in double vz, in float vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)vz; w = (byte)vw; }
		/// <summary>
		/// Initializes xyz-components of vector with passed values from vec3 and w component with given value separately.
		/// </summary>
		/// <param name="v">x, y and z values from vec3.</param>
		/// <param name="vw">Value for the W component for the vector.</param>
		public void Set(in ivec3 v, in double vw) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)vw; }
		/// <summary>
		/// Initializes first (xy) components of vector with passed values from vec2, z-component will set to 0.
		/// </summary>
		/// <param name="v">x and y values from vec2.</param>
		public void Set(in ivec2 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)0; w = (byte)0; }
		/// <summary>
		/// Initializes first (xyz) components of vector with passed values from vec3.
		/// </summary>
		/// <param name="v">x, y and z values from vec3.</param>
		public void Set(in ivec3 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)0; }
		/// <summary>
		/// Initializes vector with passed values from vec4.
		/// </summary>
		/// <param name="v">Components for vec4.</param>
		public void Set(in ivec4 v) { x = (byte)v.x; y = (byte)v.y; z = (byte)v.z; w = (byte)v.w; }
		/// <summary>
		/// Initializes vector with passed values.
		/// </summary>
		/// <param name="vx">Initial value for X-coordinate.</param>
		/// <param name="vy">Initial value for Y-coordinate.</param>
		/// <param name="vz">Initial value for Z-coordinate.</param>
		/// <param name="vw">Initial value for W-coordinate.</param>
		public void Set(in byte vx, in byte vy, in byte vz, in byte vw) { x = vx; y = vy; z = vz; w = vw; }
		/// <summary>
		/// Initializes all components in vector with one value.
		/// </summary>
		/// <param name="v">Initial value for all vector components.</param>
		public void Set(in byte v) { x = v; y = v; z = v; w = v; }
		/// <summary>
		/// Initializes vector with passed values from array.
		/// </summary>
		/// <param name="v">An array. First element is for X, second for Y and third for Z</param>
		public void Set(in byte[] v) { x = v[0]; y = v[1]; z = v[2]; w = v[3]; }
		/// <summary>
		/// Initializes vector with passed values from another vector.
		/// </summary>
		/// <param name="v">Another vector.</param>
		public void Set(in bvec4 v) { x = v.x; y = v.y; z = v.z; w = v.w; }

		/// <summary>
		/// Clears the vector (X, Y, Z, and W coordinates are set to zero).
		/// </summary>
		public void Clear() { x = 0; y = 0; z = 0; w = 0; }

		/// <summary>
		/// Adds the passed value to the components of the vector.
		/// </summary>
		/// <param name="v">Value to add the components of the vector.</param>
		public void Add(in bvec4 v) { x += v.x; y += v.y; z += v.z; w += v.w; }
		/// <summary>
		/// Adds the passed value to the components of the vector.
		/// </summary>
		/// <param name="v">Value to add the components of the vector.</param>
		public void Add(in byte v) { x += v; y += v; z += v; w += v; }
		/// <summary>
		/// Subtracts the passed value from the components of the vector.
		/// </summary>
		/// <param name="v">Value to subtract from the components of the vector.</param>
		public void Sub(in bvec4 v) { x -= v.x; y -= v.y; z -= v.z; w -= v.w; }
		/// <summary>
		/// Subtracts the passed value from the components of the vector.
		/// </summary>
		/// <param name="v">Value to subtract from the components of the vector.</param>
		public void Sub(in byte v) { x -= v; y -= v; z -= v; w -= v; }
		/// <summary>
		/// Multiples the components of the vector by the passed value.
		/// </summary>
		/// <param name="v">Value to multiply the components of the vector.</param>
		public void Mul(in bvec4 v) { x *= v.x; y *= v.y; z *= v.z; w *= v.w; }
		/// <summary>
		/// Multiples the components of the vector by the passed value.
		/// </summary>
		/// <param name="v">Value to multiply the components of the vector.</param>
		public void Mul(in byte v) { x *= v; y *= v; z *= v; w *= v; }
		/// <summary>
		/// Divides the components of the vector by the passed value.
		/// </summary>
		/// <param name="v">Value to divide the components of the vector.</param>
		public void Div(in bvec4 v) { x /= v.x; y /= v.y; z /= v.z; w /= v.w; }
		/// <summary>
		/// Divides the components of the vector by the passed value.
		/// </summary>
		/// <param name="v">Value to divide the components of the vector.</param>
		public void Div(in byte v) { x /= v; y /= v; z /= v; w /= v; }

		/// <summary>
		/// The comparison of two objects for equality.
		/// </summary>
		/// <param name="other">An object to compare.</param>
		/// <returns>true if the objects are equal; otherwise, false.</returns>
		public bool Equals(bvec4 other) => MathLib.Equals((ivec4)this, (ivec4)other);
		/// <summary>
		/// The comparison of two objects for equality.
		/// </summary>
		/// <param name="obj">An object to compare.</param>
		/// <returns>true if the objects are equal; otherwise, false.</returns>
		public override bool Equals(object obj) => (obj is bvec4) ? MathLib.Equals((ivec4)this, (ivec4)((bvec4)obj)) : false;
		/// <summary>
		/// The conversion of the object of the mathematical vector type bvec4 into a hash-code of the int type.
		/// </summary>
		/// <returns>The hash-code value of the bvec4 type.</returns>
		public override int GetHashCode() => (MathLib.ShiftAndWrap(x.GetHashCode(), 6) ^ MathLib.ShiftAndWrap(y.GetHashCode(), 4) ^ MathLib.ShiftAndWrap(z.GetHashCode(), 2) ^ w.GetHashCode());
		/// <summary>
		/// The string representation of the vector in terms of its coordinates.
		/// </summary>
		/// <returns>The string representation of X, Y, Z, and W coordinates as comma-delimited string.</returns>
		public override string ToString() { return ToString("G", CultureInfo.CurrentCulture); }
		/// <summary>
		/// The string representation of the vector in terms of its coordinates.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// Format Strings are used with a number formatting for controlling the form of formatted strings. Available format strings for this type are:
		/// <p>
		///  - <code>"G"</code>, that corresponds to the properly formatted 3 or 2 numbers (depending on a vector type) without commas.
		/// Usually it is preferred to use this specifier for numbers, that are not big, or do not have exponent;
		/// </p>
		/// <p>
		///  - <code>"E"</code>, that corresponds to the exponential format of the number. It can be used for very big (having an exponent) numbers, when other specifiers are not qualified anymore;
		/// </p>
		/// <p>
		///  - <code>"F0"</code>, that rounds a number to the integer. It is really useful for specifying an increment for some Dravorix widgets (e.g. <see cref="Dravorix.WidgetSpinBox.Step"/>);
		/// </p>
		/// <p>
		///  - <code>"F1"</code>, that rounds a number up to 1 digit after the comma.
		/// </p>
		///  etc.
		/// </p>
		/// </summary>
		/// <param name="format">One of the available format strings for the declared type.</param>
		/// <returns>The string representation of X, Y, Z, and W coordinates as comma-delimited string.</returns>
		public string ToString(string format) { return ToString(format, CultureInfo.CurrentCulture); }
		/// <summary>
		/// The string representation of the vector in terms of its coordinates.
		/// <p>
		/// </p>
		/// <p>
		/// <br>
		/// Format Strings are used with a number formatting for controlling the form of formatted strings. Available format strings for this type are:
		/// <p>
		///  - <code>"G"</code>, that corresponds to the properly formatted 3 or 2 numbers (depending on a vector type) without commas.
		/// Usually it is preferred to use this specifier for numbers, that are not big, or do not have exponent;
		/// </p>
		/// <p>
		///  - <code>"E"</code>, that corresponds to the exponential format of the number. It can be used for very big (having an exponent) numbers, when other specifiers are not qualified anymore;
		/// </p>
		/// <p>
		///  - <code>"F0"</code>, that rounds a number to the integer. It is really useful for specifying an increment for some Dravorix widgets (e.g. <see cref="Dravorix.WidgetSpinBox.Step"/>);
		/// </p>
		/// <p>
		///  - <code>"F1"</code>, that rounds a number up to 1 digit after the comma.
		/// </p>
		///  etc.
		/// </p>
		/// </summary>
		/// <param name="format">One of the available format strings for the declared type.</param>
		/// <param name="formatProvider">An object that supplies culture-specific information about the format of x, y, z and w.</param>
		/// <returns>The string representation of X, Y, Z, and W coordinates as comma-delimited string.</returns>
		public string ToString(string format, IFormatProvider formatProvider) {
			// Produces four components joined by the culture's separator and a space. For example,
			// (1, 2, 3, 4) with the invariant culture gives "1, 2, 3, 4".
			StringBuilder sb = new StringBuilder();
			// The separator comes from the provider's NumberGroupSeparator, not a fixed comma, so
			// the output changes with culture. A culture whose group separator is a space or a dot
			// gives output such as "1  2  3  4" or "1. 2. 3. 4". GetInstance falls back to the
			// current culture's number format when the provider supplies none.
			string separator = NumberFormatInfo.GetInstance(formatProvider).NumberGroupSeparator;
			// Each byte is formatted on its own with the same format and provider. A format that
			// is invalid for an integral type, such as "F" with a bad precision, throws here
			// before anything is returned.
			sb.Append(x.ToString(format, formatProvider));
			// The separator and space go between components only, never after w, so the string has
			// no trailing separator.
			sb.Append(separator);
			sb.Append(' ');
			sb.Append(y.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(' ');
			sb.Append(z.ToString(format, formatProvider));
			sb.Append(separator);
			sb.Append(' ');
			// The last component is appended without a following separator.
			sb.Append(w.ToString(format, formatProvider));
			return sb.ToString();
		}

		/// <summary>
		/// The class used to operate with the subscriptable access to the class type.
		/// </summary>
		public class BVec4Enumerator : IEnumerator<byte>
		{
			/// <summary>
			/// This holds a copy of the vector, because bvec4 is a struct. Changes to the original
			/// vector after GetEnumerator is called are not seen by this enumeration.
			/// </summary>
			private bvec4 value; // The initial value for enumeration.
			/// <summary>
			/// This holds the last component produced by MoveNext. Before the first MoveNext it is
			/// 0, so Current reads 0 rather than throwing.
			/// </summary>
			private byte current_value; // Current value according to iteration.
			/// <summary>
			/// Position 0 means "before the first element". Values 1 to 4 map to x, y, z and w,
			/// because MoveNext increments before it reads.
			/// </summary>
			private byte position; // Position iterator.

			/// <summary>
			/// The BVec4Enumerator object initialization.
			/// </summary>
			/// <param name="value">The bvec4 value for enumeration.</param>
			public BVec4Enumerator(bvec4 value)
			{
				// The struct is copied in by value, so this snapshot is fixed for the whole
				// enumeration.
				this.value = value;
				// Starting at 0 makes the first MoveNext move to position 1 and yield x, which
				// matches the IEnumerator contract that Current is only valid after MoveNext
				// returns true.
				position = 0;
			}

			/// <summary>
			/// Returns the current element of bvec4.
			/// </summary>
			public byte Current => current_value;
			/// <summary>
			/// The non-generic Current boxes the byte on every read. It returns the same value as
			/// the typed Current.
			/// </summary>
			object IEnumerator.Current => current_value;

			/// <summary>
			/// Moves to the next iteration.
			/// </summary>
			public bool MoveNext()
			{
				// Incrementing before the switch is what makes the 1-based cases line up with an
				// initial position of 0. For example, after three calls position is 3 and Current
				// is z.
				position++;
				switch (position)
				{
					// Case numbers are one higher than the indexer's indices: case 1 here
					// corresponds to this[0].
					case 1:
						current_value = value.x;
						return true;
					case 2:
						current_value = value.y;
						return true;
					case 3:
						current_value = value.z;
						return true;
					// The fourth successful call yields w. Calls after that fall to default and
					// return false.
					case 4:
						current_value = value.w;
						return true;
					// Once past w, MoveNext keeps returning false and leaves current_value
					// unchanged, so Current still reports w.
					default:
						return false;
				}
			}

			/// <summary>
			/// Resets to the first component of bvec4.
			/// </summary>
			public void Reset() => position = 0;
			/// <summary>
			/// Releases the enumerator.
			/// </summary>
			public void Dispose()
			{ }
		}


		/// <summary>
		/// Returns an enumerator over the components of the vector.
		/// </summary>
		/// <returns>The enumerator of the vector components.</returns>
		public IEnumerator<byte> GetEnumerator() => new BVec4Enumerator(this);
		/// <summary>
		/// Returns an enumerator over the components of the vector.
		/// </summary>
		/// <returns>The enumerator of the vector components.</returns>
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

} // namespace Dravorix
