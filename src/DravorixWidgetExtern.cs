/*
 * Wraps a native widget whose behaviour is chosen by an integer class ID and exposes it through
 * the Widget hierarchy. Every member forwards to a native entry point of the wrapper library and
 * passes the inherited self handle, so the managed object keeps no widget state of its own. The
 * wrapped native pointer is what identifies the widget for equality.
 */
#pragma warning disable CS0108, CS1591

using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	public class WidgetExtern : Widget
	{
		/// <summary>
		/// Native entry points use the C calling convention and take the wrapper's handle as self.
		/// HandleRef keeps the managed owner reachable until each call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetExtern_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetExtern_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetExtern_getPtr(HandleRef self);
		/// <summary>
		/// MarshalAs I1 reads the native result as a one-byte boolean instead of the default
		/// four-byte one.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetExtern_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetExtern_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetExtern_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetExtern_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetExtern_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetExtern_create(HandleRef gui, int class_id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetExtern_create_1(int class_id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetExtern_getClassID(HandleRef self);

		private bool disposed = false;

		internal WidgetExtern(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// These overrides route the inherited pointer and lifetime members to this type's own
		/// native entry points.
		/// </summary>
		public override IntPtr GetPtr() {
			return WidgetExtern_getPtr(self);
		}

		public override bool IsValidPtr { get {
			return WidgetExtern_isValidPtr(self);
		} }

		public override bool IsNullPtr { get {
			return WidgetExtern_isNullPtr(self);
		} }

		public override void DeleteLater() {
			WidgetExtern_deleteLaterPtr(self);
		}

		public override bool IsDeleted { get {
			return WidgetExtern_isDeletedPtr(self);
		} }

		public override void DeleteForce() {
			WidgetExtern_deleteForcePtr(self);
		}

		/// <summary>
		/// Two wrappers are equal when their native pointers match, even if they are different
		/// managed objects; a null argument gives false.
		/// </summary>
		public bool Equals(WidgetExtern other) {
			if (other == null) return false;
			return WidgetExtern_getPtr(self) == WidgetExtern_getPtr(other.self);
		}

		/// <param name="gui"> Name of user interface the window belongs to.</param>
		public WidgetExtern(Dravorix.Gui gui, int class_id) : this(WidgetExtern_create(Gui.GetSelf(gui), class_id)) {}

		/// <summary>
		/// Creates the native widget from a class ID alone, without passing any user interface
		/// handle.
		/// </summary>
		public WidgetExtern(int class_id) : this(WidgetExtern_create_1(class_id)) {}

		public int GetClassID() {
			return WidgetExtern_getClassID(self);
		}
	}
}
