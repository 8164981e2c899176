/*
 * Wraps the native translating variant of the manipulator widget, which inherits every shared
 * property from WidgetManipulator. Its axis indices cover three single axes and three planes. The
 * pointer, validity and deletion overrides call WidgetManipulatorTranslator_ entry points in the
 * same native library. The constructors create a native translator and pass its pointer through
 * the internal constructor to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Dravorix
{
	public class WidgetManipulatorTranslator : WidgetManipulator
	{
		#region axis
		/// <summary>
		/// These are indices, not bit flags, and -1 lies outside the range 0 to 5.
		/// </summary>
		public const int AXIS_UNKNOWN = -1; /** Unknown axis. **/
		public const int AXIS_X	= 0; /** X axis. **/
		public const int AXIS_Y	= 1; /** Y axis. **/
		public const int AXIS_Z	= 2; /** Z axis. **/
		/// <summary>
		/// Indices 3 to 5 name planes rather than single axes, each plane being named by the two
		/// axes it contains.
		/// </summary>
		public const int AXIS_YZ	= 3; /** YZ plane. **/
		public const int AXIS_ZX	= 4; /** ZX plane. **/
		public const int AXIS_XY	= 5; /** XY plane. **/
		/// <summary>
		/// NUM_AXIS = 6 counts the three axes and the three planes.
		/// </summary>
		public const int NUM_AXIS = 6;
		#endregion

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorTranslator_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorTranslator_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorTranslator_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorTranslator_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorTranslator_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorTranslator_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetManipulatorTranslator_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetManipulatorTranslator_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorTranslator_create(HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetManipulatorTranslator_create_1();

		/// <summary>
		/// Wraps an existing native pointer and hands it on to WidgetManipulator.
		/// </summary>
		internal WidgetManipulatorTranslator(IntPtr ptr) : base(ptr) { }

		bool disposed = false;

		public override IntPtr GetPtr()
		{
			return WidgetManipulatorTranslator_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return WidgetManipulatorTranslator_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return WidgetManipulatorTranslator_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			WidgetManipulatorTranslator_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return WidgetManipulatorTranslator_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			WidgetManipulatorTranslator_deleteForcePtr(self);
		}

		/// <summary>
		/// Determines if an object is the same as another one.
		/// </summary>
		/// <returns>true if two objects are the same in C++; otherwise false.</returns>
		/// <param name="other">Another WidgetManipulatorTranslator object to compare with.</param>
		public bool Equals(WidgetManipulatorTranslator other)
		{
			if ((object)other == null)
				return false;
			
			// Equal when both wrappers resolve to the same native pointer. A null argument gives
			// false through the object cast above.
			return WidgetManipulatorTranslator_getPtr(self) == WidgetManipulatorTranslator_getPtr(other.self);
		}

		/// <summary>
		/// Gui.GetSelf supplies the handle that the native create call takes.
		/// </summary>
		public WidgetManipulatorTranslator(Gui gui) : this(WidgetManipulatorTranslator_create(Gui.GetSelf(gui))) { }
		public WidgetManipulatorTranslator() : this(WidgetManipulatorTranslator_create_1()) { }
	} // class WidgetManipulatorTranslator
} // namespace Dravorix
