/*
 * Provides basic numeric helpers for the engine's math types. These are named float constants,
 * conversions between primitive types, bit-level reinterpretation of float and double, packing two
 * 32-bit halves into one 64-bit value, tolerance-based equality for scalars, vectors, matrices and
 * bounding volumes, and absolute value. The conversions are thin wrappers over C# casts and the
 * .NET Parse methods, so the language and runtime decide overflow, rounding and format errors; the
 * string overloads throw on null or malformed text and parse with the current culture. Equals uses
 * an absolute tolerance, and EqualsNearly adds a relative test. Composite overloads reduce to the
 * scalar ones field by field. The bit conversions work through per-thread scratch fields.
 */
namespace Dravorix
{
    /// <summary>
    /// Fundamental mathematic functions.
    /// </summary>
    public static partial class MathLib
    {
        /// <summary>
        /// Math.PI rounded to the nearest float, so it differs slightly from the double value.
        /// </summary>
        public const float PI = (float)System.Math.PI;
        /// <summary>
        /// PI2 and TAU hold the same value, 2π, which rounds to about 6.2831855f.
        /// </summary>
        public const float PI2 = (float)(System.Math.PI * 2.0);
        public const float TAU = (float)(System.Math.PI * 2.0);
        /// <summary>
        /// π/2; for example 90 * DEG2RAD gives about 1.5707964, which matches this value.
        /// </summary>
        public const float PI05 = (float)(System.Math.PI / 2.0);
        /// <summary>
        /// Natural logarithm of 2, so ln(x) / LOG2 gives log base 2 of x.
        /// </summary>
        public const float LOG2 = 0.6931472f;
        /// <summary>
        /// Natural logarithm of 10, so ln(x) / LOG10 gives log base 10 of x.
        /// </summary>
        public const float LOG10 = 2.3025851f;
        public const float SQRT2 = 1.4142135f;
        /// <summary>
        /// π/180. Multiplying degrees by it gives radians, for example 180 * DEG2RAD ≈ 3.1415927.
        /// </summary>
        public const float DEG2RAD = 0.017453292f;
        /// <summary>
        /// 180/π, the reciprocal of DEG2RAD, so a value multiplied by both returns to about its
        /// start.
        /// </summary>
        public const float RAD2DEG = 57.295776f;
        /// <summary>
        /// Default tolerance for every Equals and EqualsNearly overload below. The double overloads
        /// widen this float value, so their default is slightly under 1e-6.
        /// </summary>
        public const float EPSILON = 1e-06f;
        /// <summary>
        /// A finite value of 1e9, not float.PositiveInfinity, so sums and comparisons with it stay
        /// ordinary finite arithmetic.
        /// </summary>
        public const float INFINITY = 1e+09f;
        /// <summary>
        /// (1 + √5) / 2 rounded to float.
        /// </summary>
        public const float GOLDEN_RATIO = 1.618034f;
        /// <summary>
        /// One hundred times EPSILON, a looser tolerance kept under its own name.
        /// </summary>
        public const float BOUNDS_EPSILON = 0.0001f;

        /// <summary>
        /// ThreadStatic gives each thread its own copy. A call on one thread therefore cannot
        /// overwrite the value another thread has just written and is about to read back.
        /// </summary>
        [System.ThreadStatic]
        private static FloatToInt float_to_int;
        /// <summary>
        /// Per-thread scratch value for the double/long bit conversions, for the same reason as
        /// float_to_int.
        /// </summary>
        [System.ThreadStatic]
        private static DoubleToLong double_to_long;

        /// <summary>
        /// Because the field is readonly, its reference can only be set by a static initializer or
        /// static constructor of this class.
        /// </summary>
        internal static readonly vec4[] blue_noise_16x16;

        /// <summary>
        /// Converts other types into float type.
        /// </summary>
        /// <returns>Floating point representation.</returns>
        public static float ToFloat(in string v) => float.Parse(v);
        public static float ToFloat(in float v) => v;
        /// <summary>
        /// The explicit decimal-to-float cast rounds to the nearest float, so 0.1M becomes the
        /// float closest to 0.1.
        /// </summary>
        public static float ToFloat(in decimal v) => (float)v;
        /// <summary>
        /// Narrowing rounds to the nearest float; doubles beyond float's range become infinity.
        /// </summary>
        public static float ToFloat(in double v) => (float)v;
        /// <summary>
        /// The implicit conversion loses precision above 2^24, for example 16777217 becomes
        /// 16777216.0f.
        /// </summary>
        public static float ToFloat(in int v) => v;
        public static float ToFloat(in uint v) => v;
        public static float ToFloat(in short v) => v;
        public static float ToFloat(in ushort v) => v;
        /// <summary>
        /// Like the int overload, long values with more than 24 significant bits are rounded.
        /// </summary>
        public static float ToFloat(in long v) => v;
        public static float ToFloat(in ulong v) => v;
        public static float ToFloat(in byte v) => v;
        public static float ToFloat(in sbyte v) => v;
        /// <summary>
        /// true maps to 1 and false to 0, the same mapping used by the other bool overloads.
        /// </summary>
        public static float ToFloat(in bool v) => v ? 1.0f : 0.0f;

        /// <summary>
        /// Converts other types into double type.
        /// </summary>
        /// <returns>Floating point representation.</returns>
        public static double ToDouble(in string v) => double.Parse(v);
        public static double ToDouble(in float v) => v;
        /// <summary>
        /// Decimal has more significant digits than double, so the cast rounds to the nearest
        /// double.
        /// </summary>
        public static double ToDouble(in decimal v) => (double)v;
        public static double ToDouble(in double v) => v;
        public static double ToDouble(in int v) => v;
        public static double ToDouble(in uint v) => v;
        public static double ToDouble(in short v) => v;
        public static double ToDouble(in ushort v) => v;
        /// <summary>
        /// Values above 2^53 are rounded, for example 9007199254740993 becomes 9007199254740992.0.
        /// </summary>
        public static double ToDouble(in long v) => v;
        public static double ToDouble(in ulong v) => v;
        public static double ToDouble(in byte v) => v;
        public static double ToDouble(in sbyte v) => v;
        public static double ToDouble(in bool v) => v ? 1.0 : 0.0;

        /// <summary>
        /// Converts other types into int type.
        /// </summary>
        /// <returns>Signed integer representation.</returns>
        public static int ToInt(in string v) => int.Parse(v);
        /// <summary>
        /// The cast truncates toward zero: 2.7f gives 2 and -2.7f gives -2. The language defines no
        /// result for NaN or out-of-range values in an unchecked context.
        /// </summary>
        public static int ToInt(in float v) => (int)v;
        /// <summary>
        /// Decimal casts truncate and throw OverflowException outside int's range, even in
        /// unchecked code.
        /// </summary>
        public static int ToInt(in decimal v) => (int)v;
        public static int ToInt(in double v) => (int)v;
        public static int ToInt(in int v) => v;
        /// <summary>
        /// In an unchecked context the bits are kept, so 3000000000 becomes -1294967296.
        /// </summary>
        public static int ToInt(in uint v) => (int)v;
        public static int ToInt(in short v) => v;
        public static int ToInt(in ushort v) => v;
        /// <summary>
        /// Only the low 32 bits survive in an unchecked context: 4294967297 becomes 1.
        /// </summary>
        public static int ToInt(in long v) => (int)v;
        /// <summary>
        /// As with long, the low 32 bits are kept, so values above int.MaxValue come out wrapped.
        /// </summary>
        public static int ToInt(in ulong v) => (int)v;
        public static int ToInt(in byte v) => v;
        public static int ToInt(in sbyte v) => v;
        public static int ToInt(in bool v) => v ? 1 : 0;

        /// <summary>
        /// Converts other types into long type.
        /// </summary>
        /// <returns>Signed long integer representation.</returns>
        public static long ToLong(in string v) => long.Parse(v);
        /// <summary>
        /// Truncates toward zero. Results for NaN or values outside long's range are not defined in
        /// an unchecked context.
        /// </summary>
        public static long ToLong(in float v) => (long)v;
        public static long ToLong(in decimal v) => (long)v;
        public static long ToLong(in double v) => (long)v;
        public static long ToLong(in int v) => v;
        public static long ToLong(in uint v) => v;
        public static long ToLong(in short v) => v;
        public static long ToLong(in ushort v) => v;
        public static long ToLong(in long v) => v;
        /// <summary>
        /// Values above long.MaxValue wrap in an unchecked context, for example ulong.MaxValue
        /// becomes -1.
        /// </summary>
        public static long ToLong(in ulong v) => (long)v;
        public static long ToLong(in byte v) => v;
        public static long ToLong(in sbyte v) => v;
        /// <summary>
        /// The int literals 1 and 0 widen implicitly to long.
        /// </summary>
        public static long ToLong(in bool v) => v ? 1 : 0;

        /// <summary>
        /// Converts other types into byte type.
        /// </summary>
        /// <returns>Unsigned byte representation.</returns>
        public static byte ToByte(in string v) => byte.Parse(v);
        /// <summary>
        /// Truncates toward zero. Values outside 0 to 255 and NaN have no defined result in an
        /// unchecked context.
        /// </summary>
        public static byte ToByte(in float v) => (byte)v;
        /// <summary>
        /// Throws OverflowException when the truncated value lies outside 0 to 255.
        /// </summary>
        public static byte ToByte(in decimal v) => (byte)v;
        public static byte ToByte(in double v) => (byte)v;
        /// <summary>
        /// Keeps only the low 8 bits in an unchecked context: 300 becomes 44 and -1 becomes 255.
        /// </summary>
        public static byte ToByte(in int v) => (byte)v;
        public static byte ToByte(in uint v) => (byte)v;
        public static byte ToByte(in short v) => (byte)v;
        public static byte ToByte(in ushort v) => (byte)v;
        public static byte ToByte(in long v) => (byte)v;
        public static byte ToByte(in ulong v) => (byte)v;
        public static byte ToByte(in byte v) => v;
        /// <summary>
        /// The bit pattern is kept, so -1 becomes 255 and -128 becomes 128.
        /// </summary>
        public static byte ToByte(in sbyte v) => (byte)v;
        /// <summary>
        /// The conditional yields an int, so the cast is needed to narrow it to byte.
        /// </summary>
        public static byte ToByte(in bool v) => (byte)(v ? 1 : 0);

        /// <summary>
        /// Converts other types into bool type.
        /// </summary>
        /// <returns>Boolean representation.</returns>
        public static bool ToBool(in string v) => bool.Parse(v);
        /// <summary>
        /// NaN is unequal to every value, so ToBool(float.NaN) is true, while -0.0f compares equal
        /// to zero and gives false.
        /// </summary>
        public static bool ToBool(in float v) => v != 0.0f;
        public static bool ToBool(in decimal v) => v != 0.0M;
        /// <summary>
        /// Same rule as the float overload: NaN gives true and both zeros give false.
        /// </summary>
        public static bool ToBool(in double v) => v != 0.0;
        /// <summary>
        /// Any nonzero value, negative included, gives true.
        /// </summary>
        public static bool ToBool(in int v) => v != 0;
        public static bool ToBool(in uint v) => v != 0;
        public static bool ToBool(in short v) => v != 0;
        public static bool ToBool(in ushort v) => v != 0;
        public static bool ToBool(in long v) => v != 0;
        public static bool ToBool(in ulong v) => v != 0;
        public static bool ToBool(in byte v) => v != 0;
        public static bool ToBool(in sbyte v) => v != 0;
        public static bool ToBool(in bool v) => v;

        /// <summary>
        /// Converts floating-point <see cref="float"/> types into <see cref="int"/> types.
        /// </summary>
        /// <returns>
        /// Bit representation of the floating number as signed integer number.
        /// </returns>
        public static int FloatToIntBits(in float value)
        {
            // Stores the float in the thread's scratch value and reads the same bits back as an
            // int, for example 1.0f gives 1065353216 (0x3F800000) and -0.0f gives int.MinValue.
            float_to_int.f = value;
            return float_to_int.i;
        }

        /// <summary>
        /// Convert floating-point <see cref="float"/> types into <see cref="uint"/> types.
        /// </summary>
        /// <returns>
        /// Bit representation of the floating number as unsigned integer number.
        /// </returns>
        public static uint FloatToUIntBits(in float value)
        {
            // Same bits as FloatToIntBits, read unsigned, so -1.0f gives 3212836864 (0xBF800000)
            // instead of a negative number.
            float_to_int.f = value;
            return (uint)float_to_int.i;
        }

        /// <summary>
        /// Converts <see cref="int"/> types into floating-point <see cref="float"/> types.
        /// </summary>
        /// <returns>
        /// Single-precision floating point value corresponding to the bit representation in the signed integer number.
        /// </returns>
        public static float IntBitsToFloat(in int value)
        {
            // Inverse of FloatToIntBits: 1065353216 gives back 1.0f. Some bit patterns decode to
            // NaN or infinity.
            float_to_int.i = value;
            return float_to_int.f;
        }

        /// <summary>
        /// Convert <see cref="uint"/> types into floating-point <see cref="float"/> types.
        /// </summary>
        /// <returns>
        /// Single-precision floating point value corresponding to the bit representation in the unsigned integer number.
        /// </returns>
        public static float IntBitsToFloat(in uint value)
        {
            // The unchecked cast keeps all 32 bits, so a uint and the int with the same pattern
            // decode to the same float.
            float_to_int.i = (int)value;
            return float_to_int.f;
        }

        /// <summary>
        /// Converts floating-point <see cref="double"/> types into <see cref="long"/> types.
        /// </summary>
        /// <returns>
        /// Bit representation of the floating number as signed long integer number.
        /// </returns>
        public static long FloatToLongBits(in double value)
        {
            // Double counterpart of FloatToIntBits using the per-thread double_to_long value, for
            // example 1.0 gives 4607182418800017408 (0x3FF0000000000000).
            double_to_long.d = value;
            return double_to_long.l;
        }

        /// <summary>
        /// Converts <see cref="long"/> types into floating-point <see cref="double"/> types.
        /// </summary>
        /// <returns>
        /// Double-precision floating point value corresponding to the bit representation in the signed long integer number.
        /// </returns>
        public static double LongBitsToFloat(in long value)
        {
            // Inverse of FloatToLongBits despite the name; it returns a double rebuilt from the 64
            // bits.
            double_to_long.l = value;
            return double_to_long.d;
        }

        /// <summary>
        /// Converts 2 <see cref="uint"/> types into <see cref="ulong"/> type.
        /// </summary>
        /// <returns>
        /// Unsigned long integer representation.
        /// </returns>
        public static ulong DoubleIntToLong(in uint a1, in uint a2)
        {
            // a2 becomes the high half and a1 the low half, so a1 = 1 and a2 = 2 give 8589934593
            // (0x0000000200000001). Widening to ulong before the shift matters, because C# masks a
            // uint shift count to five bits and a shift of 32 would leave the value unchanged.
            ulong outLong = a2;
            outLong <<= 32;
            // OR is enough to insert a1 because the shift left the low 32 bits zero.
            outLong |= a1;

            return outLong;
        }

        /// <summary>
        /// Converts <see cref="ulong"/> types into <see cref="uint"/> types.
        /// </summary>
        /// <returns>
        /// Unsigned integer representation.
        /// </returns>
        public static uint[] LongToDoubleInt(in ulong a)
        {
            // Masking keeps the low 32 bits, which become element 0.
            uint a1 = (uint)(a & 0x00000000FFFFFFFF);
            // Shifting right by 32 moves the high half down; it becomes element 1.
            uint a2 = (uint)(a >> 32);

            // The order {low, high} matches DoubleIntToLong's (a1, a2), so
            // LongToDoubleInt(DoubleIntToLong(x, y)) yields {x, y}. Each call allocates a new
            // two-element array.
            return new uint[] { a1, a2 };
        }

        /// <summary>
        /// Absolute test with strict less-than, so a difference exactly equal to epsilon counts as
        /// unequal and NaN never equals anything, itself included. With large values the tolerance
        /// is finer than float spacing, for example 1000000f and the next float, 1000000.0625f,
        /// differ by 0.0625 and compare unequal.
        /// </summary>
        public static bool Equals(in float v0, in float v1, in float epsilon = EPSILON) => Abs(v0 - v1) < epsilon;
        /// <summary>
        /// The default is the float EPSILON widened to double, slightly below 1e-6.
        /// </summary>
        public static bool Equals(in double v0, in double v1, in double epsilon = EPSILON) => Abs(v0 - v1) < epsilon;
        /// <summary>
        /// The int and long overloads compare exactly and take no tolerance.
        /// </summary>
        public static bool Equals(in int v0, in int v1) => v0 == v1;
        public static bool Equals(in long v0, in long v1) => v0 == v1;

        /// <summary>
        /// Component-wise with the same epsilon; &amp;&amp; stops at the first component that
        /// fails.
        /// </summary>
        public static bool Equals(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1, in float epsilon = EPSILON) =>
            Equals(v0.X, v1.X, epsilon) &&
            Equals(v0.Y, v1.Y, epsilon);

        public static bool Equals(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1, in float epsilon = EPSILON) =>
            Equals(v0.X, v1.X, epsilon) &&
            Equals(v0.Y, v1.Y, epsilon) &&
            Equals(v0.Z, v1.Z, epsilon);

        public static bool Equals(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1, in float epsilon = EPSILON) =>
            Equals(v0.X, v1.X, epsilon) &&
            Equals(v0.Y, v1.Y, epsilon) &&
            Equals(v0.Z, v1.Z, epsilon) &&
            Equals(v0.W, v1.W, epsilon);

        public static bool Equals(in vec2 v0, in vec2 v1, in float epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon);

        public static bool Equals(in vec3 v0, in vec3 v1, in float epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon) &&
            Equals(v0.z, v1.z, epsilon);

        public static bool Equals(in vec4 v0, in vec4 v1, in float epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon) &&
            Equals(v0.z, v1.z, epsilon) &&
            Equals(v0.w, v1.w, epsilon);

        public static bool Equals(in quat v0, in quat v1, in float epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon) &&
            Equals(v0.z, v1.z, epsilon) &&
            Equals(v0.w, v1.w, epsilon);

        public static bool Equals(in dvec2 v0, in dvec2 v1, in double epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon);

        public static bool Equals(in dvec3 v0, in dvec3 v1, in double epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon) &&
            Equals(v0.z, v1.z, epsilon);

        public static bool Equals(in dvec4 v0, in dvec4 v1, in double epsilon = EPSILON) =>
            Equals(v0.x, v1.x, epsilon) &&
            Equals(v0.y, v1.y, epsilon) &&
            Equals(v0.z, v1.z, epsilon) &&
            Equals(v0.w, v1.w, epsilon);

        public static bool Equals(in ivec2 v0, in ivec2 v1) =>
            Equals(v0.x, v1.x) &&
            Equals(v0.y, v1.y);

        public static bool Equals(in ivec3 v0, in ivec3 v1) =>
            Equals(v0.x, v1.x) &&
            Equals(v0.y, v1.y) &&
            Equals(v0.z, v1.z);

        public static bool Equals(in ivec4 v0, in ivec4 v1) =>
            Equals(v0.x, v1.x) &&
            Equals(v0.y, v1.y) &&
            Equals(v0.z, v1.z) &&
            Equals(v0.w, v1.w);

        /// <summary>
        /// Compares all four fields of the 2x2 matrix with the same absolute tolerance.
        /// </summary>
        public static bool Equals(in mat2 v0, in mat2 v1, in float epsilon = EPSILON) =>
            Equals(v0.m00, v1.m00, epsilon) &&
            Equals(v0.m10, v1.m10, epsilon) &&
            Equals(v0.m01, v1.m01, epsilon) &&
            Equals(v0.m11, v1.m11, epsilon);

        /// <summary>
        /// Compares all nine fields, stopping at the first one outside epsilon.
        /// </summary>
        public static bool Equals(in mat3 v0, in mat3 v1, in float epsilon = EPSILON) =>
            Equals(v0.m00, v1.m00, epsilon) &&
            Equals(v0.m10, v1.m10, epsilon) &&
            Equals(v0.m20, v1.m20, epsilon) &&
            Equals(v0.m01, v1.m01, epsilon) &&
            Equals(v0.m11, v1.m11, epsilon) &&
            Equals(v0.m21, v1.m21, epsilon) &&
            Equals(v0.m02, v1.m02, epsilon) &&
            Equals(v0.m12, v1.m12, epsilon) &&
            Equals(v0.m22, v1.m22, epsilon);

        /// <summary>
        /// Compares all sixteen fields, stopping at the first one outside epsilon.
        /// </summary>
        public static bool Equals(in mat4 v0, in mat4 v1, in float epsilon = EPSILON) =>
            Equals(v0.m00, v1.m00, epsilon) &&
            Equals(v0.m10, v1.m10, epsilon) &&
            Equals(v0.m20, v1.m20, epsilon) &&
            Equals(v0.m30, v1.m30, epsilon) &&
            Equals(v0.m01, v1.m01, epsilon) &&
            Equals(v0.m11, v1.m11, epsilon) &&
            Equals(v0.m21, v1.m21, epsilon) &&
            Equals(v0.m31, v1.m31, epsilon) &&
            Equals(v0.m02, v1.m02, epsilon) &&
            Equals(v0.m12, v1.m12, epsilon) &&
            Equals(v0.m22, v1.m22, epsilon) &&
            Equals(v0.m32, v1.m32, epsilon) &&
            Equals(v0.m03, v1.m03, epsilon) &&
            Equals(v0.m13, v1.m13, epsilon) &&
            Equals(v0.m23, v1.m23, epsilon) &&
            Equals(v0.m33, v1.m33, epsilon);

        /// <summary>
        /// Compares twelve fields, m00 through m23; the m3x fields are not read.
        /// </summary>
        public static bool Equals(in dmat4 v0, in dmat4 v1, in double epsilon = EPSILON) =>
            Equals(v0.m00, v1.m00, epsilon) &&
            Equals(v0.m10, v1.m10, epsilon) &&
            Equals(v0.m20, v1.m20, epsilon) &&
            Equals(v0.m01, v1.m01, epsilon) &&
            Equals(v0.m11, v1.m11, epsilon) &&
            Equals(v0.m21, v1.m21, epsilon) &&
            Equals(v0.m02, v1.m02, epsilon) &&
            Equals(v0.m12, v1.m12, epsilon) &&
            Equals(v0.m22, v1.m22, epsilon) &&
            Equals(v0.m03, v1.m03, epsilon) &&
            Equals(v0.m13, v1.m13, epsilon) &&
            Equals(v0.m23, v1.m23, epsilon);

        /// <summary>
        /// Compares the data field through the overload matching its type, with the same epsilon.
        /// </summary>
        public static bool Equals(in BoundSphere v0, in BoundSphere v1, in float epsilon = EPSILON) => Equals(v0.data, v1.data, epsilon);

        /// <summary>
        /// Two boxes match when both their minimum and maximum corners match within epsilon.
        /// </summary>
        public static bool Equals(in BoundBox v0, in BoundBox v1, in float epsilon = EPSILON) => Equals(v0.minimum, v1.minimum, epsilon) && Equals(v0.maximum, v1.maximum, epsilon);

        /// <summary>
        /// Validity is compared before anything else, so a valid and an invalid frustum are unequal
        /// whatever their planes hold.
        /// </summary>
        public static bool Equals(in BoundFrustum v0, in BoundFrustum v1, in float epsilon = EPSILON)
        {
            if (v0.Valid != v1.Valid) return false;
            // After validity, the camera and the six planes are compared in order, returning false
            // at the first mismatch.
            if (!Equals(v0.camera, v1.camera, epsilon)) return false;
            if (!Equals(v0.plane_0, v1.plane_0, epsilon)) return false;
            if (!Equals(v0.plane_1, v1.plane_1, epsilon)) return false;
            if (!Equals(v0.plane_2, v1.plane_2, epsilon)) return false;
            if (!Equals(v0.plane_3, v1.plane_3, epsilon)) return false;
            if (!Equals(v0.plane_4, v1.plane_4, epsilon)) return false;
            if (!Equals(v0.plane_5, v1.plane_5, epsilon)) return false;
            return true;
        }

        /// <summary>
        /// Center and Radius are compared with the same double tolerance.
        /// </summary>
        public static bool Equals(in WorldBoundSphere v0, in WorldBoundSphere v1, in double epsilon = EPSILON) =>
            Equals(v0.Center, v1.Center, epsilon) &&
            Equals(v0.Radius, v1.Radius, epsilon);

        /// <summary>
        /// Compares both corners of the double-precision box, as the BoundBox overload does.
        /// </summary>
        public static bool Equals(in WorldBoundBox v0, in WorldBoundBox v1, in double epsilon = EPSILON) =>
            Equals(v0.minimum, v1.minimum, epsilon) && Equals(v0.maximum, v1.maximum, epsilon);

        /// <summary>
        /// Same order of checks as the BoundFrustum overload, using the double tolerance.
        /// </summary>
        public static bool Equals(in WorldBoundFrustum v0, in WorldBoundFrustum v1, in double epsilon = EPSILON)
        {
            if (v0.Valid != v1.Valid) return false;
            if (!Equals(v0.camera, v1.camera, epsilon)) return false;
            if (!Equals(v0.plane_0, v1.plane_0, epsilon)) return false;
            if (!Equals(v0.plane_1, v1.plane_1, epsilon)) return false;
            if (!Equals(v0.plane_2, v1.plane_2, epsilon)) return false;
            if (!Equals(v0.plane_3, v1.plane_3, epsilon)) return false;
            if (!Equals(v0.plane_4, v1.plane_4, epsilon)) return false;
            if (!Equals(v0.plane_5, v1.plane_5, epsilon)) return false;
            return true;
        }

        /// <summary>
        /// Combines an exact check, an absolute cap of 0.1, a near-zero rule and a relative test,
        /// so tolerance scales with the size of the values.
        /// </summary>
        public static bool EqualsNearly(in float a, in float b, in float epsilon = EPSILON)
        {
            // float.Equals treats NaN as equal to NaN and matches identical infinities, so such
            // pairs return true here although Equals would reject them.
            if (a.Equals(b))
                return true;

            var f1 = System.Math.Abs(a - b);

            // Any gap over 0.1 fails whatever the magnitude, so 1000 and 1000.5 are not nearly
            // equal even though their relative gap is tiny.
            if (f1 > 0.1)
                return false;

            // 1.1754944e-38 is the smallest positive normal float. When either value is zero or
            // the gap is below it, the threshold drops to epsilon times that number, about 1.2e-44
            // by default, so 0 and 1e-7 are not nearly equal.
            if (a == 0.0f || b == 0.0f || f1 < 1.1754944e-38f)
                return f1 < epsilon * 1.1754944e-38f;

            // Relative test: the gap divided by |a| + |b|. Min caps the sum at MaxValue when it
            // overflows to infinity. For example 1.0f and 1.000001f (stored as 1.00000095) give a
            // gap of about 9.5e-7 over a sum of about 2, a ratio of about 4.8e-7, which is below
            // 1e-6.
            return f1 / System.Math.Min(System.Math.Abs(a) + System.Math.Abs(b), float.MaxValue) < epsilon;
        }

        /// <summary>
        /// Double version of the same four-stage test.
        /// </summary>
        public static bool EqualsNearly(in double a, in double b, in double epsilon = EPSILON)
        {
            if (a.Equals(b))
                return true;

            var f1 = System.Math.Abs(a - b);

            if (f1 > 0.1)
                return false;

            // 2.2250738585072014e-308 is the smallest positive normal double, used as the float
            // overload uses its float counterpart.
            if (a == 0.0 || b == 0.0 || f1 < 2.2250738585072014e-308)
                return f1 < epsilon * 2.2250738585072014e-308;

            // Min caps the sum at double.MaxValue when it overflows to infinity.
            return f1 / System.Math.Min(System.Math.Abs(a) + System.Math.Abs(b), double.MaxValue) < epsilon;
        }

        public static bool EqualsNearly(in System.Numerics.Vector2 v0, in System.Numerics.Vector2 v1, in float epsilon = EPSILON)
        {
            // The absolute pre-check always uses EPSILON; the epsilon argument only affects the
            // per-component fallback. When the pre-check fails, each component must pass on its
            // own, so (0, 1000) against (1e-7, 1000.0001f) is false: the zero x component falls
            // under the near-zero rule.
            if (Equals(v0, v1, EPSILON))
                return true;

            return
            EqualsNearly(v0.X, v1.X, epsilon) &&
            EqualsNearly(v0.Y, v1.Y, epsilon);
        }

        public static bool EqualsNearly(in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;
            return
            EqualsNearly(v0.X, v1.X, epsilon) &&
            EqualsNearly(v0.Y, v1.Y, epsilon) &&
            EqualsNearly(v0.Z, v1.Z, epsilon);
        }

        public static bool EqualsNearly(in System.Numerics.Vector4 v0, in System.Numerics.Vector4 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;
            return
            EqualsNearly(v0.X, v1.X, epsilon) &&
            EqualsNearly(v0.Y, v1.Y, epsilon) &&
            EqualsNearly(v0.Z, v1.Z, epsilon) &&
            EqualsNearly(v0.W, v1.W, epsilon);
        }

        /// <summary>
        /// Same two-stage test as the Vector2 overload: an absolute pre-check with EPSILON, then
        /// every component through the scalar EqualsNearly.
        /// </summary>
        public static bool EqualsNearly(in vec2 v0, in vec2 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;

            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon);
        }

        public static bool EqualsNearly(in vec3 v0, in vec3 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;
            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon) &&
            EqualsNearly(v0.z, v1.z, epsilon);
        }

        public static bool EqualsNearly(in vec4 v0, in vec4 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;
            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon) &&
            EqualsNearly(v0.z, v1.z, epsilon) &&
            EqualsNearly(v0.w, v1.w, epsilon);
        }

        /// <summary>
        /// Quaternions are compared component by component like vec4; the stored x, y, z and w must
        /// each match.
        /// </summary>
        public static bool EqualsNearly(in quat v0, in quat v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;

            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon) &&
            EqualsNearly(v0.z, v1.z, epsilon) &&
            EqualsNearly(v0.w, v1.w, epsilon);
        }

        /// <summary>
        /// The pre-check passes EPSILON to the double Equals, which widens it.
        /// </summary>
        public static bool EqualsNearly(in dvec2 v0, in dvec2 v1, in double epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;

            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon);
        }

        public static bool EqualsNearly(in dvec3 v0, in dvec3 v1, in double epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;
            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon) &&
            EqualsNearly(v0.z, v1.z, epsilon);
        }

        public static bool EqualsNearly(in dvec4 v0, in dvec4 v1, in double epsilon = EPSILON)
        {
            if (Equals(v0, v1, EPSILON))
                return true;
            return
            EqualsNearly(v0.x, v1.x, epsilon) &&
            EqualsNearly(v0.y, v1.y, epsilon) &&
            EqualsNearly(v0.z, v1.z, epsilon) &&
            EqualsNearly(v0.w, v1.w, epsilon);
        }

        /// <summary>
        /// Unlike the vector overloads, the matrix pre-check uses the caller's epsilon.
        /// </summary>
        public static bool EqualsNearly(in mat2 v0, in mat2 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, epsilon))
                return true;

            return
            EqualsNearly(v0.m00, v1.m00, epsilon) &&
            EqualsNearly(v0.m10, v1.m10, epsilon) &&
            EqualsNearly(v0.m01, v1.m01, epsilon) &&
            EqualsNearly(v0.m11, v1.m11, epsilon);
        }

        public static bool EqualsNearly(in mat3 v0, in mat3 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, epsilon))
                return true;
            return
            EqualsNearly(v0.m00, v1.m00, epsilon) &&
            EqualsNearly(v0.m10, v1.m10, epsilon) &&
            EqualsNearly(v0.m20, v1.m20, epsilon) &&
            EqualsNearly(v0.m01, v1.m01, epsilon) &&
            EqualsNearly(v0.m11, v1.m11, epsilon) &&
            EqualsNearly(v0.m21, v1.m21, epsilon) &&
            EqualsNearly(v0.m02, v1.m02, epsilon) &&
            EqualsNearly(v0.m12, v1.m12, epsilon) &&
            EqualsNearly(v0.m22, v1.m22, epsilon);
        }

        public static bool EqualsNearly(in mat4 v0, in mat4 v1, in float epsilon = EPSILON)
        {
            if (Equals(v0, v1, epsilon))
                return true;
            return
                EqualsNearly(v0.m00, v1.m00, epsilon) &&
                EqualsNearly(v0.m10, v1.m10, epsilon) &&
                EqualsNearly(v0.m20, v1.m20, epsilon) &&
                EqualsNearly(v0.m30, v1.m30, epsilon) &&
                EqualsNearly(v0.m01, v1.m01, epsilon) &&
                EqualsNearly(v0.m11, v1.m11, epsilon) &&
                EqualsNearly(v0.m21, v1.m21, epsilon) &&
                EqualsNearly(v0.m31, v1.m31, epsilon) &&
                EqualsNearly(v0.m02, v1.m02, epsilon) &&
                EqualsNearly(v0.m12, v1.m12, epsilon) &&
                EqualsNearly(v0.m22, v1.m22, epsilon) &&
                EqualsNearly(v0.m32, v1.m32, epsilon) &&
                EqualsNearly(v0.m03, v1.m03, epsilon) &&
                EqualsNearly(v0.m13, v1.m13, epsilon) &&
                EqualsNearly(v0.m23, v1.m23, epsilon) &&
                EqualsNearly(v0.m33, v1.m33, epsilon);
        }

        /// <summary>
        /// Checks the same twelve fields as the dmat4 Equals overload, first absolutely and then
        /// each relatively.
        /// </summary>
        public static bool EqualsNearly(in dmat4 v0, in dmat4 v1, in double epsilon = EPSILON)
        {
            if (Equals(v0, v1, epsilon))
                return true;
            return
                EqualsNearly(v0.m00, v1.m00, epsilon) &&
                EqualsNearly(v0.m10, v1.m10, epsilon) &&
                EqualsNearly(v0.m20, v1.m20, epsilon) &&
                EqualsNearly(v0.m01, v1.m01, epsilon) &&
                EqualsNearly(v0.m11, v1.m11, epsilon) &&
                EqualsNearly(v0.m21, v1.m21, epsilon) &&
                EqualsNearly(v0.m02, v1.m02, epsilon) &&
                EqualsNearly(v0.m12, v1.m12, epsilon) &&
                EqualsNearly(v0.m22, v1.m22, epsilon) &&
                EqualsNearly(v0.m03, v1.m03, epsilon) &&
                EqualsNearly(v0.m13, v1.m13, epsilon) &&
                EqualsNearly(v0.m23, v1.m23, epsilon);
        }

        /// <summary>
        /// Delegates to the EqualsNearly overload for the type of data.
        /// </summary>
        public static bool EqualsNearly(in BoundSphere v0, in BoundSphere v1, in float epsilon = EPSILON) => EqualsNearly(v0.data, v1.data, epsilon);

        public static bool EqualsNearly(in BoundBox v0, in BoundBox v1, in float epsilon = EPSILON) => EqualsNearly(v0.minimum, v1.minimum, epsilon) && EqualsNearly(v0.maximum, v1.maximum, epsilon);

        /// <summary>
        /// As in Equals, a difference in validity decides the result before any plane is read.
        /// </summary>
        public static bool EqualsNearly(in BoundFrustum v0, in BoundFrustum v1, in float epsilon = EPSILON)
        {
            if(v0.Valid != v1.Valid)
                return false;
            // Camera, then planes 0 to 5, each through EqualsNearly; the first failure returns
            // false.
            if (!EqualsNearly(v0.camera, v1.camera, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_0, v1.plane_0, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_1, v1.plane_1, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_2, v1.plane_2, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_3, v1.plane_3, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_4, v1.plane_4, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_5, v1.plane_5, epsilon))
                return false;
            return true;
        }

        /// <summary>
        /// Center and Radius must both pass the nearly-equal test.
        /// </summary>
        public static bool EqualsNearly(in WorldBoundSphere v0, in WorldBoundSphere v1, in double epsilon = EPSILON) =>
            EqualsNearly(v0.Center, v1.Center, epsilon) &&
            EqualsNearly(v0.Radius, v1.Radius, epsilon);

        public static bool EqualsNearly(in WorldBoundBox v0, in WorldBoundBox v1, in double epsilon = EPSILON) => EqualsNearly(v0.minimum, v1.minimum, epsilon) && EqualsNearly(v0.maximum, v1.maximum, epsilon);

        /// <summary>
        /// Double-precision version of the BoundFrustum check, in the same order.
        /// </summary>
        public static bool EqualsNearly(in WorldBoundFrustum v0, in WorldBoundFrustum v1, in double epsilon = EPSILON)
        {
            if (v0.Valid != v1.Valid)
                return false;
            if (!EqualsNearly(v0.camera, v1.camera, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_0, v1.plane_0, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_1, v1.plane_1, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_2, v1.plane_2, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_3, v1.plane_3, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_4, v1.plane_4, epsilon))
                return false;
            if (!EqualsNearly(v0.plane_5, v1.plane_5, epsilon))
                return false;
            return true;
        }

        public static float Abs(in float x) => System.Math.Abs(x);
        public static double Abs(in double x) => System.Math.Abs(x);
        public static decimal Abs(in decimal x) => System.Math.Abs(x);
        /// <summary>
        /// System.Math.Abs throws OverflowException for int.MinValue, which has no positive
        /// counterpart; the short, sbyte and long overloads below behave the same for their minimum
        /// values.
        /// </summary>
        public static int Abs(in int x) => System.Math.Abs(x);
        public static short Abs(in short x) => System.Math.Abs(x);
        public static sbyte Abs(in sbyte x) => System.Math.Abs(x);
        public static long Abs(in long x) => System.Math.Abs(x);
        public static System.Numerics.Vector2 Abs(in System.Numerics.Vector2 x) => System.Numerics.Vector2.Abs(x);
        public static System.Numerics.Vector3 Abs(in System.Numerics.Vector3 x) => System.Numerics.Vector3.Abs(x);
        public static System.Numerics.Vector4 Abs(in System.Numerics.Vector4 x) => System.Numerics.Vector4.Abs(x);
        /// <summary>
        /// Takes the absolute value through the System.Numerics vector held in vec and converts the
        /// result back to vec2 implicitly.
        /// </summary>
        public static vec2 Abs(in vec2 v) => System.Numerics.Vector2.Abs(v.vec);
        public static vec3 Abs(in vec3 v) => System.Numerics.Vector3.Abs(v.vec);
        public static vec4 Abs(in vec4 v) => System.Numerics.Vector4.Abs(v.vec);
        /// <summary>
        /// The double vectors are handled one component at a time through the double overload.
        /// </summary>
        public static dvec2 Abs(in dvec2 v) => new dvec2(Abs(v.x), Abs(v.y));
        public static dvec3 Abs(in dvec3 v) => new dvec3(Abs(v.x), Abs(v.y), Abs(v.z));
        public static dvec4 Abs(in dvec4 v) => new dvec4(Abs(v.x), Abs(v.y), Abs(v.z), Abs(v.w));
    }
}
