using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Container widget placed vertically that holds two routable panes in a column.
	/// </summary>
	public class WidgetVPaned : Widget
	{
		/// <summary>
		/// All imports bind by name to the same native library with Cdecl, so names and signatures
		/// must match the exports.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVPaned_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVPaned_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVPaned_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVPaned_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetVPaned_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVPaned_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetVPaned_create_1();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_setValue(HandleRef self, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVPaned_getValue(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_setFixed(HandleRef self, int fix);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVPaned_getFixed(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_setFirstSize(HandleRef self, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVPaned_getFirstSize(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetVPaned_setSecondSize(HandleRef self, int size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetVPaned_getSecondSize(HandleRef self);

		/// <summary>
		/// This field is declared but never used in this class.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer; both public constructors pass their native create
		/// result here.
		/// </summary>
		internal WidgetVPaned(IntPtr ptr) : base(ptr)
		{
		}

		public override IntPtr GetPtr()
		{
			return WidgetVPaned_getPtr(self);
		}

		public override bool IsValidPtr => WidgetVPaned_isValidPtr(self);

		public override bool IsNullPtr => WidgetVPaned_isNullPtr(self);

		public override void DeleteLater()
		{
			WidgetVPaned_deleteLaterPtr(self);
		}

		public override bool IsDeleted => WidgetVPaned_isDeletedPtr(self);

		public override void DeleteForce()
		{
			WidgetVPaned_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compare instances to check if Native Objects are equal.
		/// </summary>
		/// <param name="other"> Object for comparison </param>
		/// <returns>Returns true if Native Objects are equal and false otherwise</returns>
		public bool Equals(WidgetVPaned other)
		{
			// A null argument gives false before any native call.
			if(other == null)
				return false;
			
			// Wrappers are equal when they refer to the same native widget, even if they are
			// distinct managed objects.
			return WidgetVPaned_getPtr(self) == WidgetVPaned_getPtr(other.self);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI, to which this widget should be added.</param>
		public WidgetVPaned(Gui gui) : this(WidgetVPaned_create(Gui.GetSelf(gui))) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		public WidgetVPaned() : this(WidgetVPaned_create_1()) { }

		/// <summary>
		/// Sets a value corresponding to the divider position.
		/// </summary>
		/// <param name="val"> Divider position.</param>
		protected void InternalSetValue(int val)
		{
			WidgetVPaned_setValue(self, val);
		}
		/// <summary>
		/// Returns a value corresponding to the divider position.
		/// </summary>
		/// <returns> Divider position.</returns>
		protected int InternalGetValue()
		{
			return WidgetVPaned_getValue(self);
		}
		/// <summary>
		/// Divider position.
		/// </summary>
		/// <value> Divider position.</value>
		public int Value
		{
			get => InternalGetValue();
			// The divider position goes to the native side unchecked; any clamping to the pane
			// range happens there.
			set => InternalSetValue(value);
		}

		/// <summary>
		/// Sets a flag indicating that a divider will be fixed at the set point. For example, if the substrate has a divider set to the 0.5 value, its position with the fixation mode on will remain unchanged.
		/// </summary>
		/// <param name="fix"> 1 to fix the divider; 0 if not.</param>
		protected void InternalSetFixed(int fix)
		{
			WidgetVPaned_setFixed(self, fix);
		}
		/// <summary>
		/// Returns a flag indicating that a divider will be fixed at the set point. For example, if the substrate has a divider set to the 0.5 value, its position with the fixation mode on will remain unchanged.
		/// </summary>
		/// <returns> 1 if the divider is fixed; 0 if not.</returns>
		protected int InternalGetFixed()
		{
			return WidgetVPaned_getFixed(self);
		}
		/// <summary>
		/// A flag indicating that a divider will be fixed at the set point. For example, if the substrate has a divider set to the 0.5 value, its position with the fixation mode on will remain unchanged.
		/// </summary>
		/// <value> 1 if the divider is fixed; 0 if not.</value>
		public int Fixed
		{
			get => InternalGetFixed();
			// Fixed is an int flag rather than a bool, so values other than 0 and 1 are passed
			// through unchanged.
			set => InternalSetFixed(value);
		}

		/// <summary>
		/// Sets the size (in pixels) of the first pane.
		/// </summary>
		/// <param name="size"> Pane size.</param>
		protected void InternalSetFirstSize(int size)
		{
			WidgetVPaned_setFirstSize(self, size);
		}
		/// <summary>
		/// Returns the size (in pixels) of the first pane.
		/// </summary>
		/// <returns> Pane size.</returns>
		protected int InternalGetFirstSize()
		{
			return WidgetVPaned_getFirstSize(self);
		}
		/// <summary>
		/// Size (in pixels) of the first pane.
		/// </summary>
		/// <value> Pane size.</value>
		public int FirstSize
		{
			get => InternalGetFirstSize();
			// FirstSize and SecondSize are separate native calls, so setting one does not by
			// itself set the other on this side.
			set => InternalSetFirstSize(value);
		}

		/// <summary>
		/// Sets a size (in pixels) of the second pane.
		/// </summary>
		/// <param name="size"> Pane size.</param>
		protected void InternalSetSecondSize(int size)
		{
			WidgetVPaned_setSecondSize(self, size);
		}
		/// <summary>
		/// Returns a size (in pixels) of the second pane.
		/// </summary>
		/// <returns> Pane size.</returns>
		protected int InternalGetSecondSize()
		{
			return WidgetVPaned_getSecondSize(self);
		}
		/// <summary>
		/// Size (in pixels) of the second pane.
		/// </summary>
		/// <value> Pane size.</value>
		public int SecondSize
		{
			get => InternalGetSecondSize();
			set => InternalSetSecondSize(value);
		}
	}
}
