/*
 * Wraps a native variant value behind a managed class. Each instance holds one native pointer in
 * self, and every member passes that handle and its arguments to a Cdecl entry point in the
 * DravorixWrapper_double_x64d library. Values go in through the typed constructors or setters,
 * come back through the matching getters, and are tested with Is* members that turn a native int
 * into a bool. The arithmetic and bitwise operators each create a new native value. The owner flag
 * decides whether the finalizer frees the native value. Wrappers from the typed constructors and
 * from Owned free it; wrappers built from a bare pointer, such as the result of Get, do not.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// One instance stands for one native value, reached only through self. The class keeps no copy
	/// of the value on the managed side, so every read goes to the native side again. A non-owning
	/// wrapper depends on the native value being kept alive somewhere else, because it does not
	/// extend that lifetime.
	/// </summary>
	public class Variable
	{

		/// <summary>
		/// Pairs the native pointer with this wrapper. While a P/Invoke call that takes the
		/// HandleRef is running, the wrapper stays reachable, so the finalizer cannot free the
		/// native value during that call. The field is set once in each constructor and never
		/// reassigned afterwards.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// The numbers are the codes the native side uses. Variable_getType and
		/// Variable_getUserClassType return this enum directly, and SetUserClass passes it in, so
		/// each member's number must keep matching the native numbering or type checks will
		/// silently read the wrong kind.
		/// </summary>
		public enum TYPE
		{
			/// <summary>
			/// This is the only negative member; all the others run from 0 to 19, giving 21 members
			/// in total. Code that uses a TYPE as an array index, or casts it to an unsigned type,
			/// has to handle this value on its own.
			/// </summary>
			ERROR_STRING = -1,
			/// <summary>
			/// Because INT is zero, default(TYPE) and an uninitialised TYPE field both read as INT,
			/// not as ERROR_STRING.
			/// </summary>
			INT = 0,
			LONG = 1,
			FLOAT = 2,
			DOUBLE = 3,
			VEC2 = 4,
			VEC3 = 5,
			VEC4 = 6,
			DVEC2 = 7,
			DVEC3 = 8,
			DVEC4 = 9,
			IVEC2 = 10,
			IVEC3 = 11,
			IVEC4 = 12,
			MAT4 = 13,
			DMAT4 = 14,
			QUAT = 15,
			STRING = 16,
			GUID = 17,
			/// <summary>
			/// This is the code that SetUserClass receives as its type argument and that
			/// UserClassType reports back, alongside the separate number and instance ints.
			/// </summary>
			USER_CLASS = 18,
			/// <summary>
			/// This is the highest code. A range check such as t &gt;= INT &amp;&amp; t &lt;=
			/// EXTERN_CLASS covers every member except ERROR_STRING.
			/// </summary>
			EXTERN_CLASS = 19,
		}

		/// <summary>
		/// Every import in this class uses the same library name and the Cdecl convention, so
		/// renaming the library means editing each attribute. This entry backs operator *, and like
		/// the other seven binary entries it returns a pointer to a new native value. That pointer
		/// is the only link to the new value: it must reach Owned, or nothing will call
		/// Variable_dtor on it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_mul(HandleRef v0, HandleRef v1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_div(HandleRef v0, HandleRef v1);
		/// <summary>
		/// This entry backs operator %. What it does with floating-point or vector operands is
		/// decided natively; the managed side passes the two handles through unchanged.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_mod(HandleRef v0, HandleRef v1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_add(HandleRef v0, HandleRef v1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_sub(HandleRef v0, HandleRef v1);
		/// <summary>
		/// The three bitwise entries, and, or and xor, follow the same two-handles-in, pointer-out
		/// shape as the arithmetic entries above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_and(HandleRef v0, HandleRef v1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_or(HandleRef v0, HandleRef v1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_xor(HandleRef v0, HandleRef v1);

		/// <summary>
		/// Each operator forwards both handles to the native side and gets back a new native value.
		/// The result is wrapped by Owned, so the returned wrapper has owner true and its
		/// finalizer calls Variable_dtor. Type combination rules, such as
		/// whether an int plus a float yields a float, are decided natively, not here.
		/// </summary>
		public static Variable operator *(Variable v0, Variable v1) { return Owned(Variable_mul(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// If either operand is null, GetSelf reads obj.self on a null reference and throws
		/// NullReferenceException before any native call is made. The same holds for every operator
		/// here.
		/// </summary>
		public static Variable operator /(Variable v0, Variable v1) { return Owned(Variable_div(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// Maps % onto Variable_mod. Operand order is kept, so a % b passes a's handle as v0 and
		/// b's handle as v1.
		/// </summary>
		public static Variable operator %(Variable v0, Variable v1) { return Owned(Variable_mod(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// In a chain such as a + b + c, the sum a + b becomes an owned temporary that no variable
		/// holds. Its native value is freed only when the garbage collector finalizes it, not when
		/// the expression ends.
		/// </summary>
		public static Variable operator +(Variable v0, Variable v1) { return Owned(Variable_add(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// Subtraction keeps operand order too: a - b sends a as v0. Swapping the arguments would
		/// invert the sign of the native result.
		/// </summary>
		public static Variable operator -(Variable v0, Variable v1) { return Owned(Variable_sub(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// The bitwise operators share the same shape as the arithmetic ones: two handles in, a
		/// fresh owning wrapper out. Which TYPE values they accept is decided on the native
		/// side.
		/// </summary>
		public static Variable operator &(Variable v0, Variable v1) { return Owned(Variable_and(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// Maps | onto Variable_or. The result is a new owned wrapper, and neither operand is
		/// modified.
		/// </summary>
		public static Variable operator |(Variable v0, Variable v1) { return Owned(Variable_or(Variable.GetSelf(v0), Variable.GetSelf(v1))); }
		/// <summary>
		/// Maps ^ onto Variable_xor. Note that in C# this is exclusive or, not a power operator.
		/// </summary>
		public static Variable operator ^(Variable v0, Variable v1) { return Owned(Variable_xor(Variable.GetSelf(v0), Variable.GetSelf(v1))); }

		/// <summary>
		/// Creates a native value with no contents. The Variable() constructor stores the pointer
		/// returned here, and the field initializer leaves that wrapper owning it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor();
		/// <summary>
		/// Builds a second native value from an existing one's handle. Variable(Variable) uses it,
		/// so the result has its own native object and its own owner flag, and is not an alias of
		/// the source.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Variable(HandleRef v);
		/// <summary>
		/// The scalar constructors pass their value by value. Int, long, float and double map
		/// directly to the matching native widths in the Cdecl call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_int(int v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_long(long v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_float(float v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_double(double v);
		/// <summary>
		/// The vector, matrix, quaternion and GUID constructors pass their struct by reference, so
		/// the native side reads it through a pointer. Each struct's field layout must match the
		/// native type byte for byte.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_vec2(ref vec2 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_vec3(ref vec3 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_vec4(ref vec4 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_dvec2(ref dvec2 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_dvec3(ref dvec3 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_dvec4(ref dvec4 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_ivec2(ref ivec2 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_ivec3(ref ivec3 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_ivec4(ref ivec4 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_mat4(ref mat4 m);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_dmat4(ref dmat4 m);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_quat(ref quat q);
		/// <summary>
		/// The string goes through the custom marshaler named in the attribute. The '+' in that
		/// name marks Wrapper.UTF8Marshaler as a nested type. If that type is renamed or moved, the
		/// name string must change too, or every call that uses it fails when the marshaler is
		/// loaded.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_string([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string s);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_GUID(ref UGUID s);
		/// <summary>
		/// Wraps a raw object pointer under a type looked up by name, together with an interpreter
		/// pointer and the append and manage flags. Those two bools use default P/Invoke bool
		/// marshaling, which is a four-byte integer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_type_name(IntPtr interpreter, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string type_name, IntPtr obj, bool append, bool manage);
		/// <summary>
		/// Does the same as the type-name entry, but identifies the type by a TypeInfo handle
		/// instead of a name string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_TypeInfo(IntPtr interpreter, HandleRef type_info, IntPtr obj, bool append, bool manage);
		/// <summary>
		/// This and the entries that follow wrap engine objects. Each takes the interpreter
		/// pointer, the object's handle and the append and manage flags, and returns a new native
		/// Variable pointer for the matching constructor to store.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Xml(IntPtr interpreter, HandleRef xml, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Gui(IntPtr interpreter, HandleRef gui, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Path(IntPtr interpreter, HandleRef path, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Mesh(IntPtr interpreter, HandleRef mesh, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Node(IntPtr interpreter, HandleRef node, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Light(IntPtr interpreter, HandleRef light, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Decal(IntPtr interpreter, HandleRef decal, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Object(IntPtr interpreter, HandleRef obj, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Player(IntPtr interpreter, HandleRef player, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Image(IntPtr interpreter, HandleRef image, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Stream(IntPtr interpreter, HandleRef stream, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Controls(IntPtr interpreter, HandleRef controls, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Material(IntPtr interpreter, HandleRef material, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Property(IntPtr interpreter, HandleRef property, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_PropertyParameter(IntPtr interpreter, HandleRef property_parameter, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Widget(IntPtr interpreter, HandleRef widget, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Camera(IntPtr interpreter, HandleRef camera, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Ellipsoid(IntPtr interpreter, HandleRef ellipsoid, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Dataset(IntPtr interpreter, HandleRef dataset, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Body(IntPtr interpreter, HandleRef body, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Shape(IntPtr interpreter, HandleRef shape, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_Joint(IntPtr interpreter, HandleRef joint, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_TerrainGlobalLods(IntPtr interpreter, HandleRef lods, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_TerrainGlobalLod(IntPtr interpreter, HandleRef lod, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_TerrainGlobalLodHeight(IntPtr interpreter, HandleRef lod_height, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_TerrainGlobalDetail(IntPtr interpreter, HandleRef detail, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_ctor_RenderEnvironmentPreset(IntPtr interpreter, HandleRef preset, bool append, bool manage);
		/// <summary>
		/// Frees a native value. In this class the only call is from the finalizer, and only for
		/// wrappers whose owner flag is true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_dtor(HandleRef self);
		/// <summary>
		/// The native int comes back typed as TYPE. Any code that is not a defined member still
		/// arrives as a TYPE value with that number, so a switch over TYPE needs a default branch.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Variable.TYPE Variable_getType(HandleRef self);
		/// <summary>
		/// The name comes back as a string through the same custom marshaler used for string
		/// parameters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Variable_getTypeName(HandleRef self);
		/// <summary>
		/// Backs both the TypeInfo property and ToString, so those two always return the same text
		/// for the same native value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Variable_getTypeInfo(HandleRef self);
		/// <summary>
		/// Assigns another native value into this one in place. The handle in self does not change,
		/// so every wrapper sharing that pointer sees the new contents.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_set(HandleRef self, HandleRef v);
		/// <summary>
		/// Returns a pointer to the value held inside this one. Get wraps it without ownership, so
		/// it is never passed to Variable_dtor from here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_get(HandleRef self);
		/// <summary>
		/// Each scalar kind has a set, get and is triple. The set entries return nothing, so any
		/// failure or conversion rule is visible only on the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setInt(HandleRef self, int v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_getInt(HandleRef self);
		/// <summary>
		/// Is-queries return int rather than bool, and every Is* member here treats any nonzero
		/// result as true. A native return of 2, for example, still reads as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isInt(HandleRef self);
		/// <summary>
		/// Backs IsNull. Unlike the kind checks, it has no matching TYPE member to compare against.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isNull(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setLong(HandleRef self, long v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long Variable_getLong(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isLong(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setFloat(HandleRef self, float v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Variable_getFloat(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isFloat(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDouble(HandleRef self, double v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Variable_getDouble(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDouble(HandleRef self);
		/// <summary>
		/// The vector setters pass their struct by reference only so the native side can read it;
		/// this setter does not read anything back into it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setVec2(HandleRef self, ref vec2 v);
		/// <summary>
		/// The vector getters write into a struct the caller supplies. The property getters create
		/// a zeroed struct first, so anything the native side leaves unwritten reads as zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getVec2(HandleRef self, ref vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isVec2(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setVec3(HandleRef self, ref vec3 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getVec3(HandleRef self, ref vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isVec3(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setVec4(HandleRef self, ref vec4 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getVec4(HandleRef self, ref vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isVec4(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDVec2(HandleRef self, ref dvec2 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getDVec2(HandleRef self, ref dvec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDVec2(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDVec3(HandleRef self, ref dvec3 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getDVec3(HandleRef self, ref dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDVec3(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDVec4(HandleRef self, ref dvec4 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getDVec4(HandleRef self, ref dvec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDVec4(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setIVec2(HandleRef self, ref ivec2 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getIVec2(HandleRef self, ref ivec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isIVec2(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setIVec3(HandleRef self, ref ivec3 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getIVec3(HandleRef self, ref ivec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isIVec3(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setIVec4(HandleRef self, ref ivec4 v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getIVec4(HandleRef self, ref ivec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isIVec4(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setMat4(HandleRef self, ref mat4 m);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getMat4(HandleRef self, ref mat4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isMat4(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDMat4(HandleRef self, ref dmat4 m);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getDMat4(HandleRef self, ref dmat4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDMat4(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setQuat(HandleRef self, ref quat q);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getQuat(HandleRef self, ref quat ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isQuat(HandleRef self);
		/// <summary>
		/// Sends the string through the custom marshaler. The String property setter forwards value
		/// here unchanged, including null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setString(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string s);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Variable_getString(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isString(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setGUID(HandleRef self, ref UGUID guid);
		/// <summary>
		/// Unlike the vector getters, this uses out. The caller needs no initial value, and the
		/// marshaler does not copy the caller's contents in before the call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_getGUID(HandleRef self, out UGUID guid);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isGUID(HandleRef self);
		/// <summary>
		/// Stores the user-class triple natively. Its three parts are read back separately by
		/// Variable_getUserClassType, Variable_getUserClassNumber and
		/// Variable_getUserClassInstance.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setUserClass(HandleRef self, Variable.TYPE type, int number, int instance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Variable.TYPE Variable_getUserClassType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_getUserClassNumber(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_getUserClassInstance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isUserClass(HandleRef self);
		/// <summary>
		/// The _0 and _1 suffixes keep the two exported entry points apart, one taking a type name
		/// and one taking a TypeInfo handle. Both SetExternClassObject overloads map onto them.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setExternClassObject_0(HandleRef self, IntPtr interpreter, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string type_name, IntPtr obj, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setExternClassObject_1(HandleRef self, IntPtr interpreter, HandleRef type_info, IntPtr obj, bool append, bool manage);
		/// <summary>
		/// Returns the stored object as a raw pointer, looked up against the given type handle.
		/// GetExternClassObject hands it to the caller unwrapped.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getExternClassObject(HandleRef self, IntPtr interpreter, HandleRef type_info);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getExternClassType(HandleRef self, IntPtr interpreter);
		/// <summary>
		/// These four entries take only the handle and the interpreter and return nothing. The
		/// class keeps no managed state about their effect, so whether an extern object is
		/// appended, managed, removed or released can only be observed natively.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_appendExternClass(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_manageExternClass(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_removeExternClass(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_releaseExternClass(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isExternClass(HandleRef self);
		/// <summary>
		/// The engine-object setters repeat the constructor shape, but act on an existing value
		/// through self instead of creating a new one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setXml(HandleRef self, IntPtr interpreter, HandleRef xml, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getXml(HandleRef self, IntPtr interpreter);
		/// <summary>
		/// Unlike the scalar checks, this engine-object check also needs the interpreter pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isXml(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setGui(HandleRef self, IntPtr interpreter, HandleRef gui, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getGui(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isGui(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setPath(HandleRef self, IntPtr interpreter, HandleRef path, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getPath(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isPath(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setMesh(HandleRef self, IntPtr interpreter, HandleRef mesh, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getMesh(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isMesh(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setNode(HandleRef self, IntPtr interpreter, HandleRef node, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getNode(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isNode(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setLight(HandleRef self, IntPtr interpreter, HandleRef light, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getLight(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isLight(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDecal(HandleRef self, IntPtr interpreter, HandleRef decal, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getDecal(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDecal(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setObject(HandleRef self, IntPtr interpreter, HandleRef obj, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getObject(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isObject(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setPlayer(HandleRef self, IntPtr interpreter, HandleRef player, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getPlayer(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isPlayer(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setImage(HandleRef self, IntPtr interpreter, HandleRef image, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getImage(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isImage(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setStream(HandleRef self, IntPtr interpreter, HandleRef stream, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getStream(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isStream(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setControls(HandleRef self, IntPtr interpreter, HandleRef controls, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getControls(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isControls(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setMaterial(HandleRef self, IntPtr interpreter, HandleRef material, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getMaterial(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isMaterial(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setProperty(HandleRef self, IntPtr interpreter, HandleRef property, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getProperty(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isProperty(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setPropertyParameter(HandleRef self, IntPtr interpreter, HandleRef property_parameter, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getPropertyParameter(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isPropertyParameter(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setWidget(HandleRef self, IntPtr interpreter, HandleRef widget, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getWidget(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isWidget(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setCamera(HandleRef self, IntPtr interpreter, HandleRef camera, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getCamera(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isCamera(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setEllipsoid(HandleRef self, IntPtr interpreter, HandleRef ellipsoid, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getEllipsoid(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isEllipsoid(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setDataset(HandleRef self, IntPtr interpreter, HandleRef dataset, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getDataset(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isDataset(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setBody(HandleRef self, IntPtr interpreter, HandleRef body, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getBody(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isBody(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setShape(HandleRef self, IntPtr interpreter, HandleRef shape, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getShape(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isShape(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setJoint(HandleRef self, IntPtr interpreter, HandleRef joint, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getJoint(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isJoint(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setTerrainGlobalLods(HandleRef self, IntPtr interpreter, HandleRef lods, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getTerrainGlobalLods(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isTerrainGlobalLods(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setTerrainGlobalLod(HandleRef self, IntPtr interpreter, HandleRef lod, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getTerrainGlobalLod(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isTerrainGlobalLod(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setTerrainGlobalLodHeight(HandleRef self, IntPtr interpreter, HandleRef lod_height, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getTerrainGlobalLodHeight(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isTerrainGlobalLodHeight(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setTerrainGlobalDetail(HandleRef self, IntPtr interpreter, HandleRef detail, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getTerrainGlobalDetail(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isTerrainGlobalDetail(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Variable_setRenderEnvironmentPreset(HandleRef self, IntPtr interpreter, HandleRef preset, bool append, bool manage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Variable_getRenderEnvironmentPreset(HandleRef self, IntPtr interpreter);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Variable_isRenderEnvironmentPreset(HandleRef self, IntPtr interpreter);
		/// <summary>
		/// Returns a copy of the HandleRef struct; the wrapper reference inside it still points to
		/// obj. A null obj throws NullReferenceException here. This is the usual way that
		/// operators, copy construction and Set get at another wrapper's handle.
		/// </summary>
		public static HandleRef GetSelf(Variable obj) { return obj.self; }
		/// <summary>
		/// Exists because Variable(IntPtr) clears owner. Routing through that constructor and then
		/// setting owner back to true lets operator results be freed by the finalizer.
		/// </summary>
		private static Variable Owned(IntPtr ptr)
		{
			Variable v = new Variable(ptr);
			v.owner = true;
			return v;
		}
		/// <summary>
		/// The initializer runs before every constructor body, so every constructor except
		/// Variable(IntPtr) leaves owner true. Example: new Variable(5) owns its value, while new
		/// Variable(ptr) does not.
		/// </summary>
		bool owner = true;
		// constructor
		public Variable(IntPtr ptr)
		{
			// The HandleRef's wrapper is this object, so passing self to a native call keeps this
			// wrapper alive until the call returns.
			this.self = new HandleRef(this, ptr);
			// Without this line, wrapping a pointer that someone else owns would free that value a
			// second time when the wrapper is finalized.
			this.owner = false;
		}
		/// <summary>
		/// Runs on the finalizer thread at a time the collector chooses. The class has no Dispose,
		/// so an owning wrapper's native value lives at least until then.
		/// </summary>
		~Variable()
		{
			if (this.owner) Variable_dtor(this.self);
		}
		/// <summary>
		/// Pairs a wrapper with a new empty native value that it owns through the field
		/// initializer.
		/// </summary>
		public Variable()
		{
			this.self = new HandleRef(this, Variable_ctor());
		}
		/// <summary>
		/// Copies through the native copy entry, so later changes to v do not show up in the new
		/// wrapper. A null v throws NullReferenceException inside GetSelf.
		/// </summary>
		public Variable(Variable v)
		{
			this.self = new HandleRef(this, Variable_ctor_Variable(Variable.GetSelf(v)));
		}
		/// <summary>
		/// The scalar constructors hand their argument straight to the native side. Each creates an
		/// owning wrapper around a new native value of that kind.
		/// </summary>
		public Variable(int v)
		{
			this.self = new HandleRef(this, Variable_ctor_int(v));
		}
		public Variable(long v)
		{
			this.self = new HandleRef(this, Variable_ctor_long(v));
		}
		public Variable(float v)
		{
			this.self = new HandleRef(this, Variable_ctor_float(v));
		}
		public Variable(double v)
		{
			this.self = new HandleRef(this, Variable_ctor_double(v));
		}
		/// <summary>
		/// Because v is a by-value parameter, ref passes the address of this method's own copy. The
		/// caller's struct is never exposed to the native side.
		/// </summary>
		public Variable(vec2 v)
		{
			this.self = new HandleRef(this, Variable_ctor_vec2(ref v));
		}
		public Variable(vec3 v)
		{
			this.self = new HandleRef(this, Variable_ctor_vec3(ref v));
		}
		public Variable(vec4 v)
		{
			this.self = new HandleRef(this, Variable_ctor_vec4(ref v));
		}
		public Variable(dvec2 v)
		{
			this.self = new HandleRef(this, Variable_ctor_dvec2(ref v));
		}
		public Variable(dvec3 v)
		{
			this.self = new HandleRef(this, Variable_ctor_dvec3(ref v));
		}
		public Variable(dvec4 v)
		{
			this.self = new HandleRef(this, Variable_ctor_dvec4(ref v));
		}
		public Variable(ivec2 v)
		{
			this.self = new HandleRef(this, Variable_ctor_ivec2(ref v));
		}
		public Variable(ivec3 v)
		{
			this.self = new HandleRef(this, Variable_ctor_ivec3(ref v));
		}
		public Variable(ivec4 v)
		{
			this.self = new HandleRef(this, Variable_ctor_ivec4(ref v));
		}
		/// <summary>
		/// The matrix constructors pass the whole struct by reference in the same way. The float
		/// mat4 and the double dmat4 each need their own native entry because their layouts differ.
		/// </summary>
		public Variable(mat4 m)
		{
			this.self = new HandleRef(this, Variable_ctor_mat4(ref m));
		}
		public Variable(dmat4 m)
		{
			this.self = new HandleRef(this, Variable_ctor_dmat4(ref m));
		}
		public Variable(quat q)
		{
			this.self = new HandleRef(this, Variable_ctor_quat(ref q));
		}
		/// <summary>
		/// The string is converted by the custom marshaler on the way in. After the call the native
		/// value holds its own contents, separate from the managed string.
		/// </summary>
		public Variable(string s)
		{
			this.self = new HandleRef(this, Variable_ctor_string(s));
		}
		/// <summary>
		/// A UGUID goes in by reference to a local copy, the same as the vectors, so the caller's
		/// GUID stays unchanged.
		/// </summary>
		public Variable(UGUID guid)
		{
			this.self = new HandleRef(this, Variable_ctor_GUID(ref guid));
		}
		/// <summary>
		/// Both append and manage default to false. Calling new Variable(interp, "Name", ptr)
		/// therefore passes false and false to the native constructor.
		/// </summary>
		public Variable(IntPtr interpreter, string type_name, IntPtr obj, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_type_name(interpreter, type_name, obj, append, manage));
		}
		/// <summary>
		/// Dravorix.TypeInfo is fully qualified because this class has a TypeInfo property that
		/// would otherwise shadow the type name inside the class body.
		/// </summary>
		public Variable(IntPtr interpreter, TypeInfo type_info, IntPtr obj, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_TypeInfo(interpreter, Dravorix.TypeInfo.GetSelf(type_info), obj, append, manage));
		}
		/// <summary>
		/// This constructor and the ones after it take a managed engine wrapper, pass its handle
		/// along, and produce an owning Variable. Ownership here covers only the Variable itself;
		/// what happens to the wrapped object is set by append and manage on the native side.
		/// </summary>
		public Variable(IntPtr interpreter, Xml xml, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Xml(interpreter, Xml.GetSelf(xml), append, manage));
		}
		public Variable(IntPtr interpreter, Gui gui, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Gui(interpreter, Gui.GetSelf(gui), append, manage));
		}
		public Variable(IntPtr interpreter, Path path, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Path(interpreter, Path.GetSelf(path), append, manage));
		}
		public Variable(IntPtr interpreter, Mesh mesh, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Mesh(interpreter, Mesh.GetSelf(mesh), append, manage));
		}
		public Variable(IntPtr interpreter, Node node, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Node(interpreter, Node.GetSelf(node), append, manage));
		}
		/// <summary>
		/// The handle comes from Node.GetSelf, so a Light must convert to that method's parameter
		/// type. Light, Decal, Object and Player are all read through the same accessor.
		/// </summary>
		public Variable(IntPtr interpreter, Light light, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Light(interpreter, Node.GetSelf(light), append, manage));
		}
		public Variable(IntPtr interpreter, Decal decal, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Decal(interpreter, Node.GetSelf(decal), append, manage));
		}
		/// <summary>
		/// Object resolves to a type in this namespace, not System.Object: Node.GetSelf accepts it,
		/// and GetObject builds one from a pointer.
		/// </summary>
		public Variable(IntPtr interpreter, Object obj, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Object(interpreter, Node.GetSelf(obj), append, manage));
		}
		public Variable(IntPtr interpreter, Player player, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Player(interpreter, Node.GetSelf(player), append, manage));
		}
		public Variable(IntPtr interpreter, Image image, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Image(interpreter, Image.GetSelf(image), append, manage));
		}
		/// <summary>
		/// Stream here is the namespace's own type, not a System.IO stream, because System.IO is
		/// not imported.
		/// </summary>
		public Variable(IntPtr interpreter, Stream stream, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Stream(interpreter, Stream.GetSelf(stream), append, manage));
		}
		public Variable(IntPtr interpreter, Controls controls, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Controls(interpreter, Controls.GetSelf(controls), append, manage));
		}
		public Variable(IntPtr interpreter, Material material, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Material(interpreter, Material.GetSelf(material), append, manage));
		}
		public Variable(IntPtr interpreter, Property property, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Property(interpreter, Property.GetSelf(property), append, manage));
		}
		public Variable(IntPtr interpreter, PropertyParameter property_parameter, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_PropertyParameter(interpreter, PropertyParameter.GetSelf(property_parameter), append, manage));
		}
		public Variable(IntPtr interpreter, Widget widget, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Widget(interpreter, Widget.GetSelf(widget), append, manage));
		}
		/// <summary>
		/// Camera, Ellipsoid, Body, Shape and Joint each take their handle from their own class's
		/// GetSelf, as Xml, Gui and Path do above.
		/// </summary>
		public Variable(IntPtr interpreter, Camera camera, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Camera(interpreter, Camera.GetSelf(camera), append, manage));
		}
		public Variable(IntPtr interpreter, Ellipsoid ellipsoid, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Ellipsoid(interpreter, Ellipsoid.GetSelf(ellipsoid), append, manage));
		}
		public Variable(IntPtr interpreter, Body body, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Body(interpreter, Body.GetSelf(body), append, manage));
		}
		public Variable(IntPtr interpreter, Shape shape, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Shape(interpreter, Shape.GetSelf(shape), append, manage));
		}
		public Variable(IntPtr interpreter, Joint joint, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_Joint(interpreter, Joint.GetSelf(joint), append, manage));
		}
		/// <summary>
		/// The terrain constructors take their handle from a terrain type's GetSelf and pass it to
		/// the entry named after the argument.
		/// </summary>
		public Variable(IntPtr interpreter, TerrainGlobalLods terrain_global_lods, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_TerrainGlobalLods(interpreter, TerrainGlobalLods.GetSelf(terrain_global_lods), append, manage));
		}
		public Variable(IntPtr interpreter, TerrainGlobalLod terrain_global_lod, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_TerrainGlobalLod(interpreter, TerrainGlobalLod.GetSelf(terrain_global_lod), append, manage));
		}
		public Variable(IntPtr interpreter, TerrainGlobalLodHeight terrain_global_lod_height, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_TerrainGlobalLodHeight(interpreter, TerrainGlobalLod.GetSelf(terrain_global_lod_height), append, manage));
		}
		public Variable(IntPtr interpreter, TerrainGlobalDetail terrain_global_detail, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_TerrainGlobalDetail(interpreter, TerrainGlobalDetail.GetSelf(terrain_global_detail), append, manage));
		}
		/// <summary>
		/// This is the last engine-object constructor; its defaults match the others, with append
		/// and manage both false.
		/// </summary>
		public Variable(IntPtr interpreter, RenderEnvironmentPreset render_environment_preset, bool append = false, bool manage = false)
		{
			this.self = new HandleRef(this, Variable_ctor_RenderEnvironmentPreset(interpreter, RenderEnvironmentPreset.GetSelf(render_environment_preset), append, manage));
		}
		/// <summary>
		/// Queries the native side on each read. After Set, or after any typed setter, the next
		/// read reflects the new kind with no cached value to clear.
		/// </summary>
		public Variable.TYPE Type { get { return Variable_getType(this.self); } }
		/// <summary>
		/// Returns marshaled text built fresh each time, so two reads give equal but not
		/// necessarily identical string objects.
		/// </summary>
		public string TypeName { get { return Variable_getTypeName(this.self); } }
		/// <summary>
		/// Returns text, not a TypeInfo wrapper. GetExternClassType is the member that returns a
		/// TypeInfo object.
		/// </summary>
		public string TypeInfo { get { return Variable_getTypeInfo(this.self); } }
		// public methods
		public void Set(Variable v) { Variable_set(this.self, Variable.GetSelf(v)); }
		/// <summary>
		/// Returns a non-owning wrapper around the inner pointer, so dropping it never frees
		/// anything. It is only valid while this value keeps that inner object alive.
		/// </summary>
		public Variable Get() { return new Variable(Variable_get(this.self)); }
		/// <summary>
		/// These checks each make one native call and compare the result with zero. None of them
		/// caches anything, so they stay correct after a setter changes the kind.
		/// </summary>
		public bool IsNull { get { return Variable_isNull(this.self) != 0; } }
		/// <summary>
		/// Reports on the held kind only. Whether the Int getter converts a non-int value or fails
		/// is left to the native side.
		/// </summary>
		public bool IsInt { get { return Variable_isInt(this.self) != 0; } }
		public bool IsLong { get { return Variable_isLong(this.self) != 0; } }
		public bool IsFloat { get { return Variable_isFloat(this.self) != 0; } }
		public bool IsDouble { get { return Variable_isDouble(this.self) != 0; } }
		public bool IsVec2 { get { return Variable_isVec2(this.self) != 0; } }
		public bool IsVec3 { get { return Variable_isVec3(this.self) != 0; } }
		public bool IsVec4 { get { return Variable_isVec4(this.self) != 0; } }
		public bool IsDVec2 { get { return Variable_isDVec2(this.self) != 0; } }
		public bool IsDVec3 { get { return Variable_isDVec3(this.self) != 0; } }
		public bool IsDVec4 { get { return Variable_isDVec4(this.self) != 0; } }
		public bool IsIVec2 { get { return Variable_isIVec2(this.self) != 0; } }
		public bool IsIVec3 { get { return Variable_isIVec3(this.self) != 0; } }
		public bool IsIVec4 { get { return Variable_isIVec4(this.self) != 0; } }
		public bool IsMat4 { get { return Variable_isMat4(this.self) != 0; } }
		public bool IsDMat4 { get { return Variable_isDMat4(this.self) != 0; } }
		public bool IsQuat { get { return Variable_isQuat(this.self) != 0; } }
		public bool IsString { get { return Variable_isString(this.self) != 0; } }
		public bool IsGUID { get { return Variable_isGUID(this.self) != 0; } }
		public bool IsUserClass { get { return Variable_isUserClass(this.self) != 0; } }
		/// <summary>
		/// Covers the extern-class case, which the engine-object checks below extend with an
		/// interpreter argument.
		/// </summary>
		public bool IsExternClass { get { return Variable_isExternClass(this.self) != 0; } }
		/// <summary>
		/// Each access is a separate native call. For example, v.Int += 1 becomes Variable_getInt
		/// followed by Variable_setInt.
		/// </summary>
		public int Int { get { return Variable_getInt(this.self); } set { Variable_setInt(this.self , value); } }
		public long Long { get { return Variable_getLong(this.self); } set { Variable_setLong(this.self , value); } }
		/// <summary>
		/// Float and Double are separate native slots. Setting Float to 0.1f stores the
		/// single-precision value, and a later Double read goes through Variable_getDouble.
		/// </summary>
		public float Float { get { return Variable_getFloat(this.self); } set { Variable_setFloat(this.self , value); } }
		public double Double { get { return Variable_getDouble(this.self); } set { Variable_setDouble(this.self , value); } }
		/// <summary>
		/// Each getter creates a zeroed struct, passes it by reference for the native side to fill,
		/// and returns it. The caller gets a copy, so changing its fields does not write back;
		/// assign the whole struct through the setter instead.
		/// </summary>
		public vec2 Vec2
		{ 
			get
			{ 
				vec2 ret = new vec2();
				Variable_getVec2(this.self , ref ret);
				return ret;
			}
			// value is the setter's own copy, so passing it by reference exposes only that copy.
			// After the call the native value holds whatever the native side stored.
			set
			{ 
				Variable_setVec2(this.self, ref value);
			}
		}
		public vec3 Vec3
		{ 
			get
			{ 
				vec3 ret = new vec3();
				Variable_getVec3(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setVec3(this.self, ref value);
			}
		}
		public vec4 Vec4
		{ 
			get
			{ 
				vec4 ret = new vec4();
				Variable_getVec4(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setVec4(this.self, ref value);
			}
		}
		/// <summary>
		/// The DVec getters and setters follow the same fill-and-copy pattern with the double-based
		/// structs.
		/// </summary>
		public dvec2 DVec2
		{ 
			get
			{ 
				dvec2 ret = new dvec2();
				Variable_getDVec2(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setDVec2(this.self, ref value);
			}
		}
		public dvec3 DVec3
		{ 
			get
			{ 
				dvec3 ret = new dvec3();
				Variable_getDVec3(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setDVec3(this.self, ref value);
			}
		}
		public dvec4 DVec4
		{ 
			get
			{ 
				dvec4 ret = new dvec4();
				Variable_getDVec4(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setDVec4(this.self, ref value);
			}
		}
		/// <summary>
		/// The IVec pair works the same way with integer vectors; the struct passed must match the
		/// native integer layout.
		/// </summary>
		public ivec2 IVec2
		{ 
			get
			{ 
				ivec2 ret = new ivec2();
				Variable_getIVec2(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setIVec2(this.self, ref value);
			}
		}
		public ivec3 IVec3
		{ 
			get
			{ 
				ivec3 ret = new ivec3();
				Variable_getIVec3(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setIVec3(this.self, ref value);
			}
		}
		public ivec4 IVec4
		{ 
			get
			{ 
				ivec4 ret = new ivec4();
				Variable_getIVec4(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setIVec4(this.self, ref value);
			}
		}
		/// <summary>
		/// Mat4 and DMat4 copy the whole matrix across on every access. Reading one element through
		/// m.Mat4 therefore moves the full struct each time.
		/// </summary>
		public mat4 Mat4
		{ 
			get
			{ 
				mat4 ret = new mat4();
				Variable_getMat4(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setMat4(this.self, ref value);
			}
		}
		public dmat4 DMat4
		{ 
			get
			{ 
				dmat4 ret = new dmat4();
				Variable_getDMat4(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setDMat4(this.self, ref value);
			}
		}
		/// <summary>
		/// The quaternion is copied in and out the same way as the vectors. Changes to the returned
		/// struct stay local until it is assigned back.
		/// </summary>
		public quat Quat
		{ 
			get
			{ 
				quat ret = new quat();
				Variable_getQuat(this.self , ref ret);
				return ret;
			}
			set
			{ 
				Variable_setQuat(this.self, ref value);
			}
		}
		/// <summary>
		/// Both directions go through the custom marshaler. Each get builds a new managed string
		/// from the native contents.
		/// </summary>
		public string String { get { return Variable_getString(this.self); } set { Variable_setString(this.self , value); } }
		/// <summary>
		/// The getter declares guid with no initial value, which is allowed because the import uses
		/// out and the native side is required to write it.
		/// </summary>
		public UGUID GUID
		{
			get
			{ 
				UGUID guid;
				Variable_getGUID(this.self , out guid);
				return guid;
			}
			set
			{ 
				Variable_setGUID(this.self, ref value);
			}
		}
		// public methods
		public void SetUserClass(Variable.TYPE type, int number, int instance) { Variable_setUserClass(this.self , type, number, instance); }
		/// <summary>
		/// Together with UserClassNumber and UserClassInstance, this reads back the three values
		/// that SetUserClass stored. Each one is a separate native call.
		/// </summary>
		public Variable.TYPE UserClassType { get { return Variable_getUserClassType(this.self); } }
		public int UserClassNumber { get { return Variable_getUserClassNumber(this.self); } }
		public int UserClassInstance { get { return Variable_getUserClassInstance(this.self); } }
		/// <summary>
		/// Binds the extern object by type name. append and manage default to false, as in the
		/// matching constructor.
		/// </summary>
		public void SetExternClassObject(IntPtr interpreter, string type_name, IntPtr obj, bool append = false, bool manage = false) { Variable_setExternClassObject_0(this.self , interpreter, type_name , obj, append, manage); }
		/// <summary>
		/// Binds by TypeInfo handle through the _1 entry. Dravorix.TypeInfo is written out in full
		/// because inside this class TypeInfo also names the string property.
		/// </summary>
		public void SetExternClassObject(IntPtr interpreter, TypeInfo type_info, IntPtr obj, bool append = false, bool manage = false) { Variable_setExternClassObject_1(this.self , interpreter, Dravorix.TypeInfo.GetSelf(type_info) , obj, append, manage); }
		/// <summary>
		/// Returns the raw pointer without wrapping it. Interpreting it as the right type is up to
		/// the caller.
		/// </summary>
		public IntPtr GetExternClassObject(IntPtr interpreter, TypeInfo type_info) { return Variable_getExternClassObject(this.self , interpreter, Dravorix.TypeInfo.GetSelf(type_info)); }
		/// <summary>
		/// Builds a new TypeInfo wrapper around the returned pointer on each call. Two calls give
		/// two distinct wrapper objects, so compare handles, not references.
		/// </summary>
		public TypeInfo GetExternClassType(IntPtr interpreter) { return new TypeInfo(Variable_getExternClassType(this.self , interpreter)); }
		/// <summary>
		/// These four calls take only the interpreter. Their effects are decided natively, and
		/// nothing on the managed side records which of them has run.
		/// </summary>
		public void AppendExternClass(IntPtr interpreter) { Variable_appendExternClass(this.self , interpreter); }
		public void ManageExternClass(IntPtr interpreter) { Variable_manageExternClass(this.self , interpreter); }
		public void RemoveExternClass(IntPtr interpreter) { Variable_removeExternClass(this.self , interpreter); }
		public void ReleaseExternClass(IntPtr interpreter) { Variable_releaseExternClass(this.self , interpreter); }
		/// <summary>
		/// Passes the Xml wrapper's handle with the interpreter and flags. A null xml throws in
		/// Xml.GetSelf before the native call, assuming that accessor reads a field the way this
		/// class's GetSelf does.
		/// </summary>
		public void SetXml(IntPtr interpreter, Xml xml, bool append = false, bool manage = false) { Variable_setXml(this.self , interpreter, Xml.GetSelf(xml) , append, manage); }
		/// <summary>
		/// Each call creates a new Xml wrapper around the returned pointer. Reference equality
		/// between two results is therefore always false, even when they wrap the same native
		/// object.
		/// </summary>
		public Xml GetXml(IntPtr interpreter) { return new Xml(Variable_getXml(this.self , interpreter)); }
		/// <summary>
		/// Needs the same interpreter as the setter. Like the other checks, any nonzero native
		/// result reads as true.
		/// </summary>
		public bool IsXml(IntPtr interpreter) { return Variable_isXml(this.self, interpreter) != 0; }
		public void SetGui(IntPtr interpreter, Gui gui, bool append = false, bool manage = false) { Variable_setGui(this.self , interpreter, Gui.GetSelf(gui) , append, manage); }
		public Gui GetGui(IntPtr interpreter) { return new Gui(Variable_getGui(this.self , interpreter)); }
		public bool IsGui(IntPtr interpreter) { return Variable_isGui(this.self, interpreter) != 0; }
		public void SetPath(IntPtr interpreter, Path path, bool append = false, bool manage = false) { Variable_setPath(this.self , interpreter, Path.GetSelf(path) , append, manage); }
		public Path GetPath(IntPtr interpreter) { return new Path(Variable_getPath(this.self , interpreter)); }
		public bool IsPath(IntPtr interpreter) { return Variable_isPath(this.self, interpreter) != 0; }
		public void SetMesh(IntPtr interpreter, Mesh mesh, bool append = false, bool manage = false) { Variable_setMesh(this.self , interpreter, Mesh.GetSelf(mesh) , append, manage); }
		public Mesh GetMesh(IntPtr interpreter) { return new Mesh(Variable_getMesh(this.self , interpreter)); }
		public bool IsMesh(IntPtr interpreter) { return Variable_isMesh(this.self, interpreter) != 0; }
		public void SetNode(IntPtr interpreter, Node node, bool append = false, bool manage = false) { Variable_setNode(this.self , interpreter, Node.GetSelf(node) , append, manage); }
		public Node GetNode(IntPtr interpreter) { return new Node(Variable_getNode(this.self , interpreter)); }
		public bool IsNode(IntPtr interpreter) { return Variable_isNode(this.self, interpreter) != 0; }
		/// <summary>
		/// Passes the light's handle through Node.GetSelf, the same accessor the Light constructor
		/// uses, so both paths send the same handle.
		/// </summary>
		public void SetLight(IntPtr interpreter, Light light, bool append = false, bool manage = false) { Variable_setLight(this.self , interpreter, Node.GetSelf(light) , append, manage); }
		public Light GetLight(IntPtr interpreter) { return new Light(Variable_getLight(this.self , interpreter)); }
		public bool IsLight(IntPtr interpreter) { return Variable_isLight(this.self, interpreter) != 0; }
		public void SetDecal(IntPtr interpreter, Decal decal, bool append = false, bool manage = false) { Variable_setDecal(this.self , interpreter, Node.GetSelf(decal) , append, manage); }
		public Decal GetDecal(IntPtr interpreter) { return new Decal(Variable_getDecal(this.self , interpreter)); }
		public bool IsDecal(IntPtr interpreter) { return Variable_isDecal(this.self, interpreter) != 0; }
		/// <summary>
		/// SetObject and GetObject work with this namespace's Object type, matching the constructor
		/// that takes one.
		/// </summary>
		public void SetObject(IntPtr interpreter, Object obj, bool append = false, bool manage = false) { Variable_setObject(this.self , interpreter, Node.GetSelf(obj) , append, manage); }
		public Object GetObject(IntPtr interpreter) { return new Object(Variable_getObject(this.self , interpreter)); }
		public bool IsObject(IntPtr interpreter) { return Variable_isObject(this.self, interpreter) != 0; }
		public void SetPlayer(IntPtr interpreter, Player player, bool append = false, bool manage = false) { Variable_setPlayer(this.self , interpreter, Node.GetSelf(player) , append, manage); }
		public Player GetPlayer(IntPtr interpreter) { return new Player(Variable_getPlayer(this.self , interpreter)); }
		public bool IsPlayer(IntPtr interpreter) { return Variable_isPlayer(this.self, interpreter) != 0; }
		public void SetImage(IntPtr interpreter, Image image, bool append = false, bool manage = false) { Variable_setImage(this.self , interpreter, Image.GetSelf(image) , append, manage); }
		public Image GetImage(IntPtr interpreter) { return new Image(Variable_getImage(this.self , interpreter)); }
		public bool IsImage(IntPtr interpreter) { return Variable_isImage(this.self, interpreter) != 0; }
		public void SetStream(IntPtr interpreter, Stream stream, bool append = false, bool manage = false) { Variable_setStream(this.self , interpreter, Stream.GetSelf(stream) , append, manage); }
		public Stream GetStream(IntPtr interpreter) { return new Stream(Variable_getStream(this.self , interpreter)); }
		public bool IsStream(IntPtr interpreter) { return Variable_isStream(this.self, interpreter) != 0; }
		public void SetControls(IntPtr interpreter, Controls controls, bool append = false, bool manage = false) { Variable_setControls(this.self , interpreter, Controls.GetSelf(controls) , append, manage); }
		public Controls GetControls(IntPtr interpreter) { return new Controls(Variable_getControls(this.self , interpreter)); }
		public bool IsControls(IntPtr interpreter) { return Variable_isControls(this.self, interpreter) != 0; }
		public void SetMaterial(IntPtr interpreter, Material material, bool append = false, bool manage = false) { Variable_setMaterial(this.self , interpreter, Material.GetSelf(material) , append, manage); }
		public Material GetMaterial(IntPtr interpreter) { return new Material(Variable_getMaterial(this.self , interpreter)); }
		public bool IsMaterial(IntPtr interpreter) { return Variable_isMaterial(this.self, interpreter) != 0; }
		/// <summary>
		/// Property and PropertyParameter have separate setters, getters and checks. Each check
		/// asks about its own kind only.
		/// </summary>
		public void SetProperty(IntPtr interpreter, Property property, bool append = false, bool manage = false) { Variable_setProperty(this.self , interpreter, Property.GetSelf(property) , append, manage); }
		public Property GetProperty(IntPtr interpreter) { return new Property(Variable_getProperty(this.self , interpreter)); }
		public bool IsProperty(IntPtr interpreter) { return Variable_isProperty(this.self, interpreter) != 0; }
		public void SetPropertyParameter(IntPtr interpreter, PropertyParameter property_parameter, bool append = false, bool manage = false) { Variable_setPropertyParameter(this.self , interpreter, PropertyParameter.GetSelf(property_parameter) , append, manage); }
		public PropertyParameter GetPropertyParameter(IntPtr interpreter) { return new PropertyParameter(Variable_getPropertyParameter(this.self , interpreter)); }
		public bool IsPropertyParameter(IntPtr interpreter) { return Variable_isPropertyParameter(this.self, interpreter) != 0; }
		public void SetWidget(IntPtr interpreter, Widget widget, bool append = false, bool manage = false) { Variable_setWidget(this.self , interpreter, Widget.GetSelf(widget) , append, manage); }
		public Widget GetWidget(IntPtr interpreter) { return new Widget(Variable_getWidget(this.self , interpreter)); }
		public bool IsWidget(IntPtr interpreter) { return Variable_isWidget(this.self, interpreter) != 0; }
		public void SetCamera(IntPtr interpreter, Camera camera, bool append = false, bool manage = false) { Variable_setCamera(this.self , interpreter, Camera.GetSelf(camera) , append, manage); }
		public Camera GetCamera(IntPtr interpreter) { return new Camera(Variable_getCamera(this.self , interpreter)); }
		public bool IsCamera(IntPtr interpreter) { return Variable_isCamera(this.self, interpreter) != 0; }
		public void SetEllipsoid(IntPtr interpreter, Ellipsoid ellipsoid, bool append = false, bool manage = false) { Variable_setEllipsoid(this.self , interpreter, Ellipsoid.GetSelf(ellipsoid) , append, manage); }
		public Ellipsoid GetEllipsoid(IntPtr interpreter) { return new Ellipsoid(Variable_getEllipsoid(this.self , interpreter)); }
		public bool IsEllipsoid(IntPtr interpreter) { return Variable_isEllipsoid(this.self, interpreter) != 0; }
		public void SetBody(IntPtr interpreter, Body body, bool append = false, bool manage = false) { Variable_setBody(this.self , interpreter, Body.GetSelf(body) , append, manage); }
		public Body GetBody(IntPtr interpreter) { return new Body(Variable_getBody(this.self , interpreter)); }
		public bool IsBody(IntPtr interpreter) { return Variable_isBody(this.self, interpreter) != 0; }
		public void SetShape(IntPtr interpreter, Shape shape, bool append = false, bool manage = false) { Variable_setShape(this.self , interpreter, Shape.GetSelf(shape) , append, manage); }
		public Shape GetShape(IntPtr interpreter) { return new Shape(Variable_getShape(this.self , interpreter)); }
		public bool IsShape(IntPtr interpreter) { return Variable_isShape(this.self, interpreter) != 0; }
		public void SetJoint(IntPtr interpreter, Joint joint, bool append = false, bool manage = false) { Variable_setJoint(this.self , interpreter, Joint.GetSelf(joint) , append, manage); }
		public Joint GetJoint(IntPtr interpreter) { return new Joint(Variable_getJoint(this.self , interpreter)); }
		public bool IsJoint(IntPtr interpreter) { return Variable_isJoint(this.self, interpreter) != 0; }
		/// <summary>
		/// The terrain setters take their handle from a terrain type's accessor and pass it along
		/// with the interpreter and flags.
		/// </summary>
		public void SetTerrainGlobalLods(IntPtr interpreter, TerrainGlobalLods lods, bool append = false, bool manage = false) { Variable_setTerrainGlobalLods(this.self , interpreter, TerrainGlobalLods.GetSelf(lods) , append, manage); }
		public TerrainGlobalLods GetTerrainGlobalLods(IntPtr interpreter) { return new TerrainGlobalLods(Variable_getTerrainGlobalLods(this.self , interpreter)); }
		public bool IsTerrainGlobalLods(IntPtr interpreter) { return Variable_isTerrainGlobalLods(this.self, interpreter) != 0; }
		public void SetTerrainGlobalLod(IntPtr interpreter, TerrainGlobalLod lod, bool append = false, bool manage = false) { Variable_setTerrainGlobalLod(this.self , interpreter, TerrainGlobalLod.GetSelf(lod) , append, manage); }
		public TerrainGlobalLod GetTerrainGlobalLod(IntPtr interpreter) { return new TerrainGlobalLod(Variable_getTerrainGlobalLod(this.self , interpreter)); }
		public bool IsTerrainGlobalLod(IntPtr interpreter) { return Variable_isTerrainGlobalLod(this.self, interpreter) != 0; }
		public void SetTerrainGlobalLodHeight(IntPtr interpreter, TerrainGlobalLodHeight lod_height, bool append = false, bool manage = false) { Variable_setTerrainGlobalLodHeight(this.self , interpreter, TerrainGlobalLod.GetSelf(lod_height) , append, manage); }
		public TerrainGlobalLodHeight GetTerrainGlobalLodHeight(IntPtr interpreter) { return new TerrainGlobalLodHeight(Variable_getTerrainGlobalLodHeight(this.self , interpreter)); }
		public bool IsTerrainGlobalLodHeight(IntPtr interpreter) { return Variable_isTerrainGlobalLodHeight(this.self, interpreter) != 0; }
		public void SetTerrainGlobalDetail(IntPtr interpreter, TerrainGlobalDetail detail, bool append = false, bool manage = false) { Variable_setTerrainGlobalDetail(this.self , interpreter, TerrainGlobalDetail.GetSelf(detail) , append, manage); }
		public TerrainGlobalDetail GetTerrainGlobalDetail(IntPtr interpreter) { return new TerrainGlobalDetail(Variable_getTerrainGlobalDetail(this.self , interpreter)); }
		public bool IsTerrainGlobalDetail(IntPtr interpreter) { return Variable_isTerrainGlobalDetail(this.self, interpreter) != 0; }
		public void SetRenderEnvironmentPreset(IntPtr interpreter, RenderEnvironmentPreset preset, bool append = false, bool manage = false) { Variable_setRenderEnvironmentPreset(this.self , interpreter, RenderEnvironmentPreset.GetSelf(preset) , append, manage); }
		/// <summary>
		/// Like the other engine getters, this returns a new wrapper each time around the pointer
		/// that the native call gives back.
		/// </summary>
		public RenderEnvironmentPreset GetRenderEnvironmentPreset(IntPtr interpreter) { return new RenderEnvironmentPreset(Variable_getRenderEnvironmentPreset(this.self , interpreter)); }
		public bool IsRenderEnvironmentPreset(IntPtr interpreter) { return Variable_isRenderEnvironmentPreset(this.self, interpreter) != 0; }

		/// <summary>
		/// Returns the same text as the TypeInfo property, so string interpolation and debugger
		/// displays show the type information, not the held value.
		/// </summary>
		public override string ToString()
		{
			return Variable_getTypeInfo(this.self);
		}
	
	}
}
