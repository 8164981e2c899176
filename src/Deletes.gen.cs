#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Static and internal, so it has no instances and is visible only inside this assembly. Every
	/// member is either an extern declaration or a one-line forwarder to one, so changing a
	/// signature means changing both halves together.
	/// </summary>
	internal static class DeleteUtils
	{
		#region Imports

		/// <summary>
		/// With no EntryPoint given, each import binds to an exported symbol spelled exactly like
		/// the C# method name. Renaming an extern breaks that lookup at its first call, not at
		/// compile time. Cdecl must match the convention the export uses, or the stack is left
		/// wrong after the call. The library loads on the first call to any import, and a missing
		/// file surfaces then as DllNotFoundException.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_FileSystemMount_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_Gui_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_InputEvent_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_InputEventKeyboard_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_InputEventMouseButton_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_InputEventTouch_array(IntPtr ptr);

		/// <summary>
		/// This import and wrapper_delete_mat4_array below differ only in letter case. They are two
		/// separate bindings to two separately named exports, so they cannot be merged or renamed
		/// to one spelling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_Mat4_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_Node_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_Object_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_Player_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_ShapeContact_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_SplinePoint_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_SplineSegment_array(IntPtr ptr);

		/// <summary>
		/// This is the only import with a second argument, an int count after the pointer. P/Invoke
		/// passes arguments by position, so the order must stay pointer then count.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_string_array(IntPtr ptr, int len);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_TerrainDetailMask_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_UGUID_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_bool_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_byte_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_double_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_dvec2_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_dvec3_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_dvec4_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_float_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_int_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_ivec2_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_ivec3_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_ivec4_array(IntPtr ptr);

		/// <summary>
		/// This is the lowercase counterpart of wrapper_delete_Mat4_array above. Keep both when
		/// editing, because each binds its own export.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_mat4_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_quat_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_short_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_ulong_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_vec2_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_vec3_array(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void wrapper_delete_vec4_array(IntPtr ptr);


		#endregion

		#region Methods

		/// <summary>
		/// Forwards the pointer as is, with no null test, and the caller's variable is not cleared
		/// afterwards. The caller therefore stays responsible for not using or passing that pointer
		/// again once it has been handed here. Every method in this region has the same one-line
		/// shape.
		/// </summary>
		public static void delete_FileSystemMount_array(IntPtr ptr)
		{
			wrapper_delete_FileSystemMount_array(ptr);
		}

		public static void delete_Gui_array(IntPtr ptr)
		{
			wrapper_delete_Gui_array(ptr);
		}

		public static void delete_InputEvent_array(IntPtr ptr)
		{
			wrapper_delete_InputEvent_array(ptr);
		}

		public static void delete_InputEventKeyboard_array(IntPtr ptr)
		{
			wrapper_delete_InputEventKeyboard_array(ptr);
		}

		public static void delete_InputEventMouseButton_array(IntPtr ptr)
		{
			wrapper_delete_InputEventMouseButton_array(ptr);
		}

		public static void delete_InputEventTouch_array(IntPtr ptr)
		{
			wrapper_delete_InputEventTouch_array(ptr);
		}

		public static void delete_Mat4_array(IntPtr ptr)
		{
			wrapper_delete_Mat4_array(ptr);
		}

		public static void delete_Node_array(IntPtr ptr)
		{
			wrapper_delete_Node_array(ptr);
		}

		public static void delete_Object_array(IntPtr ptr)
		{
			wrapper_delete_Object_array(ptr);
		}

		public static void delete_Player_array(IntPtr ptr)
		{
			wrapper_delete_Player_array(ptr);
		}

		public static void delete_ShapeContact_array(IntPtr ptr)
		{
			wrapper_delete_ShapeContact_array(ptr);
		}

		public static void delete_SplinePoint_array(IntPtr ptr)
		{
			wrapper_delete_SplinePoint_array(ptr);
		}

		public static void delete_SplineSegment_array(IntPtr ptr)
		{
			wrapper_delete_SplineSegment_array(ptr);
		}

		/// <summary>
		/// Passes len through untouched. Nothing here checks that it is non-negative or that it
		/// agrees with the array at ptr, so the caller must supply the right count.
		/// </summary>
		public static void delete_string_array(IntPtr ptr, int len)
		{
			wrapper_delete_string_array(ptr, len);
		}

		public static void delete_TerrainDetailMask_array(IntPtr ptr)
		{
			wrapper_delete_TerrainDetailMask_array(ptr);
		}

		public static void delete_UGUID_array(IntPtr ptr)
		{
			wrapper_delete_UGUID_array(ptr);
		}

		/// <summary>
		/// IntPtr crosses the boundary as a plain pointer-sized value, so bool's marshaled size
		/// plays no part here. The element type is fixed only by which export is called.
		/// </summary>
		public static void delete_bool_array(IntPtr ptr)
		{
			wrapper_delete_bool_array(ptr);
		}

		public static void delete_byte_array(IntPtr ptr)
		{
			wrapper_delete_byte_array(ptr);
		}

		public static void delete_double_array(IntPtr ptr)
		{
			wrapper_delete_double_array(ptr);
		}

		public static void delete_dvec2_array(IntPtr ptr)
		{
			wrapper_delete_dvec2_array(ptr);
		}

		public static void delete_dvec3_array(IntPtr ptr)
		{
			wrapper_delete_dvec3_array(ptr);
		}

		public static void delete_dvec4_array(IntPtr ptr)
		{
			wrapper_delete_dvec4_array(ptr);
		}

		public static void delete_float_array(IntPtr ptr)
		{
			wrapper_delete_float_array(ptr);
		}

		public static void delete_int_array(IntPtr ptr)
		{
			wrapper_delete_int_array(ptr);
		}

		public static void delete_ivec2_array(IntPtr ptr)
		{
			wrapper_delete_ivec2_array(ptr);
		}

		public static void delete_ivec3_array(IntPtr ptr)
		{
			wrapper_delete_ivec3_array(ptr);
		}

		public static void delete_ivec4_array(IntPtr ptr)
		{
			wrapper_delete_ivec4_array(ptr);
		}

		/// <summary>
		/// Calls the lowercase mat4 export, not the one behind delete_Mat4_array. Swapping the two
		/// would hand the pointer to a different native function.
		/// </summary>
		public static void delete_mat4_array(IntPtr ptr)
		{
			wrapper_delete_mat4_array(ptr);
		}

		public static void delete_quat_array(IntPtr ptr)
		{
			wrapper_delete_quat_array(ptr);
		}

		public static void delete_short_array(IntPtr ptr)
		{
			wrapper_delete_short_array(ptr);
		}

		public static void delete_ulong_array(IntPtr ptr)
		{
			wrapper_delete_ulong_array(ptr);
		}

		public static void delete_vec2_array(IntPtr ptr)
		{
			wrapper_delete_vec2_array(ptr);
		}

		public static void delete_vec3_array(IntPtr ptr)
		{
			wrapper_delete_vec3_array(ptr);
		}

		/// <summary>
		/// This is the last forwarder. A new element type needs both a DllImport entry in the
		/// Imports region and a matching forwarder in this one.
		/// </summary>
		public static void delete_vec4_array(IntPtr ptr)
		{
			wrapper_delete_vec4_array(ptr);
		}

		#endregion
	}
}
#pragma warning restore 1591
