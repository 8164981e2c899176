/*
 * Exposes a native trigger volume from the DravorixWrapper library as a managed Node subclass
 * whose state lives on the native side. Each member forwards to a P/Invoke entry point and passes
 * the inherited self handle, so the class holds no trigger data of its own. Public properties such
 * as Touch, Size and the callback names delegate to protected Internal methods, which make the
 * native call. Enter and leave handlers travel as a function pointer plus a GCHandle to the
 * delegate, and the id that comes back is what the remove calls take.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;
using Dravorix;

#region Auto-Generated
namespace Dravorix
{
	public class WorldTrigger : Node
	{

		/// <summary>
		/// Every import below binds to the same native library by name, and each entry point is
		/// named WorldTrigger_ followed by the operation it performs.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern IntPtr WorldTrigger_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern IntPtr WorldTrigger_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldTrigger_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldTrigger_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldTrigger_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Takes the size by read-only reference and returns a pointer to a newly created native
		/// trigger, which the public constructor passes to the pointer-wrapping constructor.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern IntPtr WorldTrigger_create(in vec3 size);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_setTouch(HandleRef self,[MarshalAs(UnmanagedType.I1)] bool touch);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldTrigger_isTouch(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_setSize(HandleRef self,in vec3 size);

		/// <summary>
		/// Writes the size through the out parameter instead of returning it, which is why
		/// InternalGetSize declares a local to receive it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_getSize(HandleRef self,out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern int WorldTrigger_getNumNodes(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern IntPtr WorldTrigger_getNode(HandleRef self,int num);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_setEnterCallbackName(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WorldTrigger_getEnterCallbackName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_setLeaveCallbackName(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string WorldTrigger_getLeaveCallbackName(HandleRef self);

		/// <summary>
		/// Takes the delegate's function pointer and its GCHandle as raw pointers and returns an
		/// id; AddEnterCallback treats a zero id as a failed registration.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern IntPtr WorldTrigger_addEnterCallback(HandleRef self, IntPtr func,IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldTrigger_removeEnterCallback(HandleRef self, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_clearEnterCallbacks(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern IntPtr WorldTrigger_addLeaveCallback(HandleRef self, IntPtr func,IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldTrigger_removeLeaveCallback(HandleRef self, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d")]
		internal static extern void WorldTrigger_clearLeaveCallbacks(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Hands an existing native pointer to Node; the self handle used by every call in this
		/// class comes from that base.
		/// </summary>
		internal WorldTrigger(IntPtr ptr) : base(ptr) { }

		public override IntPtr GetPtr()
		{
			return WorldTrigger_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get {
				return WorldTrigger_isValidPtr(self);
			}
		}

		public override bool IsNullPtr
		{
			get {
				return WorldTrigger_isNullPtr(self);
			}
		}

		public override void DeleteLater()
		{
			WorldTrigger_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get {
				return WorldTrigger_isDeletedPtr(self);
			}
		}

		public override void DeleteForce()
		{
			WorldTrigger_deleteForcePtr(self);
		}

		/// <summary>
		/// Compares the native pointers from GetPtr, so two separate wrapper instances over the
		/// same native trigger count as equal; a null argument gives false.
		/// </summary>
		public bool Equals(WorldTrigger other)
		{
			if (other is null)
				return false;
			return this.GetPtr() == other.GetPtr();
		}

		/// <summary>
		/// Creates the native trigger first, then wraps the returned pointer through the internal
		/// constructor.
		/// </summary>
		public WorldTrigger(vec3 size) : this(WorldTrigger_create(in size)) { }

		protected void InternalSetTouch(bool touch)
		{
			WorldTrigger_setTouch(self,touch);
		}

		protected bool InternalIsTouch()
		{
			bool __ret = WorldTrigger_isTouch(self);
			return __ret;
		}

		public bool Touch
		{
			get => InternalIsTouch();
			set => InternalSetTouch(value);
		}

		protected void InternalSetSize(in vec3 size)
		{
			WorldTrigger_setSize(self,in size);
		}

		protected vec3 InternalGetSize()
		{
			// The local is filled by the native call through its out parameter before it is
			// returned.
			vec3 __ret;WorldTrigger_getSize(self,out __ret);
			return __ret;
		}

		public vec3 Size
		{
			get => InternalGetSize();
			set => InternalSetSize(in value);
		}

		protected int InternalGetNumNodes()
		{
			var __ret = WorldTrigger_getNumNodes(self);
			return __ret;
		}

		public int NumNodes
		{
			get => InternalGetNumNodes();
		}

		/// <summary>
		/// Passes num to the native side unchecked and turns the returned pointer into a managed
		/// Node through CreateUtils.GetNodeFromPtr.
		/// </summary>
		public Node GetNode(int num)
		{
			var __ret = CreateUtils.GetNodeFromPtr(WorldTrigger_getNode(self,num));
			return __ret;
		}

		protected void InternalSetEnterCallbackName(string name)
		{
			WorldTrigger_setEnterCallbackName(self,name);
		}

		protected string InternalGetEnterCallbackName()
		{
			string __ret = WorldTrigger_getEnterCallbackName(self);
			return __ret;
		}

		public string EnterCallbackName
		{
			get => InternalGetEnterCallbackName();
			set => InternalSetEnterCallbackName(value);
		}

		protected void InternalSetLeaveCallbackName(string name)
		{
			WorldTrigger_setLeaveCallbackName(self,name);
		}

		protected string InternalGetLeaveCallbackName()
		{
			string __ret = WorldTrigger_getLeaveCallbackName(self);
			return __ret;
		}

		public string LeaveCallbackName
		{
			get => InternalGetLeaveCallbackName();
			set => InternalSetLeaveCallbackName(value);
		}

		public IntPtr AddEnterCallback(EnterDelegate func)
		{
			// A null delegate registers nothing and returns zero, the same value a failed native
			// registration yields.
			if (func == null) return IntPtr.Zero;
			// The handle keeps the delegate reachable so the function pointer given to native code
			// stays valid, and its pointer form is passed along with it.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr __ret = WorldTrigger_addEnterCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			// When the native side returns zero it has not taken the handle, so it is freed here
			// to avoid keeping the delegate alive.
			if (__ret == IntPtr.Zero) handle.Free();
			return __ret;
		}

		/// <summary>
		/// The id is the value returned by AddEnterCallback; the result reports whether the native
		/// side removed a callback.
		/// </summary>
		public bool RemoveEnterCallback(IntPtr id)
		{
			bool __ret = WorldTrigger_removeEnterCallback(self,id);
			return __ret;
		}

		public void ClearEnterCallbacks()
		{
			WorldTrigger_clearEnterCallbacks(self);
		}

		/// <summary>
		/// Follows the same steps as AddEnterCallback: reject null, allocate a handle, register,
		/// and free the handle if the returned id is zero.
		/// </summary>
		public IntPtr AddLeaveCallback(LeaveDelegate func)
		{
			if (func == null) return IntPtr.Zero;
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr __ret = WorldTrigger_addLeaveCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (__ret == IntPtr.Zero) handle.Free();
			return __ret;
		}

		public bool RemoveLeaveCallback(IntPtr id)
		{
			bool __ret = WorldTrigger_removeLeaveCallback(self,id);
			return __ret;
		}

		public void ClearLeaveCallbacks()
		{
			WorldTrigger_clearLeaveCallbacks(self);
		}

		/// <summary>
		/// Both delegate types use the Cdecl convention, and the NodeMarshaler turns the native
		/// node argument into a managed Node before the handler runs.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EnterDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.NodeMarshaler))] Node node);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void LeaveDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.NodeMarshaler))] Node node);

	}
}
#endregion
