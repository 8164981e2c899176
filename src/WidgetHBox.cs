using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Layout widget for placing child widgets in a row. In this class, you can:
	/// <ul>
	/// <li>Set space between child widgets. </li>
	/// <li>Set special outer space (padding) around the box. Keep in mind that if you have set a spacing between widgets, it will be added up to the padding.</li>
	/// </ul>
	/// </summary>
	public class WidgetHBox : WidgetVBox
	{
		/// <summary>
		/// These imports repeat the VBox set under HBox names; the spacing, padding, colour and
		/// border members are inherited from WidgetVBox and still call the VBox entry points on
		/// this handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetHBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHBox_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetHBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetHBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetHBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WidgetHBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetHBox_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHBox_create(HandleRef gui, int x, int y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetHBox_create_1(int x, int y);

		/// <summary>
		/// This field hides the base field of the same name and is never read or written.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// Passes the pointer to the WidgetVBox constructor that takes a pointer, so no VBox native
		/// object is created here.
		/// </summary>
		internal WidgetHBox(IntPtr ptr) : base(ptr)
		{
		}

		/// <summary>
		/// Overrides the base versions so that pointer and lifetime calls go to the HBox exports
		/// rather than the VBox ones.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return WidgetHBox_getPtr(self);
		}

		public override bool IsValidPtr => WidgetHBox_isValidPtr(self);

		public override bool IsNullPtr => WidgetHBox_isNullPtr(self);

		public override void DeleteLater()
		{
			WidgetHBox_deleteLaterPtr(self);
		}

		public override bool IsDeleted => WidgetHBox_isDeletedPtr(self);

		public override void DeleteForce()
		{
			WidgetHBox_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Compare instances to check if Native Objects are equal.
		/// </summary>
		/// <param name="other"> Object for comparison </param>
		/// <returns>Returns true if Native Objects are equal and false otherwise</returns>
		public bool Equals(WidgetHBox other)
		{
			// A null argument gives false before any native call.
			if(other == null)
				return false;
			
			// Compares native pointers through the HBox export; this overload is chosen only when
			// the argument is typed as WidgetHBox.
			return WidgetHBox_getPtr(self) == WidgetHBox_getPtr(other.self);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI, to which this widget should be added.</param>
		/// <param name="x"> Horizontal spacing in pixels between child widgets inside the box.</param>
		/// <param name="y"> Vertical spacing in pixels between child widgets inside the box.</param>
		public WidgetHBox(Gui gui, int x = 0, int y = 0) : this(WidgetHBox_create(Gui.GetSelf(gui), x, y)) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="x"> Horizontal spacing in pixels between child widgets inside the box.</param>
		/// <param name="y"> Vertical spacing in pixels between child widgets inside the box.</param>
		public WidgetHBox(int x = 0, int y = 0) : this(WidgetHBox_create_1(x, y)) { }
	}
}
