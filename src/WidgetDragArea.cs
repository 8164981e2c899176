/*
 * Wraps a native drag area widget and exposes its integer background mode and its background color
 * as properties. Each property getter and setter goes through a protected Internal method. That
 * method calls one native entry point with the inherited self handle, so values are always read
 * from and written to the native object and nothing is cached in managed code. Equality and
 * lifetime calls likewise forward to native functions specific to this type.
 */
#pragma warning disable CS0108, CS1591

using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	public class WidgetDragArea : Widget
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetDragArea_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetDragArea_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetDragArea_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetDragArea_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetDragArea_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetDragArea_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetDragArea_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetDragArea_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetDragArea_create(HandleRef gui);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetDragArea_create_1();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetDragArea_setBackground(HandleRef self, int background);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetDragArea_getBackground(HandleRef self);
		/// <summary>
		/// The color goes in by read-only reference and comes back through an out parameter that
		/// the native side fills.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetDragArea_setBackgroundColor(HandleRef self, in vec4 color);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetDragArea_getBackgroundColor(HandleRef self, out vec4 ret);

		private bool disposed = false;

		internal WidgetDragArea(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Base members resolve to this type's native entry points, so pointer checks and deletion
		/// act on the drag area object itself.
		/// </summary>
		public override IntPtr GetPtr() {
			return WidgetDragArea_getPtr(self);
		}

		public override bool IsValidPtr { get {
			return WidgetDragArea_isValidPtr(self);
		} }

		public override bool IsNullPtr { get {
			return WidgetDragArea_isNullPtr(self);
		} }

		public override void DeleteLater() {
			WidgetDragArea_deleteLaterPtr(self);
		}

		public override bool IsDeleted { get {
			return WidgetDragArea_isDeletedPtr(self);
		} }

		public override void DeleteForce() {
			WidgetDragArea_deleteForcePtr(self);
		}

		/// <summary>
		/// Compares the wrapped native pointers rather than the managed references; null gives
		/// false.
		/// </summary>
		public bool Equals(WidgetDragArea other) {
			if (other == null) return false;
			return WidgetDragArea_getPtr(self) == WidgetDragArea_getPtr(other.self);
		}

		// Specifies an area for dragging Widgets with toggled WIDGET_TOGGLE_DRAGGING flag, i.e. Windows.
		public WidgetDragArea(Dravorix.Gui gui) : this(WidgetDragArea_create(Gui.GetSelf(gui))) {}

		// Specifies an area for dragging Widgets with toggled WIDGET_TOGGLE_DRAGGING flag, i.e. Windows.
		public WidgetDragArea() : this(WidgetDragArea_create_1()) {}

		/// Sets drug area's background.
		protected void InternalSetBackground(int background) {
			WidgetDragArea_setBackground(self, background);
		}
		/// Returns drag area's background.
		protected int InternalGetBackground() {
			return WidgetDragArea_getBackground(self);
		}
		/// <summary>
		/// The integer is relayed unchanged in both directions, with no range check in managed
		/// code.
		/// </summary>
		public int Background { get { return InternalGetBackground(); } set { InternalSetBackground(value); } }

		/// Sets a background color for the widget. This color is multiplied by the alpha value of the widget.
		protected void InternalSetBackgroundColor(in vec4 color) {
			WidgetDragArea_setBackgroundColor(self, color);
		}
		/// Returns the current background color of the widget.
		protected vec4 InternalGetBackgroundColor() {
			// The zero-initialised value is replaced by whatever the native getter writes through
			// the out parameter.
			vec4 _result = new vec4();
			WidgetDragArea_getBackgroundColor(self, out _result);
			return _result;
		}
		/// <summary>
		/// Every read and every write makes one native call and nothing is cached, so consecutive
		/// reads reflect any change made on the native side.
		/// </summary>
		public vec4 BackgroundColor { get { return InternalGetBackgroundColor(); } set { InternalSetBackgroundColor(value); } }
	}
}
