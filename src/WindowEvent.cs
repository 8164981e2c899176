/*
 * Wraps a native window event object behind a managed handle, forwarding its queries and updates
 * to the wrapper library through Cdecl entry points. Each instance holds a HandleRef to the native
 * pointer, and every lifetime call (deferred or forced deletion, ownership, disposal) and every
 * data property passes that handle to a matching native function. The data properties are
 * timestamp, window id, mouse position, position, size and window, and no event data is kept on
 * the managed side. Equality and hashing use the pointer the native side reports, so two wrappers
 * of one native event compare equal. Generic and Drop return fresh wrappers around pointers
 * obtained from the same event.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class WindowEvent : IDisposable
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native
		/// call using it is in progress. It starts as a zero pointer with no wrapper until a
		/// constructor replaces it.
		/// </summary>
		internal HandleRef self = new HandleRef(null, IntPtr.Zero);
		/// <summary>
		/// Shared wrapper, created on first use, whose handle GetSelf hands out in place of a null
		/// object. Being static, it lives as long as the class once created.
		/// </summary>
		private static WindowEvent empty_class = null;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEvent_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEvent_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowEvent_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowEvent_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WindowEvent_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WindowEvent_isOwner(HandleRef self);

		/// <summary>
		/// Guards DeleteNativeObject so WindowEvent_dtor runs at most once for this wrapper, for
		/// example when Dispose is called twice.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Destroys the native object through WindowEvent_dtor on the first call and does nothing
		/// on later calls. Both Dispose and the finalizer route here.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				WindowEvent_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Adopts an existing native pointer without creating a native object. The subclass
		/// constructors and the getters below use this to wrap pointers returned from native calls.
		/// </summary>
		internal WindowEvent(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(WindowEvent obj)
		{
			// A null wrapper is replaced by the handle of the shared empty native object, so
			// native functions expecting an event receive a real object rather than a zero
			// pointer.
			return (obj?.self ?? EmptyPtr);
		}

		private static HandleRef EmptyPtr
		{
			get {
				// The first request creates the empty native object, and later requests reuse the
				// same wrapper and handle.
				if (empty_class == null) {
					IntPtr ptr = WindowEvent_createEmptyPtr();
					empty_class = new WindowEvent(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Return a pointer of an object. Pointers can be used for comparison of object types or for debugging.
		/// </summary>
		/// <returns> An unique pointer of the object. </returns>
		public virtual IntPtr GetPtr()
		{
			return WindowEvent_getPtr(self);
		}

		/// <summary>
		/// Return whether the object has been deleted earlier.
		/// </summary>
		/// <value> True if the object has not been deleted yet; otherwise, false. </value>
		public virtual bool IsValidPtr
		{
			get {
				return WindowEvent_isValidPtr(self);
			}
		}

		/// <summary>
		/// Return whether the object is created.
		/// </summary>
		/// <value> True if the object is not created; otherwise, false. </value>
		public virtual bool IsNullPtr
		{
			get {
				return WindowEvent_isNullPtr(self);
			}
		}

		/// <summary>
		/// Marks the object for deferred deletion. It can still be used at the moment, and the engine destroys it later.
		/// </summary>
		public virtual void DeleteLater()
		{
			WindowEvent_deleteLaterPtr(self);
		}

		/// <summary>
		/// Return whether the object has been deleted later.
		/// </summary>
		/// <value> True if the object has been deleted later; otherwise, false. </value>
		public virtual bool IsDeleted
		{
			get {
				return WindowEvent_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Deletes the object forcefully.
		/// </summary>
		public virtual void DeleteForce()
		{
			WindowEvent_deleteForcePtr(self);
		}

		/// <summary>
		/// Destroys an object and frees memory allocated for it forcedly.
		/// Warning! An object may be shared. This method destroys an object for all clients sharing it.
		/// </summary>
		public void Dispose()
		{
			// Native destruction comes first. Suppressing finalization then keeps the finalizer
			// from calling DeleteNativeObject a second time, although the disposed flag would also
			// stop it.
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs when a wrapper that was never disposed is collected, and destroys its native object
		/// at that point.
		/// </summary>
		~WindowEvent()
		{
			DeleteNativeObject();
		}

		public static bool operator ==(WindowEvent left, WindowEvent right)
		{
			// Casting to object avoids recursing into this operator. Both null gives true and a
			// null left alone gives false. Otherwise Equals(WindowEvent) decides by native
			// pointer, and a null right gives false there.
			if ((object)left == null) {
				if ((object)right == null) return true;
				else return false;
			} else
				return left.Equals(right);
		}

		public static bool operator !=(WindowEvent left, WindowEvent right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets a wrapper be used as a condition: null is false, otherwise the result is
		/// IsValidPtr. That property is virtual, so a subclass instance asks its own native entry
		/// point.
		/// </summary>
		public static implicit operator bool(WindowEvent obj)
		{
			return ((object)obj == null ? false : obj.IsValidPtr);
		}

		public bool Equals(WindowEvent other)
		{
			// Compares the pointers WindowEvent_getPtr reports for both handles, not the managed
			// references, so two separately created wrappers around one native event are equal.
			if ((object)other == null) return false;
			else return WindowEvent_getPtr(self) == WindowEvent_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as WindowEvent);
		}

		public override int GetHashCode()
		{
			// Hashes the same native pointer that Equals compares, so equal wrappers give equal
			// hash codes.
			return WindowEvent_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner)
		{
			WindowEvent_setOwner(self, owner);
		}

		protected virtual bool GetOwner()
		{
			// The native side returns an int. Any positive value counts as owner, and zero or a
			// negative value as not.
			return WindowEvent_isOwner(self) > 0;
		}

		public virtual bool Owner
		{
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern WindowEvent.TYPE WindowEvent_getType(HandleRef self);

		protected WindowEvent.TYPE InternalGetType()
		{
			return WindowEvent_getType(self);
		}

		/// <summary>
		/// Asked of the native object on each read, since nothing is stored in the wrapper.
		/// </summary>
		public WindowEvent.TYPE Type { get => InternalGetType(); }

		/// <summary>
		/// The returned native string is converted by the custom UTF-8 marshaler nested in the
		/// Wrapper class; the plus sign is the CLR notation for a nested type.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WindowEvent_getTypeName(HandleRef self);

		protected string InternalGetTypeName()
		{
			return WindowEvent_getTypeName(self);
		}

		public string TypeName { get => InternalGetTypeName(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setTimestamp(HandleRef self, ulong timestamp);

		protected void InternalSetTimestamp(ulong timestamp)
		{
			WindowEvent_setTimestamp(self, timestamp);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ulong WindowEvent_getTimestamp(HandleRef self);

		protected ulong InternalGetTimestamp()
		{
			return WindowEvent_getTimestamp(self);
		}

		public ulong Timestamp
		{
			get => InternalGetTimestamp();
			set => InternalSetTimestamp(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setWinID(HandleRef self, ulong winid);

		protected void InternalSetWinID(ulong winid)
		{
			WindowEvent_setWinID(self, winid);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ulong WindowEvent_getWinID(HandleRef self);

		protected ulong InternalGetWinID()
		{
			return WindowEvent_getWinID(self);
		}

		/// <summary>
		/// An unsigned 64-bit id stored on the native event. It is set through its own native call,
		/// independent of the Window property, which holds an engine window object.
		/// </summary>
		public ulong WinID
		{
			get => InternalGetWinID();
			set => InternalSetWinID(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setMousePosition(HandleRef self, in ivec2 position);

		protected void InternalSetMousePosition(in ivec2 position)
		{
			WindowEvent_setMousePosition(self, in position);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_getMousePosition(HandleRef self, out ivec2 ret);

		protected ivec2 InternalGetMousePosition()
		{
			// The native function fills this struct through the out reference. The setters instead
			// pass their vector by read-only reference with in.
			ivec2 result;
			WindowEvent_getMousePosition(self, out result);
			return result;
		}

		public ivec2 MousePosition
		{
			get => InternalGetMousePosition();
			set => InternalSetMousePosition(in value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setPosition(HandleRef self, in ivec2 position);

		protected void InternalSetPosition(in ivec2 position)
		{
			WindowEvent_setPosition(self, in position);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_getPosition(HandleRef self, out ivec2 ret);

		protected ivec2 InternalGetPosition()
		{
			ivec2 result;
			WindowEvent_getPosition(self, out result);
			return result;
		}

		public ivec2 Position
		{
			get => InternalGetPosition();
			set => InternalSetPosition(in value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setSize(HandleRef self, in ivec2 size);

		protected void InternalSetSize(in ivec2 size)
		{
			WindowEvent_setSize(self, in size);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_getSize(HandleRef self, out ivec2 ret);

		protected ivec2 InternalGetSize()
		{
			ivec2 result;
			WindowEvent_getSize(self, out result);
			return result;
		}

		public ivec2 Size
		{
			get => InternalGetSize();
			set => InternalSetSize(in value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_setWindow(HandleRef self, HandleRef window);

		protected void InternalSetWindow(EngineWindow window)
		{
			WindowEvent_setWindow(self, EngineWindow.GetSelf(window));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEvent_getWindow(HandleRef self);

		protected EngineWindow InternalGetWindow()
		{
			IntPtr ptr = WindowEvent_getWindow(self);
			// A zero pointer means no window and yields null. Any other pointer gets a new
			// EngineWindow wrapper on each read, so two reads give different managed objects
			// around the same pointer.
			return ptr == IntPtr.Zero ? null : new EngineWindow(ptr);
		}

		public EngineWindow Window { get => InternalGetWindow(); set => InternalSetWindow(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEvent_getGeneric(HandleRef self);

		protected WindowEventGeneric InternalGetGeneric()
		{
			IntPtr ptr = WindowEvent_getGeneric(self);
			// As with Window, a zero pointer gives null and any other pointer is wrapped in a new
			// WindowEventGeneric on every read. Two such wrappers still compare equal with ==,
			// because equality goes by native pointer.
			return ptr == IntPtr.Zero ? null : new WindowEventGeneric(ptr);
		}

		public WindowEventGeneric Generic { get => InternalGetGeneric(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WindowEvent_getDrop(HandleRef self);

		protected WindowEventDrop InternalGetDrop()
		{
			IntPtr ptr = WindowEvent_getDrop(self);
			// Same pattern for the drop view: null on a zero pointer, otherwise a fresh
			// WindowEventDrop wrapper.
			return ptr == IntPtr.Zero ? null : new WindowEventDrop(ptr);
		}

		public WindowEventDrop Drop { get => InternalGetDrop(); }

		/// <summary>
		/// Marshaled as its int value. The first three values name the base event and the two kinds
		/// this class exposes through Generic and Drop. NUM_WINDOW_EVENTS is 3, the count of those
		/// values.
		/// </summary>
		public enum TYPE: int
		{
			WINDOW_EVENT = 0,
			WINDOW_EVENT_GENERIC = 1,
			WINDOW_EVENT_DROP = 2,
			NUM_WINDOW_EVENTS = 3,
		}
	}
}
