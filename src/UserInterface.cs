/*
 * Wraps a native user interface object exported by a wrapper library through P/Invoke, and most
 * members simply forward to one exported C function. Each managed instance holds a HandleRef to a
 * native pointer. That pointer comes either from an existing address or from the constructor,
 * which asks the native side to create an interface inside a Gui with a name and widget prefix.
 * Equality and hashing use the pointer reported by the native getPtr, not the managed reference.
 * Widgets are addressed by integer index, and the callback helpers at the end resolve a widget by
 * name before forwarding to it.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	/// <summary>
	/// User interface class provides working with user interface that is based on UXML markup without involving the C# logic and offers limited number of widgets in comparison to that of DravorixGui.
	/// </summary>
	public partial class UserInterface
	{
		/// <summary>
		/// Native entry points share one library name and the Cdecl convention. Every one except
		/// createEmptyPtr and create takes this object's handle first, and strings cross the
		/// boundary through the UTF8Marshaler custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UserInterface_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UserInterface_getPtr(HandleRef self);

		/// <summary>
		/// The bool results are marshaled as U1, a single byte, rather than the default four-byte
		/// Win32 BOOL, so the managed value matches a one-byte native bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool UserInterface_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool UserInterface_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UserInterface_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool UserInterface_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UserInterface_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UserInterface_dtor(HandleRef self);

		/// <summary>
		/// Returns the native pointer that the public constructor passes to the IntPtr constructor;
		/// name and prefix are marshaled as UTF-8, and prefix may be null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UserInterface_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string prefix);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UserInterface_setGui(HandleRef self, HandleRef gui);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UserInterface_getGui(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UserInterface_setLifetime(HandleRef self, Dravorix.Widget.LIFETIME lifetime);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Dravorix.Widget.LIFETIME UserInterface_getLifetime(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UserInterface_updateWidgets(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UserInterface_getNumWidgets(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UserInterface_findWidget(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UserInterface_getWidget(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string UserInterface_getWidgetName(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string UserInterface_getWidgetNext(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UserInterface_getWidgetExport(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UserInterface_getNumCallbacks(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UserInterface_getCallback(HandleRef self, int num, int callback);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string UserInterface_getCallbackName(HandleRef self, int num, int callback);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UserInterface_getCallbackWidgetData(HandleRef self, int num, int callback);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string UserInterface_getCallbackStringData(HandleRef self, int num, int callback);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string UserInterface_getCallbackVariableData(HandleRef self, int num, int callback);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string UserInterface_getCallbackInstanceData(HandleRef self, int num, int callback);

		/// <summary>
		/// Because HandleRef pairs the pointer with this managed object, the object stays reachable
		/// for the duration of any native call that receives the handle.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// A shared instance, built lazily by EmptyPtr, whose handle is passed to native calls in
		/// place of a null UserInterface.
		/// </summary>
		static UserInterface empty_class;

		/// <summary>
		/// Set once the native destructor has run, so DeleteNativeObject calls it at most once per
		/// instance.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// The only caller in this class is the finalizer; a second call sees disposed set and does
		/// nothing.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				UserInterface_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing pointer without creating anything native; the finalizer of this
		/// instance will still call UserInterface_dtor on that handle.
		/// </summary>
		internal UserInterface(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(UserInterface obj)
		{
			// A null argument maps to the empty-object handle rather than to IntPtr.Zero, so
			// native functions always receive a handle produced by the wrapper library.
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr
		{
			get
			{
				// The empty object is created on the first access and then reused for every later
				// call.
				if ((object)empty_class == null)
				{
					IntPtr ptr = UserInterface_createEmptyPtr();
					empty_class = new UserInterface(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr()
		{
			// Equals and GetHashCode both use this pointer, so it defines identity across wrapper
			// instances.
			return UserInterface_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get
			{
				return UserInterface_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return UserInterface_isNullPtr(self);
			}
		}

		/// <summary>
		/// Neither deletion call sets disposed, so the finalizer will still call UserInterface_dtor
		/// on this handle later.
		/// </summary>
		public virtual void DeleteLater()
		{
			UserInterface_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return UserInterface_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce()
		{
			UserInterface_deleteForcePtr(self);
		}

		~UserInterface()
		{
			DeleteNativeObject();
		}

		public static bool operator ==(UserInterface left, UserInterface right)
		{
			// Two null references compare equal. A null left side with a non-null right side gives
			// false, and a non-null left side delegates to Equals, which returns false for a null
			// right side.
			if ((object)left == null)
			{
				if ((object)right == null) return true;
				else return false;
			}
			else
				return left.Equals(right);
		}

		public static bool operator !=(UserInterface left, UserInterface right)
		{
			return !(left == right);
		}

		public static implicit operator bool(UserInterface obj)
		{
			// Lets code write if (ui): both a null reference and a handle the native side reports
			// as invalid give false.
			return (object)obj != null && obj.IsValidPtr;
		}

		public bool Equals(UserInterface other)
		{
			if ((object)other == null) return false;
			// Compares the native pointers rather than the managed objects, so two wrappers built
			// by new UserInterface(p) from the same p are equal even though they are distinct
			// objects.
			return UserInterface_getPtr(self) == UserInterface_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as UserInterface);
		}

		public override int GetHashCode()
		{
			// Derived from the same pointer as Equals, so wrappers that are equal also hash
			// equally.
			return UserInterface_getPtr(self).GetHashCode();
		}

		// base constructors
		/// <summary>
		/// Constructor for UserInterface.
		/// </summary>
		/// <param name="gui"> Reference to the UI that contains the new user interface.</param>
		/// <param name="name"> Name of the new user interface to be added.</param>
		/// <param name="prefix"> Prefix that is attached to each widget located on this interface.</param>
		public UserInterface(Dravorix.Gui gui, string name, string prefix=null) :
			this(UserInterface_create(Dravorix.Gui.GetSelf(gui), name, prefix))
		{
		}

		// gui
		protected void InternalSetGui(Dravorix.Gui gui)
		{
			// The Gui handle comes from Gui.GetSelf, so the native side receives whatever handle
			// that method yields for the given value.
			UserInterface_setGui(self, Dravorix.Gui.GetSelf(gui));
		}

		protected Dravorix.Gui InternalGetGui()
		{
			IntPtr ptr = UserInterface_getGui(self);
			// A zero pointer becomes null. Otherwise every read builds a new Gui wrapper, so two
			// reads of the Gui property return different managed objects.
			return ptr == IntPtr.Zero ? null : new Dravorix.Gui(ptr);
		}

		/// <summary>
		/// Gui that contains this user interface.
		/// </summary>
		public Dravorix.Gui Gui
		{
			get { return InternalGetGui(); }
			set { InternalSetGui(value); }
		}

		// lifetime
		protected void InternalSetLifetime(Dravorix.Widget.LIFETIME lifetime)
		{
			UserInterface_setLifetime(self, lifetime);
		}

		protected Dravorix.Widget.LIFETIME InternalGetLifetime()
		{
			return UserInterface_getLifetime(self);
		}

		/// <summary>
		/// Widget lifetime mode.
		///  <b>Dravorix.Widget.LIFETIME.USER</b> - The lifetime of the widget is set by the user with UI loader.
		///  <b>Dravorix.Widget.LIFETIME.WORLD</b> - The widget will only work until the world is active, after the world is unloaded, it will be removed.  - This for example is defined to <c>UserInterface</c> if you ever create the object with <i>WidgetUserInterface</i> function in C++. And after world is changed or unloaded it will removed.  - Widgets loaded with UI loader use this value by default.
		///  <b>Dravorix.Widget.LIFETIME.APP</b> - The widget will always be available. This is a default lifetime in C# to avoid unexpected UI deleting. If interface should be deleted this option needs to be changed.
		/// </summary>
		public Dravorix.Widget.LIFETIME Lifetime
		{
			get { return InternalGetLifetime(); }
			set { InternalSetLifetime(value); }
		}

		// uxml
		public void UpdateWidgets()
		{
			// Forwards straight to the native side; nothing is cached in this wrapper, so
			// NumWidgets and the index-based getters read the native state at each call.
			UserInterface_updateWidgets(self);
		}

		protected int InternalGetNumWidgets()
		{
			return UserInterface_getNumWidgets(self);
		}

		/// <summary>
		/// Total number of widgets on this user interface interface.
		/// </summary>
		public int NumWidgets
		{
			get { return InternalGetNumWidgets();}
		}

		public int FindWidget(string name)
		{
			// Returns a widget index for the name; find_widget treats -1 as not found.
			return UserInterface_findWidget(self, name);
		}

		public Dravorix.Widget GetWidget(int num)
		{
			// num is an index of the kind FindWidget returns; CreateUtils.GetWidgetFromPtr turns
			// the native pointer into a managed Widget.
			return CreateUtils.GetWidgetFromPtr(UserInterface_getWidget(self, num));
		}

		public string GetWidgetName(int num)
		{
			return UserInterface_getWidgetName(self, num);
		}

		public string GetWidgetNext(int num)
		{
			// These index-based getters return the native result directly, with no range check on
			// num in this wrapper.
			return UserInterface_getWidgetNext(self, num);
		}

		public int GetWidgetExport(int num)
		{
			return UserInterface_getWidgetExport(self, num);
		}

		public int GetNumCallbacks(int num)
		{
			// This accessor and the callback getters below take the same widget index num; the
			// getters add a second index, callback.
			return UserInterface_getNumCallbacks(self, num);
		}

		public int GetCallback(int num, int callback)
		{
			return UserInterface_getCallback(self, num, callback);
		}

		public string GetCallbackName(int num, int callback)
		{
			return UserInterface_getCallbackName(self, num, callback);
		}

		public Dravorix.Widget GetCallbackWidgetData(int num, int callback)
		{
			// Like GetWidget, this converts the native pointer through
			// CreateUtils.GetWidgetFromPtr instead of returning a raw IntPtr.
			return CreateUtils.GetWidgetFromPtr(UserInterface_getCallbackWidgetData(self, num, callback));
		}

		public string GetCallbackStringData(int num, int callback)
		{
			return UserInterface_getCallbackStringData(self, num, callback);
		}

		public string GetCallbackVariableData(int num, int callback)
		{
			return UserInterface_getCallbackVariableData(self, num, callback);
		}

		public string GetCallbackInstanceData(int num, int callback)
		{
			return UserInterface_getCallbackInstanceData(self, num, callback);
		}

		//widgets
		#region Widgets methods wrappers

		// Available uxml widgets
		internal static Widget find_widget(UserInterface ui, string name, string context)
		{
			int num = ui.FindWidget(name);
			if (num == -1)
			{
				Log.Error("Dravorix::UserInterface::{0}(): can't find \"{1}\" widget\n", new object[] { context, name });
				return null;
			}
			return ui.GetWidget(num);
		}

		/// <summary>
		/// The four AddCallback overloads differ only in the delegate type. Each returns the id
		/// from Widget.AddCallback, which RemoveCallback takes later, or IntPtr.Zero when the name
		/// does not resolve to a widget.
		/// </summary>
		public IntPtr AddCallback(string name, Gui.CALLBACK_INDEX callback, Widget.Callback0Delegate func)
		{
			Widget widget = find_widget(this, name, "addCallback");
			if (widget == null) return IntPtr.Zero;
			return widget.AddCallback(callback, func);
		}

		public IntPtr AddCallback(string name, Gui.CALLBACK_INDEX callback, Widget.Callback1Delegate func)
		{
			Widget widget = find_widget(this, name, "addCallback");
			if (widget == null) return IntPtr.Zero;
			return widget.AddCallback(callback, func);
		}

		public IntPtr AddCallback(string name, Gui.CALLBACK_INDEX callback, Widget.Callback2Delegate func)
		{
			Widget widget = find_widget(this, name, "addCallback");
			if (widget == null) return IntPtr.Zero;
			return widget.AddCallback(callback, func);
		}

		public IntPtr AddCallback(string name, Gui.CALLBACK_INDEX callback, Widget.Callback3Delegate func)
		{
			Widget widget = find_widget(this, name, "addCallback");
			if (widget == null) return IntPtr.Zero;
			return widget.AddCallback(callback, func);
		}

		public bool RemoveCallback(string name, Gui.CALLBACK_INDEX callback, System.IntPtr id)
		{
			// Returns false both when the name is not found, after the error is logged, and when
			// the widget itself reports failure, so the two cases cannot be told apart from the
			// result.
			Widget widget = find_widget(this, name, "removeCallback");
			if (widget == null) return false;
			return widget.RemoveCallback(callback, id);
		}

		public void ClearCallbacks(string name, Gui.CALLBACK_INDEX callback)
		{
			// When the name is not found, the only effect is the logged error; no exception is
			// thrown and nothing is returned.
			Widget widget = find_widget(this, name, "clearCallbacks");
			if (widget != null) widget.ClearCallbacks(callback);
		}

		#endregion
	}
}
