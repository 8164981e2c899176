using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// A node of a JSON tree held by the engine: an object, array, string, number, Boolean or null value with its nested containers.
	/// </summary>
	public partial class Json : IDisposable
	{
		/// <summary>
		/// The HandleRef keeps this wrapper reachable for the length of each native call, so the
		/// finalizer cannot run while the engine is still using the pointer.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		/// <summary>
		/// This is the shared wrapper for the engine's empty object. It is created on first use and
		/// then returned for every null argument.
		/// </summary>
		private static Json empty_class = null;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_getPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_dtor(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setOwner(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_isOwner(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_addChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef json);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_addChild_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_addChild_2(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_addChild_3(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_addChild_4(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_addChild_5(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_clearChildren(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_clear(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_copy(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef source);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_find(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Json_getTypeName(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isArray(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setArray(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isBool(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setBool(System.Runtime.InteropServices.HandleRef self, 	[MarshalAs(UnmanagedType.I1)] bool arg1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_getBool(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isChild(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_getChild(System.Runtime.InteropServices.HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_getChild_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isNull(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setNull(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isObject(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setObject(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isString(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setString(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Json_getString(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.I1)] internal static extern bool Json_isNumber(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setNumber(System.Runtime.InteropServices.HandleRef self, double arg1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern double Json_getNumber(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_getInt(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setInt(System.Runtime.InteropServices.HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_getInt_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setInt_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getVec2(System.Runtime.InteropServices.HandleRef self, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setVec2(System.Runtime.InteropServices.HandleRef self, 	in vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getVec3(System.Runtime.InteropServices.HandleRef self, out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setVec3(System.Runtime.InteropServices.HandleRef self, 	in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getVec4(System.Runtime.InteropServices.HandleRef self, out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setVec4(System.Runtime.InteropServices.HandleRef self, 	in vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getDVec2(System.Runtime.InteropServices.HandleRef self, out dvec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setDVec2(System.Runtime.InteropServices.HandleRef self,  in dvec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getDVec3(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setDVec3(System.Runtime.InteropServices.HandleRef self,  in dvec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getDVec4(System.Runtime.InteropServices.HandleRef self, out dvec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setDVec4(System.Runtime.InteropServices.HandleRef self,  in dvec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getIVec2(System.Runtime.InteropServices.HandleRef self, out ivec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setIVec2(System.Runtime.InteropServices.HandleRef self, 	in ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getIVec3(System.Runtime.InteropServices.HandleRef self, out ivec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setIVec3(System.Runtime.InteropServices.HandleRef self, 	in ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_getIVec4(System.Runtime.InteropServices.HandleRef self, out ivec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setIVec4(System.Runtime.InteropServices.HandleRef self, 	in ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Json_getSubTree(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Json_getFormattedSubTree(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Json_getName(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_setName(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_getNumChildren(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_getParent(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_load(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_parse(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string source);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_removeChild(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef json);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Json_removeChild_1(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Json_save(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] out bool val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_1(System.Runtime.InteropServices.HandleRef self, out int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_2(System.Runtime.InteropServices.HandleRef self, out byte val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_3(System.Runtime.InteropServices.HandleRef self, out double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_4(System.Runtime.InteropServices.HandleRef self, out float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_5(System.Runtime.InteropServices.HandleRef self, out vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_6(System.Runtime.InteropServices.HandleRef self, out vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_7(System.Runtime.InteropServices.HandleRef self, out vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_8(System.Runtime.InteropServices.HandleRef self, out dvec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_9(System.Runtime.InteropServices.HandleRef self, out dvec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_10(System.Runtime.InteropServices.HandleRef self, out dvec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_11(System.Runtime.InteropServices.HandleRef self, out ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_12(System.Runtime.InteropServices.HandleRef self, out ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_13(System.Runtime.InteropServices.HandleRef self, out ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_1(System.Runtime.InteropServices.HandleRef self, 	in UGUID val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_2(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.I1)] bool val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_3(System.Runtime.InteropServices.HandleRef self, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_4(System.Runtime.InteropServices.HandleRef self, byte val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_5(System.Runtime.InteropServices.HandleRef self, double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_6(System.Runtime.InteropServices.HandleRef self, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_7(System.Runtime.InteropServices.HandleRef self, 	in vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_8(System.Runtime.InteropServices.HandleRef self, 	in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_9(System.Runtime.InteropServices.HandleRef self, 	in vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_10(System.Runtime.InteropServices.HandleRef self, 	in dvec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_11(System.Runtime.InteropServices.HandleRef self, 	in dvec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_12(System.Runtime.InteropServices.HandleRef self, 	in dvec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_13(System.Runtime.InteropServices.HandleRef self, 	in ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_14(System.Runtime.InteropServices.HandleRef self, 	in ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_15(System.Runtime.InteropServices.HandleRef self, 	in ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_14(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_15(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_16(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_17(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_18(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_19(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_20(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_21(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_22(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_23(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_24(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_25(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_26(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_27(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_28(System.Runtime.InteropServices.HandleRef self, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_16(System.Runtime.InteropServices.HandleRef self, bool[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_17(System.Runtime.InteropServices.HandleRef self, int[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_18(System.Runtime.InteropServices.HandleRef self, byte[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_19(System.Runtime.InteropServices.HandleRef self, double[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_20(System.Runtime.InteropServices.HandleRef self, float[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_21(System.Runtime.InteropServices.HandleRef self, string[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_22(System.Runtime.InteropServices.HandleRef self, vec2[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_23(System.Runtime.InteropServices.HandleRef self, vec3[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_24(System.Runtime.InteropServices.HandleRef self, vec4[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_25(System.Runtime.InteropServices.HandleRef self, dvec2[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_26(System.Runtime.InteropServices.HandleRef self, dvec3[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_27(System.Runtime.InteropServices.HandleRef self, dvec4[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_28(System.Runtime.InteropServices.HandleRef self, ivec2[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_29(System.Runtime.InteropServices.HandleRef self, ivec3[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_30(System.Runtime.InteropServices.HandleRef self, ivec4[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Json_read_29(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_30(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out UGUID val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_31(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.I1)] out bool val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_32(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_33(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out uint val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_34(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out byte val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_35(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_36(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_37(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_38(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_39(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_40(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_41(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_42(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_43(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_44(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_45(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_31(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_32(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in UGUID val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_33(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.I1)] bool val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_34(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_35(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, uint val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_36(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, byte val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_37(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_38(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_39(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in vec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_40(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in vec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_41(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in vec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_42(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in dvec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_43(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in dvec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_44(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in dvec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_45(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in ivec2 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_46(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in ivec3 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_47(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, 	in ivec4 val);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_46(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_47(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_48(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_49(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_50(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_51(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_52(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_53(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_54(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_55(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_56(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_57(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_58(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_read_59(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr val, out int val_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_48(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_49(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, byte[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_50(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_51(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_52(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, string[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_53(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec2[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_54(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec3[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_55(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec4[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_56(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec2[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_57(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec3[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_58(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec4[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_59(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec2[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_60(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec3[] val, int val_length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Json_write_61(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec4[] val, int val_length);

		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Json_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// This only wraps the pointer; it does not create or take over a native object by itself.
		/// </summary>
		internal Json(IntPtr ptr) 
		{
			self = new HandleRef(this, ptr);
		}
		internal static System.Runtime.InteropServices.HandleRef GetSelf(Json obj) 
		{
			// A null Json is passed to the engine as the shared empty object, never as a
			// wrapper-less zero handle.
			return (obj != null) ? obj.self : EmptyPtr;
		}
		private static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				// The first request creates the empty object; every later one reuses it.
				if (empty_class == null) 
				{
					IntPtr ptr = Json_createEmptyPtr();
					empty_class = new Json(ptr);
				}
				// The HandleRef of the shared empty wrapper is returned, and that wrapper is never
				// replaced once it has been set.
				return empty_class.self;
			}
		}

		/// <summary>
		/// Method for obtaining Dravorix object pointer. For internal use only.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			// This returns the engine's own pointer for the node, which can differ from the handle
			// that is stored in self.
			return Json_getPtr(self);
		}

		/// <summary>
		///  Indicates whether the object is valid. For internal use only.
		/// </summary>
		public virtual bool IsValidPtr
		{
			get
			{
				return Json_isValidPtr(self);
			}
		}

		/// <summary>
		/// Indicates whether the object is empty. For internal use only.
		/// </summary>
		public virtual bool IsNullPtr
		{
			get
			{
				return Json_isNullPtr(self);
			}
		}

		/// <summary>
		/// Removes an object by pointer, when the application returns to the main loop, asynchronously. For internal use only.
		/// </summary>
		public virtual void DeleteLater()
		{
			Json_deleteLaterPtr(self);
		}

		/// <summary>
		/// Indicates whether the object was removed. For internal use only.
		/// </summary>
		public virtual bool IsDeleted
		{
			get
			{
				return Json_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Removes an object by pointer, synchronously, ignoring dependencies.  For internal use only.
		/// </summary>
		public virtual void DeleteForce()
		{
			Json_deleteForcePtr(self);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		public void Dispose()
		{
			// This deletes the native object first. Finalization is then suppressed so the
			// finalizer does not run the deletion a second time.
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		~Json()
		{
			// This is the fallback for a wrapper that was never disposed.
			DeleteNativeObject();
		}

		/// <summary>
		/// Equality operator for objects.
		/// </summary>
		public static bool operator ==(Json left, Json right)
		{
			// Two null references are equal, and null never equals a live wrapper. This check
			// comes before left.Equals, which would throw on null.
			if(ReferenceEquals(left,null))
				if(ReferenceEquals(right,null))
					return true;
				else
					return false;
			// Equality is by native pointer, so two separate wrappers of the same engine node
			// compare equal.
			return left.Equals(right);
		}

		/// <summary>
		/// Non-equality operator for objects.
		/// </summary>
		public static bool operator !=(Json left, Json right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Indicates whether the object is valid.
		/// </summary>
		public static implicit operator bool(Json obj)
		{
			// A null reference and a wrapper whose native object is no longer valid both convert
			// to false.
			return !ReferenceEquals(obj,null) && obj.IsValidPtr;
		}

		/// <summary>
		/// Checks whether the handles from the two objects are equal.
		/// </summary>
		public bool Equals(Json other)
		{
			// This goes through operator ==, which handles a null other by reference without
			// calling Equals again.
			if(other == null)
				return false;
			// Only the native pointers are compared; the managed wrapper instances may differ.
			return Json_getPtr(self) == Json_getPtr(other.self);
		}

		/// <summary>
		/// Checks whether the handles from the two objects are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as Json);
		}

		/// <summary>
		/// Gives a hash code derived from the native object pointer.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash comes from the same native pointer that Equals compares, so equal wrappers
			// hash alike.
			return Json_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner)
		{
			Json_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			// The engine reports ownership as an int, and any positive value counts as owned.
			return Json_isOwner(self) > 0;
		}
		
		/// <summary>
		/// Object destruction policy. If an object is created with this flag set to true, the object pointer will be automatically sent to the engine to be destroyed.
		/// <note>
		/// Do not destroy such objects.
		/// </note>
		/// </summary>
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value); } }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public Json() : this(Json_create()) { }

		/// <summary>
		/// Constructor.
		/// <param name="name"></param>
		/// </summary>
		public Json(string name) : this(Json_create_1(name)) { }

		/// <summary>
		/// Removes all nested JSON containers.
		/// </summary>
		public void ClearChildren() { Json_clearChildren(self); }

		/// <summary>
		/// Clears the node.
		/// </summary>
		public void Clear() { Json_clear(self); }

		/// <summary>
		/// Copy the node.
		/// <param name="source">JSON container to copy.</param>
		/// </summary>
		public void Copy(Json source) { Json_copy(self, Json.GetSelf(source)); }

		/// <summary>
		/// Gets a type of the node.
		/// </summary>
		///<returns> Type of the node.</returns>
		public string GetTypeName() { return Json_getTypeName(self); }

		/// <summary>
		/// Indicates whether the node is an array.
		/// </summary>
		///<returns> True if the node is an array, false otherwise.</returns>
		public bool IsArray() { return Json_isArray(self); }

		/// <summary>
		/// Converts the node to an array.
		/// </summary>
		public void SetArray() { Json_setArray(self); }

		/// <summary>
		/// Indicates whether the node is a Boolean parameter.
		/// </summary>
		///<returns> True if the node is a Boolean parameter, false otherwise</returns>
		public bool IsBool() { return Json_isBool(self); }

		/// <summary>
		/// Converts the node to a Boolean parameter.
		/// <param name="arg1">Boolean parameter value: true or false.</param>
		/// </summary>
		public void SetBool(bool arg1) { Json_setBool(self, arg1); }

		/// <summary>
		/// Gets a Boolean parameter value for the node.
		/// </summary>
		///<returns> Boolean parameter value.</returns>
		public bool GetBool() { return Json_getBool(self); }
		
		/// <summary>
		/// Indicates whether the node has a nested JSON container.
		/// <param name="name">JSON container name.</param>
		///<see cref="IsChild(string name)"/>
		///</summary>
		///<returns> True if there is a nested JSON container with the given name, false otherwise.</returns>
		public bool IsChild(string name) { return Json_isChild(self, name); }
		
		/// <summary>
		/// Indicates whether the node is empty.
		/// </summary>
		///<returns> True if empty, false if contains any data.</returns>
		public bool IsNull() { return Json_isNull(self); }
		
		/// <summary>
		/// Sets an empty value for the node.
		/// </summary>
		public void SetNull() { Json_setNull(self); }
		
		/// <summary>
		/// Indicates whether the node is a JSON container.
		/// </summary>
		///<returns> True if the node is a JSON container, false otherwise.</returns>
		public bool IsObject() { return Json_isObject(self); }
		
		/// <summary>
		/// Converts the node to a JSON container.
		/// </summary>
		public void SetObject() { Json_setObject(self); }
		
		/// <summary>
		/// Indicates whether the node is a string parameter.
		/// </summary>
		///<returns> True if the node is a string parameter, false otherwise.</returns>
		public bool IsString() { return Json_isString(self); }
		
		/// <summary>
		/// Converts the node to a string parameter.
		/// <param name="arg1">String parameter value.</param>
		/// </summary>
		public void SetString(string arg1) { Json_setString(self, arg1); }
		
		/// <summary>
		/// Gets a string parameter value for the node.
		/// </summary>
		///<returns> String parameter value.</returns>
		public string GetString() { return Json_getString(self); }
		
		/// <summary>
		/// Indicates whether the node is a float parameter.
		/// </summary>
		///<returns> True if the node is a float parameter, false otherwise.</returns>
		public bool IsNumber() { return Json_isNumber(self); }
		
		/// <summary>
		/// Converts the node to a float parameter.
		/// <param name="arg1">Float parameter value.</param>
		/// </summary>
		public void SetNumber(double arg1) { Json_setNumber(self, arg1); }
		
		/// <summary>
		/// Gets a float parameter value for the node.
		/// </summary>
		///<returns> Float parameter value.</returns>
		public double GetNumber() { return Json_getNumber(self); }
		
		/// <summary>
		/// Gets the parameter value in the node.
		/// </summary>
		///<returns> Parameter value.</returns>
		public int GetInt() { return Json_getInt(self); }

		/// <summary>
		/// Sets an integer parameter value for the node.
		/// </summary>
		/// <param name="val">Integer parameter value.</param>
		public void SetInt(int val) { Json_setInt(self, val); }

		/// <summary>
		/// Gets an integer parameter value from a nested JSON container with the given name.
		/// 
		/// </summary>
		/// <param name="name">JSON container name.</param>
		///<returns> Integer parameter value.</returns>
		public int GetInt(string name) { return Json_getInt_1(self, name); }

		/// <summary>
		/// Sets an integer parameter value for a nested JSON container with the given name.
		/// </summary>
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Integer parameter value.</param>
		public void SetInt(string name, int val) { Json_setInt_1(self, name, val); }
		
		/// <summary>
		/// Gets a vec2 parameter value of the node.
		/// </summary>
		///<returns> vec2 parameter value.</returns>
		public vec2 GetVec2() { vec2 ret; Json_getVec2(self, out ret ); return ret; }

		/// <summary>
		/// Sets a vec2 parameter value for the node.
		/// <param name="val">vec2 parameter value.</param>
		/// </summary>
		public void SetVec2(in vec2 val) { Json_setVec2(self, val); }

		/// <summary>
		/// Gets a vec3 parameter value of the node.
		/// </summary>
		///<returns> vec3 parameter value.</returns>
		public vec3 GetVec3() { vec3 ret; Json_getVec3(self, out ret ); return ret; }

		/// <summary>
		/// Sets a vec3 parameter value for the node.
		/// <param name="val">vec3 parameter value.</param>
		/// </summary>
		public void SetVec3(in vec3 val) { Json_setVec3(self, val); }

		/// <summary>
		/// Gets a vec4 parameter value of the node.
		/// </summary>
		///<returns> vec4 parameter value.</returns>
		public vec4 GetVec4() { vec4 ret; Json_getVec4(self, out ret ); return ret; }

		/// <summary>
		/// Sets a vec4 parameter value for the node.
		/// <param name="val">vec4 parameter value.</param>
		/// </summary>
		public void SetVec4(in vec4 val) { Json_setVec4(self, val); }

		/// <summary>
		/// Gets a dvec2 parameter value of the node.
		/// </summary>
		///<returns> dvec2 parameter value.</returns>
		public dvec2 GetDVec2() { dvec2 ret; Json_getDVec2(self, out ret ); return ret; }
		
		/// <summary>
		/// Sets a dvec2 parameter value for the node.
		/// <param name="val">dvec2 parameter value.</param>
		/// </summary>
		public void SetDVec2(in dvec2 val) { Json_setDVec2(self,  val); }
		
		/// <summary>
		/// Gets a dvec3 parameter value of the node.
		/// </summary>
		///<returns> dvec3 parameter value.</returns>
		public dvec3 GetDVec3() { dvec3 ret; Json_getDVec3(self, out ret ); return ret; }
		
		/// <summary>
		/// Sets a dvec3 parameter value for the node.
		/// <param name="val">dvec3 parameter value.</param>
		/// </summary>
		public void SetDVec3(in dvec3 val) { Json_setDVec3(self,  val); }
		
		/// <summary>
		/// Gets a dvec4 parameter value of the node.
		/// </summary>
		///<returns> dvec4 parameter value.</returns>
		public dvec4 GetDVec4() { dvec4 ret; Json_getDVec4(self, out ret ); return ret; }
		
		/// <summary>
		/// Sets a dvec4 parameter value for the node.
		/// <param name="val">dvec4 parameter value.</param>
		/// </summary>
		public void SetDVec4(in dvec4 val) { Json_setDVec4(self,  val); }
		
		/// <summary>
		/// Gets a ivec2 parameter value of the node.
		/// </summary>
		///<returns> ivec2 parameter value.</returns>
		public ivec2 GetIVec2() { ivec2 ret; Json_getIVec2(self, out ret ); return ret; }

		/// <summary>
		/// Sets a ivec2 parameter value for the node.
		/// <param name="val">ivec2 parameter value.</param>
		/// </summary>
		public void SetIVec2(in ivec2 val) { Json_setIVec2(self, val); }

		/// <summary>
		/// Gets a ivec3 parameter value of the node.
		/// </summary>
		///<returns> ivec3 parameter value.</returns>
		public ivec3 GetIVec3() { ivec3 ret; Json_getIVec3(self, out ret ); return ret; }

		/// <summary>
		/// Sets a ivec3 parameter value for the node.
		/// <param name="val">ivec3 parameter value.</param>
		/// </summary>
		public void SetIVec3(in ivec3 val) { Json_setIVec3(self, val); }

		/// <summary>
		/// Gets a ivec4 parameter value of the node.
		/// </summary>
		///<returns> ivec4 parameter value.</returns>
		public ivec4 GetIVec4() { ivec4 ret; Json_getIVec4(self, out ret ); return ret; }
		
		/// <summary>
		/// Sets a ivec4 parameter value for the node.
		/// <param name="val">ivec4 parameter value.</param>
		/// </summary>
		public void SetIVec4(in ivec4 val) { Json_setIVec4(self, val); }
		
		/// <summary>
		/// Gets a full nested sub-tree.
		/// </summary>
		/// <param name="name">Node name.</param>
		///<returns> Nested sub-tree.</returns>
		public string GetSubTree(string name = null) { return Json_getSubTree(self, name); }

		/// <summary>
		/// Get formatted sub-tree in string with name.
		/// </summary>
		/// <param name="name">JSON First node name. If name is not defined (NULL), the result will point to the current node.</param>
		///<returns>Formatted sub-tree in string.</returns>
		public string GetFormattedSubTree( string name = null ) { return Json_getFormattedSubTree( self, name ); }

		/// <summary>
		/// Label of a portion of a JSON tree.
		/// </summary>
		///<returns> Node name.</returns>
		public string GetName() { return Json_getName(self); }
		
		/// <summary>
		/// Sets a new node name.
		/// </summary>
		/// <param name="name">New node name.</param>
		public void SetName(string name) { Json_setName(self, name); }
		
		/// <summary>
		/// Gets a number of nested JSON containers.
		/// </summary>
		///<returns> Number of nested JSON containers.</returns>
		///<see cref="GetChild(int num)"/>
		public int GetNumChildren() { return Json_getNumChildren(self); }

		/// <summary>
		/// Gets a nested JSON container by its number.
		/// </summary>
		/// <param name="num">Number of the nested JSON container.</param>
		///<returns> Nested JSON container, or null if there is none.</returns>
		public Json GetChild(int num) { IntPtr ptr = Json_getChild(self, num); return ptr == IntPtr.Zero ? null : new Json(ptr); }

		/// <summary>
		/// Gets a nested JSON container by its name.
		/// </summary>
		/// <param name="name">JSON container name.</param>
		///<returns> Nested JSON container, or null if there is none.</returns>
		public Json GetChild(string name) { IntPtr ptr = Json_getChild_1(self, name); return ptr == IntPtr.Zero ? null : new Json(ptr); }
		
		
		/// <summary>
		/// Loads JSON data from a file.
		/// </summary>
		/// <param name="path">Path to the JSON file.</param>
		///<returns> True if the JSON data are loaded successfully, false otherwise.</returns>
		public int Load(string path) { return Json_load(self, path); }
		
		/// <summary>
		/// Parses JSON data from a character buffer.
		/// </summary>
		/// <param name="source"> Character buffer.</param>
		///<returns> True if the JSON data are parsed successfully, false otherwise.</returns>
		public int Parse(string source) { return Json_parse(self, source); }
		
		/// <summary>
		/// Saves JSON data to a file.
		/// </summary>
		/// <param name="path">Path to a JSON file.</param>
		///<returns> True if the JSON data are saved successfully, false otherwise.</returns>
		public int Save(string path) { return Json_save(self, path); }
		
		/// <summary>
		/// Reads data as a Boolean parameter.
		/// <param name="val">Boolean parameter value.</param>
		/// </summary>
		public void Read(out bool val) { Json_read(self, out val); }
		
		/// <summary>
		/// Reads data as an integer parameter.
		/// <param name="val">Integer parameter value.</param>
		/// </summary>
		public void Read(out int val) { Json_read_1(self, out val); }
		
		/// <summary>
		/// Reads data as a byte parameter.
		/// <param name="val">Byte parameter value.</param>
		/// </summary>
		public void Read(out byte val) { Json_read_2(self, out val); }
		
		/// <summary>
		/// Reads data as a double parameter.
		/// <param name="val">Double parameter value.</param>
		/// </summary>
		public void Read(out double val) { Json_read_3(self, out val); }
		
		/// <summary>
		/// Reads data as a float parameter.
		/// <param name="val">Float parameter value.</param>
		/// </summary>
		public void Read(out float val) { Json_read_4(self, out val); }

		/// <summary>
		/// Reads data as a vec2 parameter.
		/// <param name="val"> vec2 parameter value.</param>
		/// </summary>
		public void Read(out vec2 val) { Json_read_5(self, out val); }

		/// <summary>
		/// Reads data as a vec3 parameter.
		/// <param name="val">vec3 parameter value.</param>
		/// </summary>
		public void Read(out vec3 val) { Json_read_6(self, out val); }

		/// <summary>
		/// Reads data as a vec4 parameter.
		/// <param name="val">vec4 parameter value.</param>
		/// </summary>
		public void Read(out vec4 val) { Json_read_7(self, out val); }

		/// <summary>
		/// Reads data as a dvec2 parameter.
		/// <param name="val">dvec2 parameter value.</param>
		/// </summary>
		public void Read(out dvec2 val) { Json_read_8(self, out val); }

		/// <summary>
		/// Reads data as a dvec3 parameter.
		/// <param name="val">dvec3 parameter value.</param>
		/// </summary>
		public void Read(out dvec3 val) { Json_read_9(self, out val); }

		/// <summary>
		/// Reads data as a dvec4 parameter.
		/// <param name="val">dvec4 parameter value.</param>
		/// </summary>
		public void Read(out dvec4 val) { Json_read_10(self, out val); }

		/// <summary>
		/// Reads data as a ivec2 parameter.
		/// <param name="val">ivec2 parameter value.</param>
		/// </summary>
		public void Read(out ivec2 val) { Json_read_11(self, out val); }

		/// <summary>
		/// Reads data as a ivec3 parameter.
		/// <param name="val">ivec3 parameter value.</param>
		/// </summary>
		public void Read(out ivec3 val) { Json_read_12(self, out val); }

		/// <summary>
		/// Reads data as a ivec4 parameter.
		/// <param name="val">ivec4 parameter value.</param>
		/// </summary>
		public void Read(out ivec4 val) { Json_read_13(self, out val); }
		
		/// <summary>
		/// Writes data as a string parameter.
		/// <param name="val">String parameter value.</param>
		/// </summary>
		public void Write(string val) { Json_write(self, val); }

		/// <summary>
		/// Writes UGUID data.
		/// </summary>
		/// <param name="val">UGUID data value.</param>
		public void Write(in UGUID val) { Json_write_1(self, val); }

		/// <summary>
		/// Writes data as a Boolean parameter.
		/// <param name="val">Boolean parameter value.</param>
		/// </summary>
		public void Write(bool val) { Json_write_2(self, val); }
		
		/// <summary>
		/// Writes data as an integer parameter.
		/// <param name="val">Integer parameter value.</param>
		/// </summary>
		public void Write(int val) { Json_write_3(self, val); }
		
		/// <summary>
		/// Writes data as a byte parameter.
		/// <param name="val">Byte parameter value.</param>
		/// </summary>
		public void Write(byte val) { Json_write_4(self, val); }
		
		/// <summary>
		/// Writes data as a double parameter.
		/// <param name="val">Double parameter value.</param>
		/// </summary>
		public void Write(double val) { Json_write_5(self, val); }
		
		/// <summary>
		/// Writes data as a float parameter.
		/// <param name="val">Float parameter value.</param>
		/// </summary>
		public void Write(float val) { Json_write_6(self, val); }

		/// <summary>
		/// Writes data as a vec2 parameter.
		/// <param name="val">vec2 parameter value.</param>
		/// </summary>
		public void Write(in vec2 val) { Json_write_7(self, val); }

		/// <summary>
		/// Writes data as a vec3 parameter.
		/// <param name="val">vec3 parameter value.</param>
		/// </summary>
		public void Write(in vec3 val) { Json_write_8(self, val); }

		/// <summary>
		/// Writes data as a vec4 parameter.
		/// <param name="val">vec4 parameter value.</param>
		/// </summary>
		public void Write(in vec4 val) { Json_write_9(self, val); }

		/// <summary>
		/// Writes data as a dvec2 parameter.
		/// <param name="val">dvec2 parameter value.</param>
		/// </summary>
		public void Write(in dvec2 val) { Json_write_10(self, val); }

		/// <summary>
		/// Writes data as a dvec3 parameter.
		/// <param name="val">dvec3 parameter value.</param>
		/// </summary>
		public void Write(in dvec3 val) { Json_write_11(self, val); }

		/// <summary>
		/// Writes data as a dvec4 parameter.
		/// <param name="val">dvec4 parameter value.</param>
		/// </summary>
		public void Write(in dvec4 val) { Json_write_12(self, val); }

		/// <summary>
		/// Writes data as a ivec2 parameter.
		/// <param name="val">ivec2 parameter value.</param>
		/// </summary>
		public void Write(in ivec2 val) { Json_write_13(self, val); }

		/// <summary>
		/// Writes data as a ivec3 parameter.
		/// <param name="val">ivec3 parameter value.</param>
		/// </summary>
		public void Write(in ivec3 val) { Json_write_14(self, val); }

		/// <summary>
		/// Writes data as a ivec4 parameter.
		/// <param name="val">ivec4 parameter value.</param>
		/// </summary>
		public void Write(in ivec4 val) { Json_write_15(self, val); }
		

		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<bool> val)
		{
			// The collection is emptied before the native call, so earlier contents are lost even
			// if the read then fails. On an empty array data_size stays 0, the loop is skipped and
			// the collection is left empty.
			val.Clear();
			// This starts at IntPtr.Zero so the finally block gets a defined value even if the
			// native read throws before it sets the out arguments.
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_14(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					// Element i sits at the base address plus i times the element size. For int,
					// with a size of 4, index 3 is read at byte offset 12.
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(bool)))); 
					val.Add((bool)Marshal.PtrToStructure(temp_ptr, typeof(bool))); 
				}
			}finally { 
				// This runs in finally, so the native buffer is released even if Add throws
				// partway through the copy.
				DeleteUtils.delete_bool_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<int> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_15(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(int)))); 
					val.Add((int)Marshal.PtrToStructure(temp_ptr, typeof(int))); 
				}
			}finally { 
				DeleteUtils.delete_int_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<byte> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_16(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(byte)))); 
					val.Add((byte)Marshal.PtrToStructure(temp_ptr, typeof(byte))); 
				}
			}finally { 
				DeleteUtils.delete_byte_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<double> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_17(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(double)))); 
					val.Add((double)Marshal.PtrToStructure(temp_ptr, typeof(double))); 
				}
			}finally { 
				DeleteUtils.delete_double_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<float> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_18(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(float)))); 
					val.Add((float)Marshal.PtrToStructure(temp_ptr, typeof(float))); 
				}
			}finally { 
				DeleteUtils.delete_float_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<string> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_19(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					// The stride is the pointer size because the buffer holds one pointer per
					// string, not the characters themselves.
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(IntPtr)))); 
					// This reads the pointer stored at the slot; the text it points to is then
					// decoded as UTF-8.
					IntPtr temp_ptr_1 = Marshal.ReadIntPtr(temp_ptr); 
							string temp_string = Marshal.PtrToStringUTF8(temp_ptr_1); 
					val.Add(temp_string); 
				}
			}finally { 
				// Unlike the other array readers, this one also passes the element count, so each
				// string entry can be released as well as the outer buffer.
				DeleteUtils.delete_string_array(temp_data, data_size); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<vec2> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_20(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(vec2)))); 
					val.Add((vec2)Marshal.PtrToStructure(temp_ptr, typeof(vec2))); 
				}
			}finally { 
				DeleteUtils.delete_vec2_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<vec3> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_21(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(vec3)))); 
					val.Add((vec3)Marshal.PtrToStructure(temp_ptr, typeof(vec3))); 
				}
			}finally { 
				DeleteUtils.delete_vec3_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<vec4> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_22(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(vec4)))); 
					val.Add((vec4)Marshal.PtrToStructure(temp_ptr, typeof(vec4))); 
				}
			}finally { 
				DeleteUtils.delete_vec4_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<dvec2> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_23(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(dvec2)))); 
					val.Add((dvec2)Marshal.PtrToStructure(temp_ptr, typeof(dvec2))); 
				}
			}finally { 
				DeleteUtils.delete_dvec2_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<dvec3> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_24(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(dvec3)))); 
					val.Add((dvec3)Marshal.PtrToStructure(temp_ptr, typeof(dvec3))); 
				}
			}finally { 
				DeleteUtils.delete_dvec3_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<dvec4> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_25(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(dvec4)))); 
					val.Add((dvec4)Marshal.PtrToStructure(temp_ptr, typeof(dvec4))); 
				}
			}finally { 
				DeleteUtils.delete_dvec4_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<ivec2> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_26(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(ivec2)))); 
					val.Add((ivec2)Marshal.PtrToStructure(temp_ptr, typeof(ivec2))); 
				}
			}finally { 
				DeleteUtils.delete_ivec2_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<ivec3> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_27(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(ivec3)))); 
					val.Add((ivec3)Marshal.PtrToStructure(temp_ptr, typeof(ivec3))); 
				}
			}finally { 
				DeleteUtils.delete_ivec3_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads data as an array of parameters.
		/// <param name="val">Array of variables.</param>
		/// </summary>
		public void Read(ICollection<ivec4> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_28(self, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(ivec4)))); 
					val.Add((ivec4)Marshal.PtrToStructure(temp_ptr, typeof(ivec4))); 
				}
			}finally { 
				DeleteUtils.delete_ivec4_array(temp_data); 
			}
		}

		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(bool[] val)
		{
			// val.Length is read before the native call, so a null array throws here and nothing
			// is written.
			Json_write_16(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(int[] val)
		{
			Json_write_17(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(byte[] val)
		{
			Json_write_18(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(double[] val)
		{
			Json_write_19(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(float[] val)
		{
			Json_write_20(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string[] val)
		{
			// Each string is marshalled by the default string-array marshaller, not by the UTF-8
			// custom marshaler used for the single-string calls.
			Json_write_21(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(vec2[] val)
		{
			Json_write_22(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(vec3[] val)
		{
			Json_write_23(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(vec4[] val)
		{
			Json_write_24(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(dvec2[] val)
		{
			Json_write_25(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(dvec3[] val)
		{
			Json_write_26(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(dvec4[] val)
		{
			Json_write_27(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(ivec2[] val)
		{
			Json_write_28(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(ivec3[] val)
		{
			Json_write_29(self, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters.
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(ivec4[] val)
		{
			Json_write_30(self, val, val.Length);
		}
		
		/// <summary>
		/// Reads a string parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		///</summary>
		///<returns>String parameter value.</returns>
		public string Read(string name) { return Json_read_29(self, name); }
		
		/// <summary>
		/// Reads a UGUID value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">UGUID val.</param>
		/// </summary>
		public void Read(string name, out UGUID val) { Json_read_30(self, name, out val); }
		
		/// <summary>
		/// Reads a bool parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">bool val.</param>
		/// </summary>
		public void Read(string name, out bool val) { Json_read_31(self, name, out val); }
		
		/// <summary>
		/// Reads an int parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">int val.</param>
		/// </summary>
		public void Read(string name, out int val) { Json_read_32(self, name, out val); }
		
		/// <summary>
		/// Reads an unsigned integer parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">uint val.</param>
		/// </summary>
		public void Read(string name, out uint val) { Json_read_33(self, name, out val); }
		
		/// <summary>
		/// Reads a byte parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">unsigned char val.</param>
		/// </summary>
		public void Read(string name, out byte val) { Json_read_34(self, name, out val); }
		
		/// <summary>
		/// Reads a double parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">double val.</param>
		/// </summary>
		public void Read(string name, out double val) { Json_read_35(self, name, out val); }
		
		/// <summary>
		/// Reads a float parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">float val.</param>
		/// </summary>
		public void Read(string name, out float val) { Json_read_36(self, name, out val); }
		
		/// <summary>
		/// Reads a vec2 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">vec2 val.</param>
		/// </summary>
		public void Read(string name, out vec2 val) { Json_read_37(self, name, out val); }

		/// <summary>
		/// Reads a vec3 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">vec3 val.</param>
		/// </summary>
		public void Read(string name, out vec3 val) { Json_read_38(self, name, out val); }

		/// <summary>
		/// Reads a vec4 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">vec4 val.</param>
		/// </summary>
		public void Read(string name, out vec4 val) { Json_read_39(self, name, out val); }
		
		/// <summary>
		/// Reads a dvec2 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">dvec2 val.</param>
		/// </summary>
		public void Read(string name, out dvec2 val) { Json_read_40(self, name, out val); }

		/// <summary>
		/// Reads a dvec3 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">dvec3 val.</param>
		/// </summary>
		public void Read(string name, out dvec3 val) { Json_read_41(self, name, out val); }

		/// <summary>
		/// Reads a dvec4 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">dvec4 val.</param>
		/// </summary>
		public void Read(string name, out dvec4 val) { Json_read_42(self, name, out val); }
		
		/// <summary>
		/// Reads a ivec2 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">ivec2 val.</param>
		/// </summary>
		public void Read(string name, out ivec2 val) { Json_read_43(self, name, out val); }

		/// <summary>
		/// Reads a ivec3 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">ivec3 val.</param>
		/// </summary>
		public void Read(string name, out ivec3 val) { Json_read_44(self, name, out val); }

		/// <summary>
		/// Reads a ivec4 parameter value from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">ivec4 val.</param>
		/// </summary>
		public void Read(string name, out ivec4 val) { Json_read_45(self, name, out val); }
		
		/// <summary>
		/// Writes a string parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">const char* val.</param>
		/// </summary>
		public void Write(string name, string val) { Json_write_31(self, name, val); }
		
		/// <summary>
		/// Writes a UGUID value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">UGUID val.</param>
		/// </summary>
		public void Write(string name, in UGUID val) { Json_write_32(self, name, val); }
		
		/// <summary>
		/// Writes a bool parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">bool val.</param>
		/// </summary>
		public void Write(string name, bool val) { Json_write_33(self, name, val); }
		
		/// <summary>
		/// Writes an int parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">int val.</param>
		/// </summary>
		public void Write(string name, int val) { Json_write_34(self, name, val); }
		
		/// <summary>
		/// Writes an unsigned integer parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">unsigned int val.</param>
		/// </summary>
		public void Write(string name, uint val) { Json_write_35(self, name, val); }
		
		/// <summary>
		/// Writes a byte parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">unsigned char val.</param>
		/// </summary>
		public void Write(string name, byte val) { Json_write_36(self, name, val); }
		
		/// <summary>
		/// Writes a double parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">double val.</param>
		/// </summary>
		public void Write(string name, double val) { Json_write_37(self, name, val); }
		
		/// <summary>
		/// Writes a float parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">float val.</param>
		/// </summary>
		public void Write(string name, float val) { Json_write_38(self, name, val); }
		
		/// <summary>
		/// Writes a vec2 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">vec2 val.</param>
		/// </summary>
		public void Write(string name, in vec2 val) { Json_write_39(self, name, val); }

		/// <summary>
		/// Writes a vec3 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">vec3 val.</param>
		/// </summary>
		public void Write(string name, in vec3 val) { Json_write_40(self, name, val); }

		/// <summary>
		/// Writes a vec4 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">vec4 val.</param>
		/// </summary>
		public void Write(string name, in vec4 val) { Json_write_41(self, name, val); }
		
		/// <summary>
		/// Writes a dvec2 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">dvec2 val.</param>
		/// </summary>
		public void Write(string name, in dvec2 val) { Json_write_42(self, name, val); }

		/// <summary>
		/// Writes a dvec3 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">dvec3 val.</param>
		/// </summary>
		public void Write(string name, in dvec3 val) { Json_write_43(self, name, val); }

		/// <summary>
		/// Writes a dvec4 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">dvec4 val.</param>
		/// </summary>
		public void Write(string name, in dvec4 val) { Json_write_44(self, name, val); }
		
		/// <summary>
		/// Writes a ivec2 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">ivec2 val.</param>
		/// </summary>
		public void Write(string name, in ivec2 val) { Json_write_45(self, name, val); }

		/// <summary>
		/// Writes a ivec3 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">ivec3 val.</param>
		/// </summary>
		public void Write(string name, in ivec3 val) { Json_write_46(self, name, val); }

		/// <summary>
		/// Writes a ivec4 parameter value for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">ivec4 val.</param>
		/// </summary>
		public void Write(string name, in ivec4 val) { Json_write_47(self, name, val); }
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<int> val)
		{
			// The collection is emptied before the native call, so a failed read leaves it empty
			// rather than holding stale data.
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_46(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(int)))); 
					val.Add((int)Marshal.PtrToStructure(temp_ptr, typeof(int))); 
				}
			}finally { 
				// This runs in finally, so the native buffer is freed even if the copy loop
				// throws.
				DeleteUtils.delete_int_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<byte> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_47(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(byte)))); 
					val.Add((byte)Marshal.PtrToStructure(temp_ptr, typeof(byte))); 
				}
			}finally { 
				DeleteUtils.delete_byte_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<double> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_48(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(double)))); 
					val.Add((double)Marshal.PtrToStructure(temp_ptr, typeof(double))); 
				}
			}finally { 
				DeleteUtils.delete_double_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<float> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_49(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(float)))); 
					val.Add((float)Marshal.PtrToStructure(temp_ptr, typeof(float))); 
				}
			}finally { 
				DeleteUtils.delete_float_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<string> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_50(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					// The stride is the pointer size because each slot holds a pointer to UTF-8
					// text, not the text itself.
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(IntPtr)))); 
					IntPtr temp_ptr_1 = Marshal.ReadIntPtr(temp_ptr); 
							string temp_string = Marshal.PtrToStringUTF8(temp_ptr_1); 
					val.Add(temp_string); 
				}
			}finally { 
				// The count is passed so each string entry can be released along with the outer
				// buffer.
				DeleteUtils.delete_string_array(temp_data, data_size); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<vec2> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_51(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(vec2)))); 
					val.Add((vec2)Marshal.PtrToStructure(temp_ptr, typeof(vec2))); 
				}
			}finally { 
				DeleteUtils.delete_vec2_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<vec3> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_52(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(vec3)))); 
					val.Add((vec3)Marshal.PtrToStructure(temp_ptr, typeof(vec3))); 
				}
			}finally { 
				DeleteUtils.delete_vec3_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<vec4> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_53(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(vec4)))); 
					val.Add((vec4)Marshal.PtrToStructure(temp_ptr, typeof(vec4))); 
				}
			}finally { 
				DeleteUtils.delete_vec4_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<dvec2> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_54(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(dvec2)))); 
					val.Add((dvec2)Marshal.PtrToStructure(temp_ptr, typeof(dvec2))); 
				}
			}finally { 
				DeleteUtils.delete_dvec2_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<dvec3> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_55(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(dvec3)))); 
					val.Add((dvec3)Marshal.PtrToStructure(temp_ptr, typeof(dvec3))); 
				}
			}finally { 
				DeleteUtils.delete_dvec3_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<dvec4> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_56(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(dvec4)))); 
					val.Add((dvec4)Marshal.PtrToStructure(temp_ptr, typeof(dvec4))); 
				}
			}finally { 
				DeleteUtils.delete_dvec4_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<ivec2> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_57(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(ivec2)))); 
					val.Add((ivec2)Marshal.PtrToStructure(temp_ptr, typeof(ivec2))); 
				}
			}finally { 
				DeleteUtils.delete_ivec2_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<ivec3> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_58(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(ivec3)))); 
					val.Add((ivec3)Marshal.PtrToStructure(temp_ptr, typeof(ivec3))); 
				}
			}finally { 
				DeleteUtils.delete_ivec3_array(temp_data); 
			}
		}
		
		/// <summary>
		/// Reads an array of parameters from a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Read(string name, ICollection<ivec4> val)
		{
			val.Clear();
			IntPtr temp_data = IntPtr.Zero; 
			int data_size=0;
			try{
				Json_read_59(self, name, out temp_data, out data_size);
				for(int i = 0; i < data_size; i++ ) { 
					IntPtr temp_ptr = new IntPtr(temp_data.ToInt64() + (Int64)(i *Marshal.SizeOf(typeof(ivec4)))); 
					val.Add((ivec4)Marshal.PtrToStructure(temp_ptr, typeof(ivec4))); 
				}
			}finally { 
				DeleteUtils.delete_ivec4_array(temp_data); 
			}
		}

		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, int[] val)
		{
			// val.Length is read before the call, so a null array throws before anything is
			// written under the name.
			Json_write_48(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, byte[] val)
		{
			Json_write_49(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, double[] val)
		{
			Json_write_50(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, float[] val)
		{
			Json_write_51(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, string[] val)
		{
			// The elements go through the default string-array marshalling, not the UTF-8 custom
			// marshaler that is used for name.
			Json_write_52(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, vec2[] val)
		{
			Json_write_53(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, vec3[] val)
		{
			Json_write_54(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, vec4[] val)
		{
			Json_write_55(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, dvec2[] val)
		{
			Json_write_56(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, dvec3[] val)
		{
			Json_write_57(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, dvec4[] val)
		{
			Json_write_58(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, ivec2[] val)
		{
			Json_write_59(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, ivec3[] val)
		{
			Json_write_60(self, name, val, val.Length);
		}
		
		/// <summary>
		/// Writes data as an array of parameters for a nested JSON container with the given name.
		/// <param name="name">JSON container name.</param>
		/// <param name="val">Array of parameters.</param>
		/// </summary>
		public void Write(string name, ivec4[] val)
		{
			Json_write_61(self, name, val, val.Length);
		}
	}
}
