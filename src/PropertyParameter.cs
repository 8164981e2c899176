namespace Dravorix {
	/// <summary>
	/// [cpp]#include &lt;DravorixProperty.h&gt;[/cpp]<br>
	/// </summary>
	public partial class PropertyParameter {

		// C interface

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_createEmptyPtr")]
		internal static extern System.IntPtr PropertyParameter_createEmptyPtr();

		/// <summary>
		/// Every entry point below uses Cdecl and the same native library name. A new import must
		/// match both, or the stack and the symbol lookup will not agree with the native side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getPtr")]
		internal static extern System.IntPtr PropertyParameter_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Native bools in this interface are one byte wide, hence the U1 return marshaling.
		/// Without it the default four-byte BOOL would read extra garbage bytes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isValidPtr")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isNullPtr")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_deleteLaterPtr")]
		internal static extern void PropertyParameter_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isDeletedPtr")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_deleteForcePtr")]
		internal static extern void PropertyParameter_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_dtor")]
		internal static extern void PropertyParameter_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getID")]
		internal static extern int PropertyParameter_getID(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getProperty")]
		internal static extern System.IntPtr PropertyParameter_getProperty(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The GUID is written into a caller-supplied out struct rather than returned by value.
		/// This keeps the struct layout identical on both sides of the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getPropertyGUID")]
		internal static extern void PropertyParameter_getPropertyGUID(System.Runtime.InteropServices.HandleRef self, out UGUID ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getParent")]
		internal static extern System.IntPtr PropertyParameter_getParent(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getNumChildren")]
		internal static extern int PropertyParameter_getNumChildren(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isChild")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef parameter);

		/// <summary>
		/// Strings cross the boundary through the wrapper's UTF8 marshaler, so names containing
		/// non-ASCII characters reach the native side as UTF-8.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_findChild")]
		internal static extern int PropertyParameter_findChild(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getChild")]
		internal static extern System.IntPtr PropertyParameter_getChild(System.Runtime.InteropServices.HandleRef self, int num);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getChild_1")]
		internal static extern System.IntPtr PropertyParameter_getChild_1(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getChildIndex")]
		internal static extern int PropertyParameter_getChildIndex(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef parameter);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isExist")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isExist(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isHidden")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isHidden(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isInherited")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isInherited(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isOverridden")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isOverridden(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getType")]
		internal static extern int PropertyParameter_getType(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getName")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getName(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getTitle")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getTitle(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getTooltip")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getTooltip(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getGroup")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getGroup(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getFilter")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getFilter(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isInt")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isInt(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isFloat")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isFloat(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isDouble")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isDouble(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isToggle")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isToggle(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isSwitch")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isSwitch(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isString")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isString(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isColor")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isColor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isVec2")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isVec2(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isVec3")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isVec3(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isVec4")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isVec4(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isDVec2")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isDVec2(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isDVec3")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isDVec3(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isDVec4")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isDVec4(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isIVec2")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isIVec2(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isIVec3")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isIVec3(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isIVec4")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isIVec4(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isMask")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isMask(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isFile")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isFile(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isProperty")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isProperty(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isMaterial")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isMaterial(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isNode")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isNode(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isCurve2d")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isCurve2d(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isArray")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isArray(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isStruct")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isStruct(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue")]
		internal static extern void PropertyParameter_setValue(System.Runtime.InteropServices.HandleRef self, int val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_1")]
		internal static extern void PropertyParameter_setValue_1(System.Runtime.InteropServices.HandleRef self, float val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_2")]
		internal static extern void PropertyParameter_setValue_2(System.Runtime.InteropServices.HandleRef self, double val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_3")]
		internal static extern void PropertyParameter_setValue_3(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);

		/// <summary>
		/// Vectors are passed with `in`, that is by read-only reference. The native side receives a
		/// pointer to the caller's struct, and the managed value is not altered.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_4")]
		internal static extern void PropertyParameter_setValue_4(System.Runtime.InteropServices.HandleRef self, in vec2 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_5")]
		internal static extern void PropertyParameter_setValue_5(System.Runtime.InteropServices.HandleRef self, in vec3 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_6")]
		internal static extern void PropertyParameter_setValue_6(System.Runtime.InteropServices.HandleRef self, in vec4 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_7")]
		internal static extern void PropertyParameter_setValue_7(System.Runtime.InteropServices.HandleRef self, in dvec2 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_8")]
		internal static extern void PropertyParameter_setValue_8(System.Runtime.InteropServices.HandleRef self, in dvec3 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_9")]
		internal static extern void PropertyParameter_setValue_9(System.Runtime.InteropServices.HandleRef self, in dvec4 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_10")]
		internal static extern void PropertyParameter_setValue_10(System.Runtime.InteropServices.HandleRef self, in ivec2 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_11")]
		internal static extern void PropertyParameter_setValue_11(System.Runtime.InteropServices.HandleRef self, in ivec3 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_12")]
		internal static extern void PropertyParameter_setValue_12(System.Runtime.InteropServices.HandleRef self, in ivec4 val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_13")]
		internal static extern void PropertyParameter_setValue_13(System.Runtime.InteropServices.HandleRef self, in UGUID val);

		/// <summary>
		/// The object-valued setters (14 to 17) all take a HandleRef. A null object is mapped to
		/// that type's empty native handle by its GetSelf.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_14")]
		internal static extern void PropertyParameter_setValue_14(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_15")]
		internal static extern void PropertyParameter_setValue_15(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_16")]
		internal static extern void PropertyParameter_setValue_16(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_17")]
		internal static extern void PropertyParameter_setValue_17(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_resetValue")]
		internal static extern void PropertyParameter_resetValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueInt")]
		internal static extern void PropertyParameter_setValueInt(System.Runtime.InteropServices.HandleRef self, int val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueInt")]
		internal static extern int PropertyParameter_getValueInt(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueFloat")]
		internal static extern void PropertyParameter_setValueFloat(System.Runtime.InteropServices.HandleRef self, float val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueFloat")]
		internal static extern float PropertyParameter_getValueFloat(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueDouble")]
		internal static extern void PropertyParameter_setValueDouble(System.Runtime.InteropServices.HandleRef self, double val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueDouble")]
		internal static extern double PropertyParameter_getValueDouble(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueColor")]
		internal static extern void PropertyParameter_setValueColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueColor")]
		internal static extern void PropertyParameter_getValueColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueString")]
		internal static extern void PropertyParameter_setValueString(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueString")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getValueString(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueVec2")]
		internal static extern void PropertyParameter_setValueVec2(System.Runtime.InteropServices.HandleRef self, in vec2 vec2);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueVec2")]
		internal static extern void PropertyParameter_getValueVec2(System.Runtime.InteropServices.HandleRef self, out vec2 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueVec3")]
		internal static extern void PropertyParameter_setValueVec3(System.Runtime.InteropServices.HandleRef self, in vec3 vec3);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueVec3")]
		internal static extern void PropertyParameter_getValueVec3(System.Runtime.InteropServices.HandleRef self, out vec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueVec4")]
		internal static extern void PropertyParameter_setValueVec4(System.Runtime.InteropServices.HandleRef self, in vec4 vec4);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueVec4")]
		internal static extern void PropertyParameter_getValueVec4(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueDVec2")]
		internal static extern void PropertyParameter_setValueDVec2(System.Runtime.InteropServices.HandleRef self, in dvec2 dvec2);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueDVec2")]
		internal static extern void PropertyParameter_getValueDVec2(System.Runtime.InteropServices.HandleRef self, out dvec2 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueDVec3")]
		internal static extern void PropertyParameter_setValueDVec3(System.Runtime.InteropServices.HandleRef self, in dvec3 dvec3);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueDVec3")]
		internal static extern void PropertyParameter_getValueDVec3(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueDVec4")]
		internal static extern void PropertyParameter_setValueDVec4(System.Runtime.InteropServices.HandleRef self, in dvec4 dvec4);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueDVec4")]
		internal static extern void PropertyParameter_getValueDVec4(System.Runtime.InteropServices.HandleRef self, out dvec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueIVec2")]
		internal static extern void PropertyParameter_setValueIVec2(System.Runtime.InteropServices.HandleRef self, in ivec2 ivec2);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueIVec2")]
		internal static extern void PropertyParameter_getValueIVec2(System.Runtime.InteropServices.HandleRef self, out ivec2 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueIVec3")]
		internal static extern void PropertyParameter_setValueIVec3(System.Runtime.InteropServices.HandleRef self, in ivec3 ivec3);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueIVec3")]
		internal static extern void PropertyParameter_getValueIVec3(System.Runtime.InteropServices.HandleRef self, out ivec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueIVec4")]
		internal static extern void PropertyParameter_setValueIVec4(System.Runtime.InteropServices.HandleRef self, in ivec4 ivec4);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueIVec4")]
		internal static extern void PropertyParameter_getValueIVec4(System.Runtime.InteropServices.HandleRef self, out ivec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueProperty")]
		internal static extern void PropertyParameter_setValueProperty(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef property);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueProperty")]
		internal static extern System.IntPtr PropertyParameter_getValueProperty(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueMaterial")]
		internal static extern void PropertyParameter_setValueMaterial(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef material);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueMaterial")]
		internal static extern System.IntPtr PropertyParameter_getValueMaterial(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueNode")]
		internal static extern void PropertyParameter_setValueNode(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef node);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueNode")]
		internal static extern System.IntPtr PropertyParameter_getValueNode(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueNodeID")]
		internal static extern void PropertyParameter_setValueNodeID(System.Runtime.InteropServices.HandleRef self, int valuenodeid);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueNodeID")]
		internal static extern int PropertyParameter_getValueNodeID(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueToggle")]
		internal static extern void PropertyParameter_setValueToggle(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool toggle);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueToggle")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_getValueToggle(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueSwitch")]
		internal static extern void PropertyParameter_setValueSwitch(System.Runtime.InteropServices.HandleRef self, int val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueSwitch")]
		internal static extern int PropertyParameter_getValueSwitch(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueMask")]
		internal static extern void PropertyParameter_setValueMask(System.Runtime.InteropServices.HandleRef self, int mask);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueMask")]
		internal static extern int PropertyParameter_getValueMask(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueGUID")]
		internal static extern void PropertyParameter_setValueGUID(System.Runtime.InteropServices.HandleRef self, in UGUID valueguid);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueGUID")]
		internal static extern void PropertyParameter_getValueGUID(System.Runtime.InteropServices.HandleRef self, out UGUID ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueCurve2d")]
		internal static extern void PropertyParameter_setValueCurve2d(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef curve2d);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueCurve2d")]
		internal static extern System.IntPtr PropertyParameter_getValueCurve2d(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// This overload reports through its bool result whether the Variable was accepted, unlike
		/// the void setters above it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValue_18")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_setValue_18(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		/// <summary>
		/// The native side fills the result Variable that the caller passes in. The call returns
		/// nothing itself.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValue")]
		internal static extern void PropertyParameter_getValue(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getIntMinValue")]
		internal static extern int PropertyParameter_getIntMinValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getIntMaxValue")]
		internal static extern int PropertyParameter_getIntMaxValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getFloatMinValue")]
		internal static extern float PropertyParameter_getFloatMinValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getFloatMaxValue")]
		internal static extern float PropertyParameter_getFloatMaxValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getDoubleMinValue")]
		internal static extern double PropertyParameter_getDoubleMinValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getDoubleMaxValue")]
		internal static extern double PropertyParameter_getDoubleMaxValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_hasSliderMinValue")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_hasSliderMinValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_hasSliderMaxValue")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_hasSliderMaxValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSliderLog10")]
		internal static extern int PropertyParameter_getSliderLog10(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSliderMinExpand")]
		internal static extern int PropertyParameter_getSliderMinExpand(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSliderMaxExpand")]
		internal static extern int PropertyParameter_getSliderMaxExpand(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSwitchNumItems")]
		internal static extern int PropertyParameter_getSwitchNumItems(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSwitchItemName")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getSwitchItemName(System.Runtime.InteropServices.HandleRef self, int item);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSwitchItemValue")]
		internal static extern int PropertyParameter_getSwitchItemValue(System.Runtime.InteropServices.HandleRef self, int item);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setSwitchItem")]
		internal static extern void PropertyParameter_setSwitchItem(System.Runtime.InteropServices.HandleRef self, int item);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getSwitchItem")]
		internal static extern int PropertyParameter_getSwitchItem(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getMaskType")]
		internal static extern int PropertyParameter_getMaskType(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setValueFile")]
		internal static extern void PropertyParameter_setValueFile(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string file);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueFile")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getValueFile(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueFile_1")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getValueFile_1(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fast);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getFileIsAsset")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_getFileIsAsset(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getFileIsRuntime")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_getFileIsRuntime(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getFileIsAbsPath")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_getFileIsAbsPath(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isFileExist")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isFileExist(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isValuePropertyInternal")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isValuePropertyInternal(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isValueFitFilter")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isValueFitFilter(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isValueFitFilter_1")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isValueFitFilter_1(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isValueFitFilter_2")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isValueFitFilter_2(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_isValueFitFilter_3")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_isValueFitFilter_3(System.Runtime.InteropServices.HandleRef self, in UGUID val);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getValueCurve2dOverride")]
		internal static extern System.IntPtr PropertyParameter_getValueCurve2dOverride(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_setArraySize")]
		internal static extern void PropertyParameter_setArraySize(System.Runtime.InteropServices.HandleRef self, int size);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getArraySize")]
		internal static extern int PropertyParameter_getArraySize(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getArrayType")]
		internal static extern int PropertyParameter_getArrayType(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getArrayTypeName")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getArrayTypeName(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getArrayDim")]
		internal static extern int PropertyParameter_getArrayDim(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_getStructName")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PropertyParameter_getStructName(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_saveState")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_saveState(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "PropertyParameter_restoreState")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool PropertyParameter_restoreState(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream, int restore_mode);

		internal System.Runtime.InteropServices.HandleRef self;

		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				PropertyParameter_dtor(self);
				disposed = true;
			}
		}

		// Constructors & Destructors

		/// <summary>
		/// <para class="ue_build">(excluded from a documentation, since 2.19 version)</para><br/>
		/// </summary>
		/// <param name="ptr"></param>
		/// <b>Native declaration:</b>
		/// <code>explicit PropertyParameter(void *ptr = NULL)</code>
		internal PropertyParameter(System.IntPtr ptr) {
			// HandleRef pairs the native pointer with this wrapper. This keeps the wrapper
			// reachable until each P/Invoke call that takes it has returned.
			this.self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Wrapper Internals
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(PropertyParameter obj) {
			// A null wrapper is swapped for the shared empty native object, so native calls always
			// receive a live handle and never a null pointer. IsChild(null) and
			// GetChildIndex(null) therefore query against that empty object.
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		// <summary>
		// Static instance of empty PropertyParameter class.
		// </summary>
		private static PropertyParameter empty_class;

		/// <summary>
		/// This is the lazily built handle to one empty native PropertyParameter. It is shared by
		/// every caller that passes null to GetSelf.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				// The cast to object forces a reference check, so no overloaded == runs here. The
				// native empty object is created only on the first access.
				if ((object)empty_class == null) {
					// The pointer returned here is wrapped once and kept in a static field. It
					// stays referenced for the life of the process.
					System.IntPtr cppPtr = PropertyParameter.PropertyParameter_createEmptyPtr();

					empty_class = new PropertyParameter(cppPtr);
				}
				// Every later access returns the same handle, so all null arguments map to one
				// native address.
				return empty_class.self;
			}
		}

		// <summary>
		// Returns a pointer to the internal Engine object.
		// </summary>
		public virtual System.IntPtr GetPtr() {
			// Each call asks the native side for the address again; no value is cached in the
			// wrapper.
			return PropertyParameter_getPtr(self);
		}

		/// <summary>
		/// Returns an indication if the internal Engine pointer is valid.
		/// </summary>
		public virtual bool IsValidPtr {
			get {
				return PropertyParameter_isValidPtr(self);
			}
		}

		/// <summary>
		/// Returns an indication if the internal Engine pointer is nullptr.
		/// </summary>
		public virtual bool IsNullPtr {
			get {
				return PropertyParameter_isNullPtr(self);
			}
		}

		/// <summary>
		/// Calls an internal Engine object deleteLater().
		/// </summary>
		public virtual void DeleteLater() {
			PropertyParameter_deleteLaterPtr(self);
		}

		/// <summary>
		/// Returns an indication if the internal Engine object is deleted.
		/// </summary>
		public virtual bool IsDeleted {
			get {
				return PropertyParameter_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Deletes an internal Engine object instance.
		/// </summary>
		public virtual void DeleteForce() {
			PropertyParameter_deleteForcePtr(self);
		}

		/// <summary>
		/// <b>Native declaration:</b>
		/// <code>~PropertyParameter()</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void ~PropertyParameter()</code>
		/// </summary>
		~PropertyParameter() {
			// The finalizer runs on the GC thread when the wrapper is collected and releases the
			// native side through DeleteNativeObject.
			DeleteNativeObject();
		}

		/// <summary>
		/// Both operands are cast to object so the null checks do not recurse into this operator.
		/// </summary>
		public static bool operator ==(PropertyParameter left, PropertyParameter right) {
			if ((object)left == null) {
				// Two null references count as equal. A null and a non-null reference never do,
				// even if the non-null wrapper's native pointer is empty.
				if ((object)right == null)
					return true;
				else
					return false;
			} else {
				// Non-null operands fall through to native address comparison in Equals.
				return left.Equals(right);
			}
		}

		public static bool operator !=(PropertyParameter left, PropertyParameter right) {
			// This is defined as the negation of == so that the two operators can never disagree.
			return !(left == right);
		}

		/// <summary>
		/// A wrapper is truthy only when it is non-null and the native side reports a valid
		/// pointer. A wrapper over a deleted object evaluates to false.
		/// </summary>
		public static implicit operator bool(PropertyParameter obj) {
			return (object)obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Equality is identity of the native object. Two distinct wrappers around the same native
		/// address compare equal.
		/// </summary>
		public bool Equals(PropertyParameter other) {
			// A null argument is never equal, which keeps Equals(object) safe when the `as` cast
			// fails.
			if ((object)other == null)
				return false;

			// Compare native addresses
			return PropertyParameter_getPtr(self) == PropertyParameter_getPtr(other.self);
		}
		 
		public override bool Equals(object obj) {
			// A non-PropertyParameter argument becomes null through `as` and so compares unequal.
			return Equals(obj as PropertyParameter);
		}

		/// <summary>
		/// The hash comes from the same native address that Equals compares, so equal wrappers
		/// always hash alike. The hash changes if the native address does.
		/// </summary>
		public override int GetHashCode() {
			// Derive hash code from native address
			return PropertyParameter_getPtr(self).GetHashCode();
		}

		// public functions

		// <summary>
		// Returns an internal unique parameter identifier that can be used to get the parameter.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>int getID() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getID()</code>
		protected int InternalGetID() {
			// The ID is read from the native side on every access.
			return PropertyParameter_getID(self);
		}
		/// <summary>
		/// Returns an internal unique parameter identifier that can be used to get the parameter.
		/// </summary>
		public int ID { get => InternalGetID(); }


		// <summary>
		// Returns a property the parameter belongs to.
		// </summary>
		protected Dravorix.Property InternalGetProperty() {
			System.IntPtr ptr = PropertyParameter_getProperty(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Property(ptr);
		}
		/// <summary>
		/// Returns a property the parameter belongs to.
		/// </summary>
		public Dravorix.Property Property { get => InternalGetProperty(); }


		// <summary>
		// Returns a unique identifier of the property the parameter belongs to.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>const UGUID &amp; getPropertyGUID() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>Dravorix_UGUID getPropertyGUID()</code>
		protected UGUID InternalGetPropertyGUID() {
			// The struct is definitely assigned by the out parameter of the native call before it
			// is returned.
			UGUID result;
			PropertyParameter_getPropertyGUID(self, out result);
			return result;
		}
		/// <summary>
		/// Returns a unique identifier of the property the parameter belongs to.
		/// </summary>
		public UGUID PropertyGUID { get => InternalGetPropertyGUID(); }


		// <summary>
		// Returns qa pointer to a parent parameter.
		// </summary>
		protected PropertyParameter InternalGetParent() {
			System.IntPtr ptr = PropertyParameter_getParent(self);
			return ptr == System.IntPtr.Zero ? null : new PropertyParameter(ptr);
		}
		/// <summary>
		/// Returns qa pointer to a parent parameter.
		/// </summary>
		public PropertyParameter Parent { get => InternalGetParent(); }


		// <summary>
		// Returns a number of the parameter's children.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>int getNumChildren() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getNumChildren()</code>
		protected int InternalGetNumChildren() {
			// The child count is read live, so it reflects any change made since the last read.
			return PropertyParameter_getNumChildren(self);
		}
		/// <summary>
		/// Returns a number of the parameter's children.
		/// </summary>
		public int NumChildren { get => InternalGetNumChildren(); }


		// <summary>
		// Checks if the specified parameter is a child of the parameter.
		// </summary>
		// <param name="parameter">Parameter pointer.</param>
		// <returns>True if the specified parameter is a child of the parameter; otherwise, false.</returns>
		public bool IsChild(PropertyParameter parameter) {
			// A null parameter is checked against the shared empty native object, not rejected in
			// managed code.
			return PropertyParameter_isChild(self, PropertyParameter.GetSelf(parameter));
		}

		// <summary>
		// Finds a child parameter by its name.
		// </summary>
		// <param name="name">Parameter name.</param>
		// <returns>Parameter identifier; -1 if the parameter was not found.</returns>
		public int FindChild(string name) {
			// A name that does not match returns -1, per the native contract, and not an
			// exception.
			return PropertyParameter_findChild(self, name);
		}

		// <summary>
		// Returns a child parameter by its index; null if there is no such child.
		// </summary>
		public PropertyParameter GetChild(int num) {
			System.IntPtr ptr = PropertyParameter_getChild(self, num);
			return ptr == System.IntPtr.Zero ? null : new PropertyParameter(ptr);
		}

		// <summary>
		// Returns a child parameter's identifier.
		// </summary>
		// <param name="parameter">Parameter pointer.</param>
		// <returns>Parameter identifier; -1 if the parameter was not found.</returns>
		public int GetChildIndex(PropertyParameter parameter) {
			// This returns -1 when the given parameter is not a child of this one.
			return PropertyParameter_getChildIndex(self, PropertyParameter.GetSelf(parameter));
		}


		// <summary>
		// Checks if the parameter is enabled in the property; otherwise it can be used in the internal logic of the property;
		// always true for properties without additional logic;
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isExist() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isExist()</code>
		protected bool InternalIsExist() {
			return PropertyParameter_isExist(self);
		}
		/// <summary>
		/// Checks if the parameter is enabled in the property; otherwise it can be used in the internal logic of the property;
		/// always true for properties without additional logic;
		/// </summary>
		/// <value>
		/// true if the parameter is enabled in the property; otherwise it can be used in the internal logic of the property;
		/// always true for properties without additional logic; otherwise, false.
		/// </value>
		public bool IsExist { get => InternalIsExist(); }


		// <summary>
		// Returns an indication if the parameter is hidden from the editor.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isHidden() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isHidden()</code>
		protected bool InternalIsHidden() {
			return PropertyParameter_isHidden(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is hidden from the editor.
		/// </summary>
		public bool IsHidden { get => InternalIsHidden(); }


		// <summary>
		// Returns an indication if the parameter is inherited from a parent parameter.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isInherited() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isInherited()</code>
		protected bool InternalIsInherited() {
			return PropertyParameter_isInherited(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is inherited from a parent parameter.
		/// </summary>
		public bool IsInherited { get => InternalIsInherited(); }


		// <summary>
		// Returns an indication if the inherited state has been overridden.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isOverridden() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isOverridden()</code>
		protected bool InternalIsOverridden() {
			return PropertyParameter_isOverridden(self);
		}
		/// <summary>
		/// Returns an indication if the inherited state has been overridden.
		/// </summary>
		public bool IsOverridden { get => InternalIsOverridden(); }


		// <summary>
		// Returns a parameter type.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>int getType() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getType()</code>
		protected int InternalGetType() {
			// The type comes back as a raw int from the native enumeration.
			return PropertyParameter_getType(self);
		}
		/// <summary>
		/// Returns a parameter type.
		/// </summary>
		public int Type { get => InternalGetType(); }


		// <summary>
		// Returns a parameter name.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>const char * getName() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getName()</code>
		protected string InternalGetName() {
			// Every read marshals a new managed string from UTF-8.
			return PropertyParameter_getName(self);
		}
		/// <summary>
		/// Returns a parameter name.
		/// </summary>
		public string Name { get => InternalGetName(); }


		// <summary>
		// Returns a parameter title.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>const char * getTitle() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getTitle()</code>
		protected string InternalGetTitle() {
			return PropertyParameter_getTitle(self);
		}
		/// <summary>
		/// Returns a parameter title.
		/// </summary>
		public string Title { get => InternalGetTitle(); }


		// <summary>
		// Returns a parameter tooltip.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>const char * getTooltip() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getTooltip()</code>
		protected string InternalGetTooltip() {
			return PropertyParameter_getTooltip(self);
		}
		/// <summary>
		/// Returns a parameter tooltip.
		/// </summary>
		public string Tooltip { get => InternalGetTooltip(); }


		// <summary>
		// Returns a name of a group, the parameter is contain.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>const char * getGroup() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getGroup()</code>
		protected string InternalGetGroup() {
			return PropertyParameter_getGroup(self);
		}
		/// <summary>
		/// Returns a name of a group, the parameter is contain.
		/// </summary>
		public string Group { get => InternalGetGroup(); }


		// <summary>
		// Returns a parameter filter.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>const char * getFilter() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getFilter()</code>
		protected string InternalGetFilter() {
			return PropertyParameter_getFilter(self);
		}
		/// <summary>
		/// Returns a parameter filter.
		/// </summary>
		public string Filter { get => InternalGetFilter(); }


		// <summary>
		// Returns an indication if the parameter is an integer parameter.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isInt() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isInt()</code>
		protected bool InternalIsInt() {
			return PropertyParameter_isInt(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is an integer parameter.
		/// </summary>
		public bool IsInt { get => InternalIsInt(); }


		// <summary>
		// Returns an indication if the parameter is a float.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isFloat() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isFloat()</code>
		protected bool InternalIsFloat() {
			return PropertyParameter_isFloat(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a float.
		/// </summary>
		public bool IsFloat { get => InternalIsFloat(); }


		// <summary>
		// Returns an indication if the parameter is a double.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isDouble() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isDouble()</code>
		protected bool InternalIsDouble() {
			return PropertyParameter_isDouble(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a double.
		/// </summary>
		public bool IsDouble { get => InternalIsDouble(); }


		// <summary>
		// Returns an indication if the parameter is a toggle.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isToggle() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isToggle()</code>
		protected bool InternalIsToggle() {
			return PropertyParameter_isToggle(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a toggle.
		/// </summary>
		public bool IsToggle { get => InternalIsToggle(); }


		// <summary>
		// Returns an indication if the parameter is a switch.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isSwitch() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isSwitch()</code>
		protected bool InternalIsSwitch() {
			return PropertyParameter_isSwitch(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a switch.
		/// </summary>
		public bool IsSwitch { get => InternalIsSwitch(); }


		// <summary>
		// Returns an indication if the parameter is a string.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isString() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isString()</code>
		protected bool InternalIsString() {
			return PropertyParameter_isString(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a string.
		/// </summary>
		public bool IsString { get => InternalIsString(); }


		// <summary>
		// Returns an indication if the parameter is a color.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isColor() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isColor()</code>
		protected bool InternalIsColor() {
			return PropertyParameter_isColor(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a color.
		/// </summary>
		public bool IsColor { get => InternalIsColor(); }


		// <summary>
		// Returns an indication if the parameter is a vec2.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isVec2() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isVec2()</code>
		protected bool InternalIsVec2() {
			return PropertyParameter_isVec2(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a vec2.
		/// </summary>
		public bool IsVec2 { get => InternalIsVec2(); }


		// <summary>
		// Returns an indication if the parameter is a vec3.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isVec3() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isVec3()</code>
		protected bool InternalIsVec3() {
			return PropertyParameter_isVec3(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a vec3.
		/// </summary>
		public bool IsVec3 { get => InternalIsVec3(); }


		// <summary>
		// Returns an indication if the parameter is a vec4.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isVec4() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isVec4()</code>
		protected bool InternalIsVec4() {
			return PropertyParameter_isVec4(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a vec4.
		/// </summary>
		public bool IsVec4 { get => InternalIsVec4(); }


		// <summary>
		// Returns an indication if the parameter is a dvec2.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isDVec2() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isDVec2()</code>
		protected bool InternalIsDVec2() {
			return PropertyParameter_isDVec2(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a dvec2.
		/// </summary>
		public bool IsDVec2 { get => InternalIsDVec2(); }


		// <summary>
		// Returns an indication if the parameter is a dvec3.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isDVec3() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isDVec3()</code>
		protected bool InternalIsDVec3() {
			return PropertyParameter_isDVec3(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a dvec3.
		/// </summary>
		public bool IsDVec3 { get => InternalIsDVec3(); }


		// <summary>
		// Returns an indication if the parameter is a dvec4.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isDVec4() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isDVec4()</code>
		protected bool InternalIsDVec4() {
			return PropertyParameter_isDVec4(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a dvec4.
		/// </summary>
		public bool IsDVec4 { get => InternalIsDVec4(); }


		// <summary>
		// Returns an indication if the parameter is a ivec2.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isIVec2() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isIVec2()</code>
		protected bool InternalIsIVec2() {
			return PropertyParameter_isIVec2(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a ivec2.
		/// </summary>
		public bool IsIVec2 { get => InternalIsIVec2(); }


		// <summary>
		// Returns an indication if the parameter is a ivec3.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isIVec3() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isIVec3()</code>
		protected bool InternalIsIVec3() {
			return PropertyParameter_isIVec3(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a ivec3.
		/// </summary>
		public bool IsIVec3 { get => InternalIsIVec3(); }


		// <summary>
		// Returns an indication if the parameter is a ivec4.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isIVec4() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isIVec4()</code>
		protected bool InternalIsIVec4() {
			return PropertyParameter_isIVec4(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a ivec4.
		/// </summary>
		public bool IsIVec4 { get => InternalIsIVec4(); }


		// <summary>
		// Returns an indication if the parameter is a mask.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isMask() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isMask()</code>
		protected bool InternalIsMask() {
			return PropertyParameter_isMask(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a mask.
		/// </summary>
		public bool IsMask { get => InternalIsMask(); }


		// <summary>
		// Returns an indication if the parameter is a file.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isFile() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isFile()</code>
		protected bool InternalIsFile() {
			return PropertyParameter_isFile(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a file.
		/// </summary>
		public bool IsFile { get => InternalIsFile(); }


		// <summary>
		// Returns an indication if the parameter is a property.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isProperty() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isProperty()</code>
		protected bool InternalIsProperty() {
			return PropertyParameter_isProperty(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a property.
		/// </summary>
		public bool IsProperty { get => InternalIsProperty(); }


		// <summary>
		// Returns an indication if the parameter is a material.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isMaterial() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isMaterial()</code>
		protected bool InternalIsMaterial() {
			return PropertyParameter_isMaterial(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a material.
		/// </summary>
		public bool IsMaterial { get => InternalIsMaterial(); }


		// <summary>
		// Returns an indication if the parameter is a node.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isNode() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isNode()</code>
		protected bool InternalIsNode() {
			return PropertyParameter_isNode(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a node.
		/// </summary>
		public bool IsNode { get => InternalIsNode(); }


		// <summary>
		// Returns an indication if the parameter is a curve2d.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isCurve2d() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isCurve2d()</code>
		protected bool InternalIsCurve2d() {
			return PropertyParameter_isCurve2d(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a curve2d.
		/// </summary>
		public bool IsCurve2d { get => InternalIsCurve2d(); }


		// <summary>
		// Returns an indication if the parameter is an array.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isArray() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isArray()</code>
		protected bool InternalIsArray() {
			return PropertyParameter_isArray(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is an array.
		/// </summary>
		public bool IsArray { get => InternalIsArray(); }


		// <summary>
		// Returns an indication if the parameter is a structure.
		// </summary>
		/// <b>Native declaration:</b>
		/// <code>bool isStruct() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool isStruct()</code>
		protected bool InternalIsStruct() {
			return PropertyParameter_isStruct(self);
		}
		/// <summary>
		/// Returns an indication if the parameter is a structure.
		/// </summary>
		public bool IsStruct { get => InternalIsStruct(); }


		// <summary>
		// Sets a value for the parameter; this method works for INT and SWITCH parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(int val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(int val)</code>
		public void SetValue(int val) {
			// There is no managed type check here. Calling a setter on a parameter of another type
			// is left entirely to the native side.
			PropertyParameter_setValue(self, val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for FLOAT parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(float val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(float val)</code>
		public void SetValue(float val) {
			PropertyParameter_setValue_1(self, val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for DOUBLE parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(double val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(double val)</code>
		public void SetValue(double val) {
			PropertyParameter_setValue_2(self, val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for STRING and FILE parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const char * val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(string val)</code>
		public void SetValue(string val) {
			// The string is sent as UTF-8. This one overload serves both STRING and FILE
			// parameters.
			PropertyParameter_setValue_3(self, val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for VEC2 parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const vec2 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(vec2 val)</code>
		public void SetValue(in vec2 val) {
			PropertyParameter_setValue_4(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for VEC3 parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const vec3 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(vec3 val)</code>
		public void SetValue(in vec3 val) {
			PropertyParameter_setValue_5(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for VEC4 and COLOR parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const vec4 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(vec4 val)</code>
		public void SetValue(in vec4 val) {
			// A vec4 serves both VEC4 and COLOR parameters.
			PropertyParameter_setValue_6(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for DVEC2 parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const dvec2 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(dvec2 val)</code>
		public void SetValue(in dvec2 val) {
			PropertyParameter_setValue_7(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for DVEC3 parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const dvec3 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(dvec3 val)</code>
		public void SetValue(in dvec3 val) {
			PropertyParameter_setValue_8(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for DVEC4 parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const dvec4 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(dvec4 val)</code>
		public void SetValue(in dvec4 val) {
			PropertyParameter_setValue_9(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for IVEC2 parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const ivec2 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(ivec2 val)</code>
		public void SetValue(in ivec2 val) {
			PropertyParameter_setValue_10(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for IVEC3 parameters only..
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const ivec3 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(ivec3 val)</code>
		public void SetValue(in ivec3 val) {
			PropertyParameter_setValue_11(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for IVEC4 parameters only..
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(const ivec4 &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(ivec4 val)</code>
		public void SetValue(in ivec4 val) {
			PropertyParameter_setValue_12(self, in val);
		}


		/// <b>Native declaration:</b>
		/// <code>void setValue(const UGUID &amp; val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(Dravorix_UGUID val)</code>
		public void SetValue(in UGUID val) {
			// A UGUID value is forwarded by reference, just like the vector overloads.
			PropertyParameter_setValue_13(self, in val);
		}


		// <summary>
		// Sets a value for the parameter; this method works for NODE parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(Node * val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(Node val)</code>
		public void SetValue(Node val) {
			// A null node goes to the native side as the empty Node handle that Node.GetSelf
			// returns.
			PropertyParameter_setValue_14(self, Node.GetSelf(val));
		}


		// <summary>
		// Sets a value for the parameter; this method works for MATERIAL parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(Material * val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(Material val)</code>
		public void SetValue(Material val) {
			PropertyParameter_setValue_15(self, Material.GetSelf(val));
		}


		// <summary>
		// Sets a value for the parameter; this method works for PROPERTY parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(Dravorix::PropertyPtr val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(Property val)</code>
		public void SetValue(Dravorix.Property val) {
			PropertyParameter_setValue_16(self, Dravorix.Property.GetSelf(val));
		}


		// <summary>
		// Sets a value for the parameter; this method works for CURVE2D parameters only.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValue(Dravorix::Curve2dPtr val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValue(Curve2d val)</code>
		public void SetValue(Curve2d val) {
			PropertyParameter_setValue_17(self, Curve2d.GetSelf(val));
		}


		// <summary>
		// Resets the parameter to its default value.
		// </summary>
		/// <summary>
		/// Resets the parameter to its default value.
		/// </summary>
		public void ResetValue() {
			// The default value is restored on the native side; the wrapper keeps no copy of it.
			PropertyParameter_resetValue(self);
		}


		// <summary>
		// Sets a value for the parameter; this method works for INT and SWITCH parameters only
		// Deprecated: Use <see cref = "SetValue(int val)">SetValue(int val)</see> method;.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueInt(int val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueInt(int val)</code>
		protected void InternalSetValueInt(int val) {
			PropertyParameter_setValueInt(self, val);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for INT and SWITCH parameters only
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for INT and SWITCH parameters only
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getValueInt() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getValueInt()</code>
		protected int InternalGetValueInt() {
			// This reads the same stored value that SetValue(int) writes.
			return PropertyParameter_getValueInt(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for INT and SWITCH parameters only
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public int ValueInt { get => InternalGetValueInt(); set => InternalSetValueInt(value); }


		// <summary>
		// Sets a value for the parameter; this method works for FLOAT parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(float val)">SetValue(float val)</see> method;.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueFloat(float val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueFloat(float val)</code>
		protected void InternalSetValueFloat(float val) {
			PropertyParameter_setValueFloat(self, val);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for FLOAT parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for FLOAT parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>float getValueFloat() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>float getValueFloat()</code>
		protected float InternalGetValueFloat() {
			return PropertyParameter_getValueFloat(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for FLOAT parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public float ValueFloat { get => InternalGetValueFloat(); set => InternalSetValueFloat(value); }


		// <summary>
		// Sets a value for the parameter; this method works for DOUBLE parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(double val)">SetValue(double val)</see> method;.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueDouble(double val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueDouble(double val)</code>
		protected void InternalSetValueDouble(double val) {
			PropertyParameter_setValueDouble(self, val);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for DOUBLE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for DOUBLE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>double getValueDouble() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>double getValueDouble()</code>
		protected double InternalGetValueDouble() {
			return PropertyParameter_getValueDouble(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for DOUBLE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public double ValueDouble { get => InternalGetValueDouble(); set => InternalSetValueDouble(value); }


		// <summary>
		// Sets a value for the parameter; this method works for COLOR parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.vec4 val)">SetValue(Dravorix.vec4 val)</see> method;.
		// </summary>
		// <param name="color">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueColor(const vec4 &amp; color)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueColor(vec4 color)</code>
		protected void InternalSetValueColor(in vec4 color) {
			PropertyParameter_setValueColor(self, in color);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for COLOR parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for COLOR parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>vec4 getValueColor() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>vec4 getValueColor()</code>
		protected vec4 InternalGetValueColor() {
			vec4 result;
			// Colors travel through an out vec4 filled by the native side.
			PropertyParameter_getValueColor(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for COLOR parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public vec4 ValueColor { get => InternalGetValueColor(); set => InternalSetValueColor(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for STRING parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(string val)">SetValue(string val)</see> method;.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueString(const char * val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueString(string val)</code>
		protected void InternalSetValueString(string val) {
			PropertyParameter_setValueString(self, val);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for STRING parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for STRING parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>const char * getValueString() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getValueString()</code>
		protected string InternalGetValueString() {
			return PropertyParameter_getValueString(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for STRING parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public string ValueString { get => InternalGetValueString(); set => InternalSetValueString(value); }


		// <summary>
		// Sets a value for the parameter; this method works for VEC2 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.vec2 val)">SetValue(Dravorix.vec2 val)</see> method;.
		// </summary>
		// <param name="vec2">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueVec2(const vec2 &amp; vec2)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueVec2(vec2 vec2)</code>
		protected void InternalSetValueVec2(in vec2 vec2) {
			PropertyParameter_setValueVec2(self, in vec2);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for VEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for VEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>vec2 getValueVec2() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>vec2 getValueVec2()</code>
		protected vec2 InternalGetValueVec2() {
			vec2 result;
			PropertyParameter_getValueVec2(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for VEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public vec2 ValueVec2 { get => InternalGetValueVec2(); set => InternalSetValueVec2(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for VEC3 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.vec3 val)">SetValue(Dravorix.vec3 val)</see> method;.
		// </summary>
		// <param name="vec3">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueVec3(const vec3 &amp; vec3)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueVec3(vec3 vec3)</code>
		protected void InternalSetValueVec3(in vec3 vec3) {
			PropertyParameter_setValueVec3(self, in vec3);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for VEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for VEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>vec3 getValueVec3() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>vec3 getValueVec3()</code>
		protected vec3 InternalGetValueVec3() {
			vec3 result;
			PropertyParameter_getValueVec3(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for VEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public vec3 ValueVec3 { get => InternalGetValueVec3(); set => InternalSetValueVec3(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for VEC4 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.vec4 val)">SetValue(Dravorix.vec4 val)</see> method;.
		// </summary>
		// <param name="vec4">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueVec4(const vec4 &amp; vec4)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueVec4(vec4 vec4)</code>
		protected void InternalSetValueVec4(in vec4 vec4) {
			PropertyParameter_setValueVec4(self, in vec4);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for VEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for VEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>vec4 getValueVec4() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>vec4 getValueVec4()</code>
		protected vec4 InternalGetValueVec4() {
			vec4 result;
			PropertyParameter_getValueVec4(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for VEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public vec4 ValueVec4 { get => InternalGetValueVec4(); set => InternalSetValueVec4(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for DVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.dvec2 val)">SetValue(Dravorix.dvec2 val)</see> method;.
		// </summary>
		// <param name="dvec2">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueDVec2(const dvec2 &amp; dvec2)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueDVec2(dvec2 dvec2)</code>
		protected void InternalSetValueDVec2(in dvec2 dvec2) {
			PropertyParameter_setValueDVec2(self, in dvec2);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for DVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for DVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>dvec2 getValueDVec2() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>dvec2 getValueDVec2()</code>
		protected dvec2 InternalGetValueDVec2() {
			dvec2 result;
			PropertyParameter_getValueDVec2(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for DVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public dvec2 ValueDVec2 { get => InternalGetValueDVec2(); set => InternalSetValueDVec2(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for DVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.dvec3 val)">SetValue(Dravorix.dvec3 val)</see> method;.
		// </summary>
		// <param name="dvec3">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueDVec3(const dvec3 &amp; dvec3)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueDVec3(dvec3 dvec3)</code>
		protected void InternalSetValueDVec3(in dvec3 dvec3) {
			PropertyParameter_setValueDVec3(self, in dvec3);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for DVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for DVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>dvec3 getValueDVec3() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>dvec3 getValueDVec3()</code>
		protected dvec3 InternalGetValueDVec3() {
			dvec3 result;
			PropertyParameter_getValueDVec3(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for DVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public dvec3 ValueDVec3 { get => InternalGetValueDVec3(); set => InternalSetValueDVec3(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for DVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.dvec4 val)">SetValue(Dravorix.dvec4 val)</see> method;.
		// </summary>
		// <param name="dvec4">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueDVec4(const dvec4 &amp; dvec4)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueDVec4(dvec4 dvec4)</code>
		protected void InternalSetValueDVec4(in dvec4 dvec4) {
			PropertyParameter_setValueDVec4(self, in dvec4);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for DVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for DVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>dvec4 getValueDVec4() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>dvec4 getValueDVec4()</code>
		protected dvec4 InternalGetValueDVec4() {
			dvec4 result;
			PropertyParameter_getValueDVec4(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for DVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public dvec4 ValueDVec4 { get => InternalGetValueDVec4(); set => InternalSetValueDVec4(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for IVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.ivec2 val)">SetValue(Dravorix.ivec2 val)</see> method;.
		// </summary>
		// <param name="ivec2">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueIVec2(const ivec2 &amp; ivec2)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueIVec2(ivec2 ivec2)</code>
		protected void InternalSetValueIVec2(in ivec2 ivec2) {
			PropertyParameter_setValueIVec2(self, in ivec2);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for IVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for IVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>ivec2 getValueIVec2() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>ivec2 getValueIVec2()</code>
		protected ivec2 InternalGetValueIVec2() {
			ivec2 result;
			PropertyParameter_getValueIVec2(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for IVEC2 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public ivec2 ValueIVec2 { get => InternalGetValueIVec2(); set => InternalSetValueIVec2(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for IVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.ivec3 val)">SetValue(Dravorix.ivec3 val)</see> method;.
		// </summary>
		// <param name="ivec3">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueIVec3(const ivec3 &amp; ivec3)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueIVec3(ivec3 ivec3)</code>
		protected void InternalSetValueIVec3(in ivec3 ivec3) {
			PropertyParameter_setValueIVec3(self, in ivec3);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for IVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for IVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>ivec3 getValueIVec3() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>ivec3 getValueIVec3()</code>
		protected ivec3 InternalGetValueIVec3() {
			ivec3 result;
			PropertyParameter_getValueIVec3(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for IVEC3 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public ivec3 ValueIVec3 { get => InternalGetValueIVec3(); set => InternalSetValueIVec3(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for IVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.ivec4 val)">SetValue(Dravorix.ivec4 val)</see> method;.
		// </summary>
		// <param name="ivec4">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueIVec4(const ivec4 &amp; ivec4)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueIVec4(ivec4 ivec4)</code>
		protected void InternalSetValueIVec4(in ivec4 ivec4) {
			PropertyParameter_setValueIVec4(self, in ivec4);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for IVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for IVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>ivec4 getValueIVec4() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>ivec4 getValueIVec4()</code>
		protected ivec4 InternalGetValueIVec4() {
			ivec4 result;
			PropertyParameter_getValueIVec4(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for IVEC4 parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public ivec4 ValueIVec4 { get => InternalGetValueIVec4(); set => InternalSetValueIVec4(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for PROPERTY parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.PropertyPtr val)">SetValue(Dravorix.PropertyPtr val)</see> method;.
		// </summary>
		// <param name="property">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueProperty(Dravorix::PropertyPtr property)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueProperty(Property property)</code>
		protected void InternalSetValueProperty(Dravorix.Property property) {
			PropertyParameter_setValueProperty(self, Dravorix.Property.GetSelf(property));
		}


		protected Dravorix.Property InternalGetValueProperty() {
			System.IntPtr ptr = PropertyParameter_getValueProperty(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.Property(ptr);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for PROPERTY parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public Dravorix.Property ValueProperty { get => InternalGetValueProperty(); set => InternalSetValueProperty(value); }


		// <summary>
		// Sets a value for the parameter; this method works for MATERIAL parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.Material val)">SetValue(Dravorix.Material val)</see> method;.
		// </summary>
		// <param name="material">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueMaterial(Material * material)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueMaterial(Material material)</code>
		protected void InternalSetValueMaterial(Material material) {
			PropertyParameter_setValueMaterial(self, Material.GetSelf(material));
		}


		protected Material InternalGetValueMaterial() {
			System.IntPtr ptr = PropertyParameter_getValueMaterial(self);
			return ptr == System.IntPtr.Zero ? null : new Material(ptr);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for MATERIAL parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public Material ValueMaterial { get => InternalGetValueMaterial(); set => InternalSetValueMaterial(value); }


		// <summary>
		// Sets a value for the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.Node val)">SetValue(Dravorix.Node val)</see> method;.
		// </summary>
		// <param name="node">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueNode(Node * node)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueNode(Node node)</code>
		protected void InternalSetValueNode(Node node) {
			PropertyParameter_setValueNode(self, Node.GetSelf(node));
		}


		// <summary>
		// Returns a value from of the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>Node * getValueNode() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>Node getValueNode()</code>
		protected Node InternalGetValueNode() {
			// The raw pointer is turned into a Node wrapper by CreateUtils.
			return CreateUtils.GetNodeFromPtr(PropertyParameter_getValueNode(self));
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public Dravorix.Node ValueNode { get => InternalGetValueNode(); set => InternalSetValueNode(value); }


		// <summary>
		// Sets a value for the parameter; this method works for NODE parameters only; <br>
		// Deprecated: Use <see cref = "Node.ID">Node.ID</see>.
		// </summary>
		// <param name="valuenodeid">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueNodeID(int valuenodeid)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueNodeID(int valuenodeid)</code>
		protected void InternalSetValueNodeID(int valuenodeid) {
			// This sets the node by its integer ID, without going through a Node wrapper.
			PropertyParameter_setValueNodeID(self, valuenodeid);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "Node.ID">Node.ID</see>.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "Node.ID">Node.ID</see>.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getValueNodeID() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getValueNodeID()</code>
		protected int InternalGetValueNodeID() {
			return PropertyParameter_getValueNodeID(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for NODE parameters only.<br>
		// Deprecated: Use <see cref = "Node.ID">Node.ID</see>.
		// </summary>
		public int ValueNodeID { get => InternalGetValueNodeID(); set => InternalSetValueNodeID(value); }


		// <summary>
		// Sets a value for the parameter; this method works for TOGGLE parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(bool val)">SetValue(bool val)</see> method;.
		// </summary>
		// <param name="toggle">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueToggle(bool toggle)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueToggle(bool toggle)</code>
		protected void InternalSetValueToggle(bool toggle) {
			PropertyParameter_setValueToggle(self, toggle);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for TOGGLE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for TOGGLE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>bool getValueToggle() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>bool getValueToggle()</code>
		protected bool InternalGetValueToggle() {
			return PropertyParameter_getValueToggle(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for TOGGLE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public bool ValueToggle { get => InternalGetValueToggle(); set => InternalSetValueToggle(value); }


		// <summary>
		// Sets a value for the parameter; this method works for SWITCH parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(int val)">SetValue(int val)</see> method;.
		// </summary>
		// <param name="val">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueSwitch(int val)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueSwitch(int val)</code>
		protected void InternalSetValueSwitch(int val) {
			PropertyParameter_setValueSwitch(self, val);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for SWITCH parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for SWITCH parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getValueSwitch() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getValueSwitch()</code>
		protected int InternalGetValueSwitch() {
			return PropertyParameter_getValueSwitch(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for SWITCH parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public int ValueSwitch { get => InternalGetValueSwitch(); set => InternalSetValueSwitch(value); }


		// <summary>
		// Sets a value for the parameter; this method works for MASK parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(int val)">SetValue(int val)</see> method;.
		// </summary>
		// <param name="mask">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueMask(int mask)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueMask(int mask)</code>
		protected void InternalSetValueMask(int mask) {
			PropertyParameter_setValueMask(self, mask);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for MASK parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for MASK parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getValueMask() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getValueMask()</code>
		protected int InternalGetValueMask() {
			return PropertyParameter_getValueMask(self);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for MASK parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public int ValueMask { get => InternalGetValueMask(); set => InternalSetValueMask(value); }


		// <summary>
		// Sets a value for the parameter; this method works for GUID parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.UGUID val)">SetValue(Dravorix.UGUID val)</see> method;.
		// </summary>
		// <param name="valueguid">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueGUID(const UGUID &amp; valueguid)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueGUID(Dravorix_UGUID valueguid)</code>
		protected void InternalSetValueGUID(in UGUID valueguid) {
			PropertyParameter_setValueGUID(self, in valueguid);
		}


		// <summary>
		// Returns a value from of the parameter; this method works for GUID parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value.</returns>
		/// <summary>
		// Returns a value from of the parameter; this method works for GUID parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value.</value>
		/// <b>Native declaration:</b>
		/// <code>const UGUID &amp; getValueGUID() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>Dravorix_UGUID getValueGUID()</code>
		protected UGUID InternalGetValueGUID() {
			UGUID result;
			PropertyParameter_getValueGUID(self, out result);
			return result;
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for GUID parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public UGUID ValueGUID { get => InternalGetValueGUID(); set => InternalSetValueGUID(in value); }


		// <summary>
		// Sets a value for the parameter; this method works for CURVE2D parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(Dravorix.Curve2d val)">SetValue(Dravorix.Curve2d val)</see> method;.
		// </summary>
		// <param name="curve2d">Value.</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueCurve2d(Dravorix::Curve2dPtr curve2d)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueCurve2d(Curve2d curve2d)</code>
		protected void InternalSetValueCurve2d(Curve2d curve2d) {
			PropertyParameter_setValueCurve2d(self, Curve2d.GetSelf(curve2d));
		}


		protected Curve2d InternalGetValueCurve2d() {
			System.IntPtr ptr = PropertyParameter_getValueCurve2d(self);
			return ptr == System.IntPtr.Zero ? null : new Curve2d(ptr);
		}
		/// <summary>
		// Returns a value from of the parameter; this method works for CURVE2D parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public Curve2d ValueCurve2d { get => InternalGetValueCurve2d(); set => InternalSetValueCurve2d(value); }


		// <summary>
		// Sets a new value for the parameter by using a Variable.
		// </summary>
		// <param name="val">A Variable to be set as the parameter value.</param>
		// <returns>Boolean if set value is true or false</returns>
		public bool SetValue(Dravorix.Variable val) {
			// The result shows whether the Variable was applied, so callers can detect a rejected
			// value without reading it back.
			bool result = PropertyParameter_setValue_18(self, Variable.GetSelf(val));
			return result;
		}


		// <summary>
		// Returns a Variable with the parameter value.
		// </summary>
		// <returns>Value</returns>
		public Dravorix.Variable GetValue() {
			// A fresh Variable is made on every call so that each caller gets its own result. The
			// native call then fills it in place.
			Dravorix.Variable result = new Dravorix.Variable();
			// The Variable's native handle is the destination buffer, so it must exist before this
			// call runs.
			PropertyParameter_getValue(self, Variable.GetSelf(result));
			return result;
		}


		// <summary>
		// Returns a minimum integer value in the range.
		// </summary>
		// <returns>The minimum integer value.</returns>
		/// <summary>
		/// Returns a minimum integer value in the range.
		/// </summary>
		/// <value>The minimum integer value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getIntMinValue() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getIntMinValue()</code>
		protected int InternalGetIntMinValue() {
			return PropertyParameter_getIntMinValue(self);
		}
		/// <summary>
		/// Returns a minimum integer value in the range.
		/// </summary>
		/// <value>The minimum integer value.</value>
		public int IntMinValue { get => InternalGetIntMinValue(); }


		// <summary>
		// Returns a maximum integer value in the range.
		// </summary>
		// <returns>The maximum integer value.</returns>
		/// <summary>
		/// Returns a maximum integer value in the range.
		/// </summary>
		/// <value>The maximum integer value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getIntMaxValue() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getIntMaxValue()</code>
		protected int InternalGetIntMaxValue() {
			return PropertyParameter_getIntMaxValue(self);
		}
		/// <summary>
		/// Returns a maximum integer value in the range.
		/// </summary>
		/// <value>The maximum integer value.</value>
		public int IntMaxValue { get => InternalGetIntMaxValue(); }


		// <summary>
		// Returns a minimum float value in the range.
		// </summary>
		// <returns>The minimum float value.</returns>
		/// <summary>
		/// Returns a minimum float value in the range.
		/// </summary>
		/// <value>The minimum float value.</value>
		/// <b>Native declaration:</b>
		/// <code>float getFloatMinValue() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>float getFloatMinValue()</code>
		protected float InternalGetFloatMinValue() {
			return PropertyParameter_getFloatMinValue(self);
		}
		/// <summary>
		/// Returns a minimum float value in the range.
		/// </summary>
		/// <value>The minimum float value.</value>
		public float FloatMinValue { get => InternalGetFloatMinValue(); }


		// <summary>
		// Returns a maximum float value in the range.
		// </summary>
		// <returns>The maximum float value.</returns>
		/// <summary>
		/// Returns a maximum float value in the range.
		/// </summary>
		/// <value>The maximum float value.</value>
		/// <b>Native declaration:</b>
		/// <code>float getFloatMaxValue() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>float getFloatMaxValue()</code>
		protected float InternalGetFloatMaxValue() {
			return PropertyParameter_getFloatMaxValue(self);
		}
		/// <summary>
		/// Returns a maximum float value in the range.
		/// </summary>
		/// <value>The maximum float value.</value>
		public float FloatMaxValue { get => InternalGetFloatMaxValue(); }


		// <summary>
		// Returns a minimum double value in the range.
		// </summary>
		// <returns>The minimum double value.</returns>
		/// <summary>
		/// Returns a minimum double value in the range.
		/// </summary>
		/// <value>The minimum double value.</value>
		/// <b>Native declaration:</b>
		/// <code>double getDoubleMinValue() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>double getDoubleMinValue()</code>
		protected double InternalGetDoubleMinValue() {
			return PropertyParameter_getDoubleMinValue(self);
		}
		/// <summary>
		/// Returns a minimum double value in the range.
		/// </summary>
		/// <value>The minimum double value.</value>
		public double DoubleMinValue { get => InternalGetDoubleMinValue(); }


		// <summary>
		// Returns a maximum double value in the range.
		// </summary>
		// <returns>The maximum double value.</returns>
		/// <summary>
		/// Returns a maximum double value in the range.
		/// </summary>
		/// <value>The maximum double value.</value>
		/// <b>Native declaration:</b>
		/// <code>double getDoubleMaxValue() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>double getDoubleMaxValue()</code>
		protected double InternalGetDoubleMaxValue() {
			return PropertyParameter_getDoubleMaxValue(self);
		}
		/// <summary>
		/// Returns a maximum double value in the range.
		/// </summary>
		/// <value>The maximum double value.</value>
		public double DoubleMaxValue { get => InternalGetDoubleMaxValue(); }


		// <summary>
		// Returns an indication if the slider has a left threshold.
		// </summary>
		// <returns>true if the slider has a left threshold; otherwise, false.</returns>
		public bool HasSliderMinValue() {
			bool result = PropertyParameter_hasSliderMinValue(self);
			return result;
		}


		// <summary>
		// Returns an indication if the slider has a right threshold.
		// </summary>
		// <returns>true if the slider has a right threshold; otherwise, false.</returns>
		public bool HasSliderMaxValue() {
			bool result = PropertyParameter_hasSliderMaxValue(self);
			return result;
		}


		// <summary>
		// Returns a logarithm for increments for the float parameter value; this method works for FLOAT parameters only.
		// </summary>
		// <returns>The logarithm for increments for the float parameter value</returns>
		/// <summary>
		/// Returns a logarithm for increments for the float parameter value; this method works for FLOAT parameters only.
		/// </summary>
		/// <value>The logarithm for increments for the float parameter value</value>
		/// <b>Native declaration:</b>
		/// <code>int getSliderLog10() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getSliderLog10()</code>
		protected int InternalGetSliderLog10() {
			return PropertyParameter_getSliderLog10(self);
		}
		/// <summary>
		/// Returns a logarithm for increments for the float parameter value; this method works for FLOAT parameters only.
		/// </summary>
		/// <value>The logarithm for increments for the float parameter value</value>
		public int SliderLog10 { get => InternalGetSliderLog10(); }


		// <summary>
		// Returns a minimum expand for increments (in power of ten) for the float parameter value; the expand is helpful if you are going to exceed the initial range; this method works for FLOAT parameters only.
		// </summary>
		// <returns>Expand for increments (in power of ten) for the float parameter value.</returns>
		/// <summary>
		/// Returns a minimum expand for increments (in power of ten) for the float parameter value; the expand is helpful if you are going to exceed the initial range; this method works for FLOAT parameters only.
		/// </summary>
		/// <value>Expand for increments (in power of ten) for the float parameter value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getSliderMinExpand() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getSliderMinExpand()</code>
		protected int InternalGetSliderMinExpand() {
			return PropertyParameter_getSliderMinExpand(self);
		}
		/// <summary>
		/// Returns a minimum expand for increments (in power of ten) for the float parameter value; the expand is helpful if you are going to exceed the initial range; this method works for FLOAT parameters only.
		/// </summary>
		/// <value>Expand for increments (in power of ten) for the float parameter value.</value>
		public int SliderMinExpand { get => InternalGetSliderMinExpand(); }


		// <summary>
		// Returns a maximum expand for increments (in power of ten) for the float parameter value; the expand is helpful if you are going to exceed the initial range; this method works for FLOAT parameters only.
		// </summary>
		// <returns>Expand for increments (in power of ten) for the float parameter value.</returns>
		/// <summary>
		/// Returns a maximum expand for increments (in power of ten) for the float parameter value; the expand is helpful if you are going to exceed the initial range; this method works for FLOAT parameters only.
		/// </summary>
		/// <value>Expand for increments (in power of ten) for the float parameter value.</value>
		/// <b>Native declaration:</b>
		/// <code>int getSliderMaxExpand() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getSliderMaxExpand()</code>
		protected int InternalGetSliderMaxExpand() {
			return PropertyParameter_getSliderMaxExpand(self);
		}
		/// <summary>
		/// Returns a maximum expand for increments (in power of ten) for the float parameter value; the expand is helpful if you are going to exceed the initial range; this method works for FLOAT parameters only.
		/// </summary>
		/// <value>Expand for increments (in power of ten) for the float parameter value.</value>
		public int SliderMaxExpand { get => InternalGetSliderMaxExpand(); }


		// <summary>
		// Returns a number of the switch values.
		// </summary>
		// <returns>A number of the switch values.</returns>
		/// <summary>
		/// Returns a number of the switch values.
		/// </summary>
		/// <value>A number of the switch values.</value>
		/// <b>Native declaration:</b>
		/// <code>int getSwitchNumItems() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getSwitchNumItems()</code>
		protected int InternalGetSwitchNumItems() {
			return PropertyParameter_getSwitchNumItems(self);
		}
		/// <summary>
		/// Returns a number of the switch values.
		/// </summary>
		/// <value>A number of the switch values.</value>
		public int SwitchNumItems { get => InternalGetSwitchNumItems(); }


		// <summary>
		// Returns a switch value name by its index.
		// </summary>
		// <param name="item">Switch value index.</param>
		// <returns>A switch value name.</returns>
		// Additional information:<br>Indexing starts from zero, so the indices of the availiable values are from 0 to NumSwitchItems - 1.
		public string GetSwitchItemName(int item) {
			// item is an index from 0 to SwitchNumItems - 1 and is passed through unchecked.
			return PropertyParameter_getSwitchItemName(self, item);
		}

		// <summary>
		// Returns a switch value by its index.
		// </summary>
		// <param name="item">Switch value index.</param>
		// <returns>A switch value.</returns>
		// Additional information:<br>Indexing starts from zero, so the indices of the availiable values are from 0 to NumSwitchItems - 1.
		public int GetSwitchItemValue(int item) {
			// This returns the stored value for the item at that index, which may differ from the
			// index itself.
			return PropertyParameter_getSwitchItemValue(self, item);
		}


		// <summary>
		// Sets an index the switch has to be set at.
		// </summary>
		// <param name="item">Switch index.</param>
		// Additional information:<br>Indexing starts from zero, so the indices of the availiable values are from 0 to NumSwitchItems - 1.
		/// <b>Native declaration:</b>
		/// <code>void setSwitchItem(int item)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setSwitchItem(int item)</code>
		protected void InternalSetSwitchItem(int item) {
			// This selects by index, not by switch value; GetSwitchItemValue maps an index to its
			// value.
			PropertyParameter_setSwitchItem(self, item);
		}


		// <summary>
		// Returns an index the switch is set at.
		// </summary>
		// <returns>Switch index.</returns>
		// Additional information:<br>Indexing starts from zero, so the indices of the availiable values are from 0 to NumSwitchItems - 1.
		/// <summary>
		/// Returns an index the switch is set at.
		/// </summary>
		/// <value>Switch index.</value>
		// Additional information:<br>Indexing starts from zero, so the indices of the availiable values are from 0 to NumSwitchItems - 1.
		/// <b>Native declaration:</b>
		/// <code>int getSwitchItem() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getSwitchItem()</code>
		protected int InternalGetSwitchItem() {
			return PropertyParameter_getSwitchItem(self);
		}
		/// <summary>
		/// Returns an index the switch is set at.
		/// </summary>
		/// <value>Switch index.</value>
		// Additional information:<br>Indexing starts from zero, so the indices of the availiable values are from 0 to NumSwitchItems - 1.
		public int SwitchItem { get => InternalGetSwitchItem(); set => InternalSetSwitchItem(value); }


		// <summary>
		// Returns a mask type; this method works for MASK parameters only.
		// </summary>
		// <returns>The mask.</returns>
		/// <summary>
		/// Returns a mask type; this method works for MASK parameters only.
		/// </summary>
		/// <value>The mask.</value>
		/// <b>Native declaration:</b>
		/// <code>int getMaskType() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getMaskType()</code>
		protected int InternalGetMaskType() {
			return PropertyParameter_getMaskType(self);
		}
		/// <summary>
		/// Returns a mask type; this method works for MASK parameters only.
		/// </summary>
		/// <value>The mask.</value>
		public int MaskType { get => InternalGetMaskType(); }


		// <summary>
		// Sets a new value for the parameter; this method works for FILE parameters only.<br>
		// Deprecated: Use <see cref = "SetValue(string val)">SetValue(string val)</see> method;.
		// </summary>
		// <param name="file">Value (file path).</param>
		/// <b>Native declaration:</b>
		/// <code>void setValueFile(const char * file)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setValueFile(string file)</code>
		protected void InternalSetValueFile(string file) {
			PropertyParameter_setValueFile(self, file);
		}


		// <summary>
		// Returns a value for the parameter; this method works for FILE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		// <returns>Value (file path).</returns>
		/// <summary>
		// Returns a value for the parameter; this method works for FILE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		/// <value>Value (file path).</value>
		/// <b>Native declaration:</b>
		/// <code>const char * getValueFile() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getValueFile()</code>
		protected string InternalGetValueFile() {
			return PropertyParameter_getValueFile(self);
		}
		/// <summary>
		// Returns a value for the parameter; this method works for FILE parameters only.<br>
		// Deprecated: Use <see cref = "GetValue()">GetValue()</see> method;.
		// </summary>
		public string ValueFile { get => InternalGetValueFile(); set => InternalSetValueFile(value); }


		// <summary>
		// Returns a value for the parameter; this method works for FILE parameters only.<br>
		// Deprecated: Use the method <see cref = "GetValue()">GetValue()</see>;.
		// </summary>
		// <param name="fast">A flag: 1 - to use cached data (the method is fast), 0 - to use no cached data (the method is slow).</param>
		// <returns>Value (file path).</returns>
		public string GetValueFile(bool fast) {
			// fast = true reads cached data; false recomputes, and is slower.
			string result = PropertyParameter_getValueFile_1(self, fast);
			return result;
		}


		// <summary>
		// Returns an indication if the value for the parameter is an asset file; this method works for FILE parameters only.
		// </summary>
		// <returns>true if the value for the parameter is an asset file; otherwise, false.</returns>
		public bool GetFileIsAsset() {
			bool result = PropertyParameter_getFileIsAsset(self);
			return result;
		}


		// <summary>
		// Returns an indication if the value for the parameter is a file used in runtime; this method works for FILE parameters only.
		// </summary>
		// <returns>true if the value for the parameter is a file used in runtime; otherwise, false.</returns>
		public bool GetFileIsRuntime() {
			bool result = PropertyParameter_getFileIsRuntime(self);
			return result;
		}


		// <summary>
		// Returns an indication if the value for the parameter is an absolute path to the file; this method works for FILE parameters only.
		// </summary>
		// <returns>true if the value for the parameter is an absolute path to the file; otherwise, false.</returns>
		public bool GetFileIsAbsPath() {
			bool result = PropertyParameter_getFileIsAbsPath(self);
			return result;
		}


		// <summary>
		// Returns an indication if the file for parameter exists; this method works for FILE parameters only.
		// </summary>
		// <returns>true if the file for parameter exists; otherwise, false.</returns>
		public bool IsFileExist() {
			bool result = PropertyParameter_isFileExist(self);
			return result;
		}


		// <summary>
		// Returns an indication if the value for the parameter is internal [from INTERNALVALUE() construction]; this method works for FILE parameters only.
		// </summary>
		// <returns>true if the value for the parameter is internal; otherwise, false.</returns>
		public bool IsValuePropertyInternal() {
			bool result = PropertyParameter_isValuePropertyInternal(self);
			return result;
		}


		// <summary>
		// Returns an indication if node value is allowed by the filter; this method works for NODE parameters only.
		// </summary>
		// <returns>true if node value is allowed by the filter; otherwise, false.</returns>
		public bool IsValueFitFilter(Node val) {
			// A null node is tested as the empty Node handle.
			bool result = PropertyParameter_isValueFitFilter(self, Node.GetSelf(val));
			return result;
		}


		// <summary>
		// Returns an indication if property value is allowed by the filter; this method works for PROPERTY parameters only.
		// </summary>
		// <returns>true if property value is allowed by the filter; otherwise, false.</returns>
		public bool IsValueFitFilter(Dravorix.Property val) {
			bool result = PropertyParameter_isValueFitFilter_1(self, Dravorix.Property.GetSelf(val));
			return result;
		}


		// <summary>
		// Returns an indication if material value is allowed by the filter; this method works for MATERIAL parameters only.
		// </summary>
		// <returns>true if material value is allowed by the filter; otherwise, false.</returns>
		public bool IsValueFitFilter(Material val) {
			bool result = PropertyParameter_isValueFitFilter_2(self, Material.GetSelf(val));
			return result;
		}


		// <summary>
		// Returns an indication if GUID value is allowed by the filter; this method works for GUID parameters only.
		// </summary>
		// <returns>true if GUID value is allowed by the filter; otherwise, false.</returns>
		public bool IsValueFitFilter(in UGUID val) {
			// The GUID is passed by reference to the filter test.
			bool result = PropertyParameter_isValueFitFilter_3(self, in val);
			return result;
		}


		protected Curve2d InternalGetValueCurve2dOverride() {
			System.IntPtr ptr = PropertyParameter_getValueCurve2dOverride(self);
			return ptr == System.IntPtr.Zero ? null : new Curve2d(ptr);
		}
		/// <summary>
		/// Returns a pointer to the curve2d copy, that is used in editor only when a parameter override is active; this method works for CURVE2D parameters only.
		/// </summary>
		/// <value>Pointer to the curve2d copy, that is used in editor only when a parameter override is active.</value>
		public Curve2d ValueCurve2dOverride { get => InternalGetValueCurve2dOverride(); }


		// <summary>
		// Sets an array size; this method works for ARRAY parameters only.
		// </summary>
		// <param name="size">Array size.</param>
		/// <b>Native declaration:</b>
		/// <code>void setArraySize(int size)</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>void setArraySize(int size)</code>
		protected void InternalSetArraySize(int size) {
			// The size goes straight to the native side; the wrapper does not check for negative
			// or zero sizes.
			PropertyParameter_setArraySize(self, size);
		}


		// <summary>
		// Returns an array size; this method works for ARRAY parameters only.
		// </summary>
		// <returns>Array size.</returns>
		/// <summary>
		/// Returns an array size; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Array size.</value>
		/// <b>Native declaration:</b>
		/// <code>int getArraySize() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getArraySize()</code>
		protected int InternalGetArraySize() {
			// The size is read from the native side on every access.
			return PropertyParameter_getArraySize(self);
		}
		/// <summary>
		/// Returns an array size; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Array size.</value>
		public int ArraySize { get => InternalGetArraySize(); set => InternalSetArraySize(value); }


		// <summary>
		// Returns an array type; this method works for ARRAY parameters only.<br>
		// Array types can be the following: <br>PARAMETER_ARRAY - array;<br>PARAMETER_BOOL - bool;<br>PARAMETER_INT - int;<br>PARAMETER_FLOAT - float;<br>PARAMETER_DOUBLE - double;<br>PARAMETER_STRING - string;<br>PARAMETER_VEC2 - vec2;<br>PARAMETER_VEC3 - vec3;<br>PARAMETER_VEC4 - vec4;<br>PARAMETER_DVEC2 - dvec2;<br>PARAMETER_DVEC3 - dvec3;<br>PARAMETER_DVEC4 - dvec4;<br>PARAMETER_QUAT - quat;<br>PARAMETER_DQUAT - dquat;<br>PARAMETER_IVEC2 - ivec2;<br>PARAMETER_IVEC3 - ivec3;<br>PARAMETER_IVEC4 - ivec4;<br>PARAMETER_UVEC2 - uvec2;<br>PARAMETER_UVEC3 - uvec3;<br>PARAMETER_UVEC4 - uvec4;<br>PARAMETER_UINT - unsigned int;<br>PARAMETER_NODE - node;<br>PARAMETER_MESH - mesh;<br>PARAMETER_SURFACE - surface;<br>PARAMETER_COLOR - color;<br>PARAMETER_FILE - file;<br>PARAMETER_PROPERTY - property;<br>PARAMETER_MATERIAL - material;<br>PARAMETER_MASK - mask;<br>PARAMETER_SWITCH - switch.
		// </summary>
		// <returns>Type.</returns>
		/// <summary>
		/// Returns an array type; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Type.</value>
		// Array types can be the following: <br>PARAMETER_ARRAY - array;<br>PARAMETER_BOOL - bool;<br>PARAMETER_INT - int;<br>PARAMETER_FLOAT - float;<br>PARAMETER_DOUBLE - double;<br>PARAMETER_STRING - string;<br>PARAMETER_VEC2 - vec2;<br>PARAMETER_VEC3 - vec3;<br>PARAMETER_VEC4 - vec4;<br>PARAMETER_DVEC2 - dvec2;<br>PARAMETER_DVEC3 - dvec3;<br>PARAMETER_DVEC4 - dvec4;<br>PARAMETER_QUAT - quat;<br>PARAMETER_DQUAT - dquat;<br>PARAMETER_IVEC2 - ivec2;<br>PARAMETER_IVEC3 - ivec3;<br>PARAMETER_IVEC4 - ivec4;<br>PARAMETER_UVEC2 - uvec2;<br>PARAMETER_UVEC3 - uvec3;<br>PARAMETER_UVEC4 - uvec4;<br>PARAMETER_UINT - unsigned int;<br>PARAMETER_NODE - node;<br>PARAMETER_MESH - mesh;<br>PARAMETER_SURFACE - surface;<br>PARAMETER_COLOR - color;<br>PARAMETER_FILE - file;<br>PARAMETER_PROPERTY - property;<br>PARAMETER_MATERIAL - material;<br>PARAMETER_MASK - mask;<br>PARAMETER_SWITCH - switch.
		/// <b>Native declaration:</b>
		/// <code>int getArrayType() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getArrayType()</code>
		protected int InternalGetArrayType() {
			// This returns the element type as a raw int from the PARAMETER_ enumeration listed
			// above.
			return PropertyParameter_getArrayType(self);
		}
		/// <summary>
		/// Returns an array type; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Type.</value>
		// Array types can be the following: <br>PARAMETER_ARRAY - array;<br>PARAMETER_BOOL - bool;<br>PARAMETER_INT - int;<br>PARAMETER_FLOAT - float;<br>PARAMETER_DOUBLE - double;<br>PARAMETER_STRING - string;<br>PARAMETER_VEC2 - vec2;<br>PARAMETER_VEC3 - vec3;<br>PARAMETER_VEC4 - vec4;<br>PARAMETER_DVEC2 - dvec2;<br>PARAMETER_DVEC3 - dvec3;<br>PARAMETER_DVEC4 - dvec4;<br>PARAMETER_QUAT - quat;<br>PARAMETER_DQUAT - dquat;<br>PARAMETER_IVEC2 - ivec2;<br>PARAMETER_IVEC3 - ivec3;<br>PARAMETER_IVEC4 - ivec4;<br>PARAMETER_UVEC2 - uvec2;<br>PARAMETER_UVEC3 - uvec3;<br>PARAMETER_UVEC4 - uvec4;<br>PARAMETER_UINT - unsigned int;<br>PARAMETER_NODE - node;<br>PARAMETER_MESH - mesh;<br>PARAMETER_SURFACE - surface;<br>PARAMETER_COLOR - color;<br>PARAMETER_FILE - file;<br>PARAMETER_PROPERTY - property;<br>PARAMETER_MATERIAL - material;<br>PARAMETER_MASK - mask;<br>PARAMETER_SWITCH - switch.
		public int ArrayType { get => InternalGetArrayType(); }


		// <summary>
		// Returns an array type name; this method works for ARRAY parameters only.
		// </summary>
		// <returns>Type name.</returns>
		/// <summary>
		/// Returns an array type name; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Type name.</value>
		/// <b>Native declaration:</b>
		/// <code>const char * getArrayTypeName() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getArrayTypeName()</code>
		protected string InternalGetArrayTypeName() {
			return PropertyParameter_getArrayTypeName(self);
		}
		/// <summary>
		/// Returns an array type name; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Type name.</value>
		public string ArrayTypeName { get => InternalGetArrayTypeName(); }


		// <summary>
		// Returns an array dimension -- a number of array levels; this method works for ARRAY parameters only.
		// </summary>
		// <returns>Dimension.</returns>
		/// <summary>
		/// Returns an array dimension -- a number of array levels; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Dimension.</value>
		/// <b>Native declaration:</b>
		/// <code>int getArrayDim() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>int getArrayDim()</code>
		protected int InternalGetArrayDim() {
			return PropertyParameter_getArrayDim(self);
		}
		/// <summary>
		/// Returns an array dimension -- a number of array levels; this method works for ARRAY parameters only.
		/// </summary>
		/// <value>Dimension.</value>
		public int ArrayDim { get => InternalGetArrayDim(); }


		// <summary>
		// Returns a structure name; this method works for STRUCT parameters only.
		// </summary>
		// <returns>Structure name.</returns>
		/// <summary>
		/// Returns a structure name; this method works for STRUCT parameters only.
		/// </summary>
		/// <value>Structure name.</value>
		/// <b>Native declaration:</b>
		/// <code>const char * getStructName() const</code>
		/// <para/>
		/// <b>Wrapper declaration:</b>
		/// <code>string getStructName()</code>
		protected string InternalGetStructName() {
			return PropertyParameter_getStructName(self);
		}
		/// <summary>
		/// Returns a structure name; this method works for STRUCT parameters only.
		/// </summary>
		/// <value>Structure name.</value>
		public string StructName { get => InternalGetStructName(); }


		// <summary>
		// Saves a current parameter value to a stream.
		// </summary>
		// <param name="stream">Stream handle.</param>
		// <returns>true if the state has been saved to stream; otherwise, false.</returns>
		public bool SaveState(Dravorix.Stream stream) {
			// The stream is resolved to its native handle; a null stream maps to Stream's empty
			// handle.
			bool result = PropertyParameter_saveState(self, Dravorix.Stream.GetSelf(stream));
			return result;
		}


		// <summary>
		// Restores a parameter value from a stream.
		// </summary>
		// <param name="stream">Stream identifier.</param>
		// <param name="restore_mode">Mode:<br>0 - Replace value states from the file.<br>1 - Merge value states with the file.<br></param>
		// <returns>true if the state has been restored from stream; otherwise, false.</returns>
		public bool RestoreState(Dravorix.Stream stream, int restore_mode = 0) {
			// restore_mode defaults to 0, which replaces value states; 1 merges them with the
			// stream contents.
			bool result = PropertyParameter_restoreState(self, Dravorix.Stream.GetSelf(stream), restore_mode);
			return result;
		}
	}
}
