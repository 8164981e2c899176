/*
 * Wraps a native horizontal paned widget through P/Invoke calls into the wrapper library. It
 * inherits the divider and pane-size properties from WidgetVPaned. It overrides the pointer and
 * lifetime members so they call the WidgetHPaned entry points instead. Each public constructor
 * gets a native pointer from a create call and passes it through the internal IntPtr constructor
 * up the base chain. Equality compares native pointers rather than C# references.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Container widget placed horizontally that holds two routable panes in a row.
	/// </summary>
	public class WidgetHPaned : WidgetVPaned
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHPaned_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetHPaned_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHPaned_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetHPaned_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetHPaned_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetHPaned_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetHPaned_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetHPaned_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Receives the GUI handle that the Gui overload of the constructor obtains through
		/// Gui.GetSelf.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHPaned_create(HandleRef gui);

		/// <summary>
		/// Variant without a GUI argument, called by the parameterless constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHPaned_create_1();

		bool disposed = false;

		/// <summary>
		/// Wraps a pointer already returned by a create call. Both public constructors chain here,
		/// and the pointer is handed on to WidgetVPaned and then Widget.
		/// </summary>
		internal WidgetHPaned(IntPtr ptr) : base(ptr)
		{
		}

		public override IntPtr GetPtr()
		{
			// Overriding this makes calls through a WidgetVPaned or Widget reference reach the
			// HPaned entry point.
			return WidgetHPaned_getPtr(self);
		}

		public override bool IsValidPtr => WidgetHPaned_isValidPtr(self);

		public override bool IsNullPtr => WidgetHPaned_isNullPtr(self);

		public override void DeleteLater()
		{
			WidgetHPaned_deleteLaterPtr(self);
		}

		public override bool IsDeleted => WidgetHPaned_isDeletedPtr(self);

		public override void DeleteForce()
		{
			WidgetHPaned_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compare instances to check if Native Objects are equal.
		/// </summary>
		/// <param name="other"> Object for comparison </param>
		/// <returns>Returns true if Native Objects are equal and false otherwise</returns>
		public bool Equals(WidgetHPaned other)
		{
			if(other == null)
				return false;
			
			// Separate C# wrappers around the same native widget compare equal, because only the
			// returned pointers are compared.
			return WidgetHPaned_getPtr(self) == WidgetHPaned_getPtr(other.self);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI, to which this widget should be added.</param>
		public WidgetHPaned(Gui gui) : this(WidgetHPaned_create(Gui.GetSelf(gui))) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		public WidgetHPaned() : this(WidgetHPaned_create_1()) { }
	}
}
