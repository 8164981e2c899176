/*
 * Wraps the native rotating variant of the manipulator widget. It inherits the mask, color, size
 * and matrix properties from WidgetManipulator and adds its own pointer, validity and deletion
 * calls. Those overrides go to WidgetManipulatorRotator_ entry points in the same native library.
 * The constructors create a native rotator and pass its pointer down through the internal
 * constructor to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dravorix
{
	public class WidgetManipulatorRotator : WidgetManipulator
	{
		#region axis
		/// <summary>
		/// AXIS_ values are plain indices, not bit flags like the base MASK_ constants, and -1 lies
		/// outside the indexed range.
		/// </summary>
		public const int AXIS_UNKNOWN = -1; /** Unknown axis. **/
		public const int AXIS_X	= 0; /** X axis. **/
		public const int AXIS_Y	= 1; /** Y axis. **/
		public const int AXIS_Z	= 2; /** Z axis. **/
		/// <summary>
		/// AXIS_T follows the three coordinate axes as index 3.
		/// </summary>
		public const int AXIS_T	= 3; /** T axis. **/
		/// <summary>
		/// NUM_AXIS counts indices 0 to 3, so AXIS_UNKNOWN is not among them.
		/// </summary>
		public const int NUM_AXIS = 4;
		#endregion

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorRotator_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorRotator_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorRotator_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorRotator_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorRotator_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorRotator_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorRotator_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorRotator_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorRotator_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorRotator_create_1();

		/// <summary>
		/// Wraps an existing native pointer and hands it on to WidgetManipulator.
		/// </summary>
		internal WidgetManipulatorRotator(IntPtr ptr) : base(ptr) { }

		bool disposed = false;

		public override IntPtr GetPtr()
		{
			return WidgetManipulatorRotator_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetManipulatorRotator_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetManipulatorRotator_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			WidgetManipulatorRotator_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetManipulatorRotator_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetManipulatorRotator_deleteForcePtr(self);
		}

		/// <summary>
		/// Determines if an object is the same as another one.
		/// </summary>
		/// <returns>true if two objects are the same in C++; otherwise false.</returns>
		/// <param name="other">Another WidgetManipulatorRotator object to compare with.</param>
		public bool Equals(WidgetManipulatorRotator other)
		{
			if ((object)other == null)
				return false;
			
			// Compares native pointers, so distinct wrappers of one native rotator are equal. A
			// null argument gives false through the object cast above.
			return WidgetManipulatorRotator_getPtr(self) == WidgetManipulatorRotator_getPtr(other.self);
		}

		/// <summary>
		/// Gui.GetSelf supplies the handle that the native create call takes.
		/// </summary>
		public WidgetManipulatorRotator(Gui gui) : this(WidgetManipulatorRotator_create(Gui.GetSelf(gui))) { }
		public WidgetManipulatorRotator() : this(WidgetManipulatorRotator_create_1()) { }
	} // class WidgetManipulatorRotator
} // namespace Dravorix
