/*
 * Wraps the native generic window event, a WindowEvent kind that adds an action code to the
 * inherited timestamp, window id, mouse position, position and size. Each public constructor
 * creates the native object through one of five create entry points and hands the pointer to the
 * base constructor, which stores the handle every later call uses. The lifetime, validity, pointer
 * and ownership members are overridden to call the WindowEventGeneric entry points. The inherited
 * data properties keep calling the WindowEvent ones on the same handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class WindowEventGeneric : WindowEvent
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEventGeneric_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowEventGeneric_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowEventGeneric_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEventGeneric_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowEventGeneric_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEventGeneric_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEventGeneric_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WindowEventGeneric_isOwner(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps a pointer that already exists, such as one returned by WindowEvent.Generic,
		/// without creating a native object. Disposal is inherited, so Dispose and the finalizer
		/// run WindowEvent_dtor on this handle.
		/// </summary>
		internal WindowEventGeneric(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Return a pointer of an object. Pointers can be used for comparison of object types or for debugging.
		/// </summary>
		/// <returns> An unique pointer of the object. </returns>
		public override IntPtr GetPtr()
		{
			// Overriding GetPtr leaves Equals(WindowEvent) and GetHashCode in the base unchanged,
			// since they call WindowEvent_getPtr directly.
			return WindowEventGeneric_getPtr(self);
		}

		/// <summary>
		/// Return whether the object has been deleted earlier.
		/// </summary>
		/// <value> True if the object has not been deleted yet; otherwise, false. </value>
		public override bool IsValidPtr
		{
			get {
				// The base implicit bool conversion reads this virtual property, so testing a
				// generic event in a condition reaches WindowEventGeneric_isValidPtr.
				return WindowEventGeneric_isValidPtr(self);
			}
		}

		/// <summary>
		/// Return whether the object is created.
		/// </summary>
		/// <value> True if the object is not created; otherwise, false. </value>
		public override bool IsNullPtr
		{
			get {
				return WindowEventGeneric_isNullPtr(self);
			}
		}

		/// <summary>
		/// Marks the object for deferred deletion. It can still be used at the moment, and the engine destroys it later.
		/// </summary>
		public override void DeleteLater()
		{
			WindowEventGeneric_deleteLaterPtr(self);
		}

		/// <summary>
		/// Return whether the object has been deleted later.
		/// </summary>
		/// <value> True if the object has been deleted later; otherwise, false. </value>
		public override bool IsDeleted
		{
			get {
				return WindowEventGeneric_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Deletes the object forcefully.
		/// </summary>
		public override void DeleteForce()
		{
			WindowEventGeneric_deleteForcePtr(self);
		}

		/// <summary>
		/// Chosen only when the argument's static type is WindowEventGeneric. Both == and
		/// Equals(object) still compare through the base Equals(WindowEvent).
		/// </summary>
		public bool Equals(WindowEventGeneric other)
		{
			if ((object)other == null) return false;
			else return WindowEventGeneric_getPtr(self) == WindowEventGeneric_getPtr(other.self);
		}

		protected override void SetOwner(bool owner)
		{
			WindowEventGeneric_setOwner(self, owner);
		}

		protected override bool GetOwner()
		{
			// As in the base, any positive int from the native side means owner.
			return WindowEventGeneric_isOwner(self) > 0;
		}

		public override bool Owner
		{
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_create();

		/// <summary>
		/// The create function runs first and its pointer goes to the internal constructor, so the
		/// native object exists before the handle is stored. A zero result is stored unchanged.
		/// </summary>
		public WindowEventGeneric() : this(WindowEventGeneric_create()) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_create_1(ulong timestamp, ulong win_id);

		/// <summary>
		/// Sets only the timestamp and window id. The other fields keep whatever values the native
		/// create function gives them.
		/// </summary>
		public WindowEventGeneric(ulong timestamp, ulong win_id) : this(WindowEventGeneric_create_1(timestamp, win_id)) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_create_2(ulong timestamp, ulong win_id, in ivec2 mouse_pos);

		/// <summary>
		/// The vector arguments are received by value and then passed by read-only reference to the
		/// native function.
		/// </summary>
		public WindowEventGeneric(ulong timestamp, ulong win_id, ivec2 mouse_pos) : this(WindowEventGeneric_create_2(timestamp, win_id, in mouse_pos)) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_create_3(ulong timestamp, ulong win_id, in ivec2 mouse_pos, in ivec2 position, in ivec2 size);

		public WindowEventGeneric(ulong timestamp, ulong win_id, ivec2 mouse_pos, ivec2 position, ivec2 size) : this(WindowEventGeneric_create_3(timestamp, win_id, in mouse_pos, in position, in size)) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEventGeneric_create_4(ulong timestamp, ulong win_id, in ivec2 mouse_pos, in ivec2 position, in ivec2 size, WindowEventGeneric.ACTION action);

		/// <summary>
		/// The fullest overload: it takes every field of the previous one plus the action, which
		/// crosses the boundary as its int value.
		/// </summary>
		public WindowEventGeneric(ulong timestamp, ulong win_id, ivec2 mouse_pos, ivec2 position, ivec2 size, WindowEventGeneric.ACTION action) : this(WindowEventGeneric_create_4(timestamp, win_id, in mouse_pos, in position, in size, action)) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEventGeneric_setAction(HandleRef self, WindowEventGeneric.ACTION action);

		protected void InternalSetAction(WindowEventGeneric.ACTION action)
		{
			WindowEventGeneric_setAction(self, action);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern WindowEventGeneric.ACTION WindowEventGeneric_getAction(HandleRef self);

		protected WindowEventGeneric.ACTION InternalGetAction()
		{
			return WindowEventGeneric_getAction(self);
		}

		/// <summary>
		/// Stored on the native event and read back on each access. Values outside ACTION are
		/// passed through without a check here.
		/// </summary>
		public WindowEventGeneric.ACTION Action
		{
			get => InternalGetAction();
			set => InternalSetAction(value);
		}

		/// <summary>
		/// Int-backed codes numbered from RESIZED = 0 to UNSTACK_MOVE = 13, fourteen values in all,
		/// passed to and from native calls as plain ints.
		/// </summary>
		public enum ACTION: int
		{
			RESIZED = 0,
			MOVED = 1,
			SIZE_CHANGED = 2,
			FOCUS_GAINED = 3,
			FOCUS_LOST = 4,
			MOUSE_ENTER = 5,
			MOUSE_LEAVE = 6,
			SHOWN = 7,
			HIDDEN = 8,
			MINIMIZED = 9,
			MAXIMIZED = 10,
			RESTORED = 11,
			CLOSE = 12,
			UNSTACK_MOVE = 13,
		}
	}
}
