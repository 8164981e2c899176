/*
 * Wraps the native scaling variant of the manipulator widget. All shared properties, such as Mask,
 * Step and the matrices, come from WidgetManipulator. It adds axis indices and overrides the
 * pointer, validity and deletion members to call WidgetManipulatorScaler_ entry points. The
 * constructors create a native scaler first, then pass its pointer through the internal
 * constructor to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dravorix
{
	public class WidgetManipulatorScaler : WidgetManipulator
	{
		#region axis
		/// <summary>
		/// These are indices, not bit flags, and -1 lies outside the range 0 to 3.
		/// </summary>
		public const int AXIS_UNKNOWN = -1; /** Unknown axis. **/
		public const int AXIS_X	= 0; /** X axis. **/
		public const int AXIS_Y	= 1; /** Y axis. **/
		public const int AXIS_Z	= 2; /** Z axis. **/
		/// <summary>
		/// AXIS_XYZ is index 3, unlike the base class's MASK_XYZ, which is the bit set 7. Assigning
		/// AXIS_XYZ to Mask would pass 3, which is MASK_X | MASK_Y.
		/// </summary>
		public const int AXIS_XYZ	= 3; /** XYZ axis. **/
		/// <summary>
		/// NUM_AXIS counts the four indices 0 to 3.
		/// </summary>
		public const int NUM_AXIS = 4;
		#endregion

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorScaler_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorScaler_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorScaler_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorScaler_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorScaler_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorScaler_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorScaler_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorScaler_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorScaler_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorScaler_create_1();

		/// <summary>
		/// Wraps an existing native pointer and hands it on to WidgetManipulator.
		/// </summary>
		internal WidgetManipulatorScaler(IntPtr ptr) : base(ptr) { }

		bool disposed = false;

		public override IntPtr GetPtr()
		{
			return WidgetManipulatorScaler_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetManipulatorScaler_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetManipulatorScaler_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			WidgetManipulatorScaler_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetManipulatorScaler_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetManipulatorScaler_deleteForcePtr(self);
		}

		/// <summary>
		/// Determines if an object is the same as another one.
		/// </summary>
		/// <returns>true if two objects are the same in C++; otherwise false.</returns>
		/// <param name="other">Another WidgetManipulatorScaler object to compare with.</param>
		public bool Equals(WidgetManipulatorScaler other)
		{
			if ((object)other == null)
				return false;
			
			// Equal when both wrappers resolve to the same native pointer. A null argument gives
			// false through the object cast above.
			return WidgetManipulatorScaler_getPtr(self) == WidgetManipulatorScaler_getPtr(other.self);
		}

		/// <summary>
		/// Gui.GetSelf supplies the handle that the native create call takes.
		/// </summary>
		public WidgetManipulatorScaler(Gui gui) : this(WidgetManipulatorScaler_create(Gui.GetSelf(gui))) { }
		public WidgetManipulatorScaler() : this(WidgetManipulatorScaler_create_1()) { }
	} // class WidgetManipulatorScaler
} // namespace Dravorix
