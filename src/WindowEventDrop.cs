/*
 * Exposes a native window drop event to C# as a subclass of WindowEvent, adding an action stage
 * and a path string. Its members forward to WindowEventDrop_ exports through the self handle
 * inherited from the base class. It overrides the base pointer, lifetime and ownership members so
 * they target this type's exports. The public constructors take progressively more fields; each
 * creates the native event and hands the pointer to the internal constructor, which passes it to
 * the base.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;
namespace Dravorix {
public class WindowEventDrop : WindowEvent {
	/// <summary>
	/// Values are fixed explicitly and cross to the native side as the enum's underlying int.
	/// Renumbering them changes what the native code receives.
	/// </summary>
	public enum ACTION {
		ITEMS_DROP_BEGIN = 0,
		ITEM_DROP = 1,
		ITEMS_DROP_END = 2,
	}
	
	/// <summary>
	/// The externs below use Cdecl binding and U1 bool marshaling. ivec2 arguments are passed by
	/// readonly reference (in), and strings go through the UTF-8 custom marshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WindowEventDrop_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.U1)]
	internal static extern bool WindowEventDrop_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.U1)]
	internal static extern bool WindowEventDrop_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WindowEventDrop_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.U1)]
	internal static extern bool WindowEventDrop_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WindowEventDrop_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WindowEventDrop_setOwner(HandleRef self, [MarshalAs (UnmanagedType.U1)] bool owner);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int WindowEventDrop_isOwner(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_create();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_create_1(ulong timestamp, ulong win_id);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_create_2(ulong timestamp, ulong win_id, in ivec2 mouse_pos);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_create_3(ulong timestamp, ulong win_id, in ivec2 mouse_pos, in ivec2 position, in ivec2 size);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr WindowEventDrop_create_4(ulong timestamp, ulong win_id, in ivec2 mouse_pos, in ivec2 position, in ivec2 size, Dravorix.WindowEventDrop.ACTION action, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string item_path);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WindowEventDrop_setAction(HandleRef self, Dravorix.WindowEventDrop.ACTION action);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Dravorix.WindowEventDrop.ACTION WindowEventDrop_getAction(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void WindowEventDrop_setPath(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[ return : MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string WindowEventDrop_getPath(HandleRef self);
	private bool disposed = false;
	/// <summary>
	/// Wraps an existing native pointer. The base constructor sets self, which is why the overrides
	/// below can use it.
	/// </summary>
	internal WindowEventDrop(IntPtr ptr) : base(ptr) {}
	/// <summary>
	/// Through virtual dispatch, base-class code that calls GetPtr, IsValidPtr or the delete
	/// members reaches the drop-event exports for this instance.
	/// </summary>
	public override IntPtr GetPtr() {
		return WindowEventDrop_getPtr(self);
	}
	public override bool IsValidPtr { get {
		return WindowEventDrop_isValidPtr(self);
	}}
	public override bool IsNullPtr { get {
		return WindowEventDrop_isNullPtr(self);
	}}
	public override void DeleteLater() {
		WindowEventDrop_deleteLaterPtr(self);
	}
	public override bool IsDeleted { get {
		return WindowEventDrop_isDeletedPtr(self);
	}}
	public override void DeleteForce() {
		WindowEventDrop_deleteForcePtr(self);
	}
	/// <summary>
	/// Adds an overload for WindowEventDrop alongside the base Equals. It compares the pointers
	/// returned by WindowEventDrop_getPtr, so two wrappers of one native event are equal.
	/// </summary>
	public bool Equals(Dravorix.WindowEventDrop other) {
		if(other == null)
			return false;
		else return WindowEventDrop_getPtr(self) == WindowEventDrop_getPtr(other.self);
	}
	protected override void SetOwner(bool owner) {
		WindowEventDrop_setOwner(self, owner);
	}
	/// <summary>
	/// Any positive native value reads as owner.
	/// </summary>
	protected override bool GetOwner() {
		return WindowEventDrop_isOwner(self) > 0;
	}
	public override bool Owner {
		get {
			return GetOwner();
		}
		set {
			SetOwner(value);
		}
		
	}
	/// <summary>
	/// The overloads pick a native factory by argument count. For example, (timestamp, win_id,
	/// mouse_pos) goes to WindowEventDrop_create_2, and any fields not supplied are left to that
	/// factory.
	/// </summary>
	public WindowEventDrop() : this(WindowEventDrop_create()) {}
	public WindowEventDrop(UInt64 timestamp, UInt64 win_id) : this(WindowEventDrop_create_1(timestamp, win_id)) {}
	public WindowEventDrop(UInt64 timestamp, UInt64 win_id, Dravorix.ivec2 mouse_pos) : this(WindowEventDrop_create_2(timestamp, win_id, mouse_pos)) {}
	public WindowEventDrop(UInt64 timestamp, UInt64 win_id, Dravorix.ivec2 mouse_pos, Dravorix.ivec2 position, Dravorix.ivec2 size) : this(WindowEventDrop_create_3(timestamp, win_id, mouse_pos, position, size)) {}
	/// <summary>
	/// The only constructor that sets the action and item path at creation. item_path is marshaled
	/// to UTF-8.
	/// </summary>
	public WindowEventDrop(UInt64 timestamp, UInt64 win_id, Dravorix.ivec2 mouse_pos, Dravorix.ivec2 position, Dravorix.ivec2 size, Dravorix.WindowEventDrop.ACTION action, string item_path) : this(WindowEventDrop_create_4(timestamp, win_id, mouse_pos, position, size, action, item_path)) {}
	protected void InternalSetAction(Dravorix.WindowEventDrop.ACTION action) {
		WindowEventDrop_setAction(self, action);
	}
	protected Dravorix.WindowEventDrop.ACTION InternalGetAction() {
		return WindowEventDrop_getAction(self);
	}
	/// <summary>
	/// Read from and written to the native side on each access. A value cast to ACTION is passed
	/// through as its int with no check on this side.
	/// </summary>
	public Dravorix.WindowEventDrop.ACTION Action {
		get {
			return InternalGetAction();
		}
		set {
			InternalSetAction(value);
		}
		
	}
	protected void InternalSetPath(string path) {
		WindowEventDrop_setPath(self, path);
	}
	protected string InternalGetPath() {
		return WindowEventDrop_getPath(self);
	}
	/// <summary>
	/// The getter returns a new managed string decoded from the native UTF-8 text on each call. The
	/// setter sends the value as UTF-8.
	/// </summary>
	public string Path {
		get {
			return InternalGetPath();
		}
		set {
			InternalSetPath(value);
		}
		
	}
}
}
