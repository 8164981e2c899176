/*
 * Wraps a native trigger node through P/Invoke into DravorixWrapper_double_x64d and lets C# code
 * attach delegates as native callbacks of two kinds, enabled and position. Strings cross the
 * boundary through the UTF8Marshaler nested in Dravorix.Wrapper, and delegate arguments come back
 * as NodeTrigger objects through NodeTriggerMarshaler. Adding a callback keeps the delegate alive
 * with a GCHandle and passes its function pointer and handle to native code, which returns an ID.
 * The remove calls take that ID, while the clear calls drop all callbacks of one kind.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class NodeTrigger : Node
	{
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_ctor", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeTrigger_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_dtor", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_getPtr", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeTrigger_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_isValidPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeTrigger_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_isNullPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeTrigger_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeTrigger_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_create", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeTrigger_create();
		/// <summary>
		/// The return value is converted from a native UTF-8 string by the custom marshaler named
		/// here; the plus sign names a type nested inside Dravorix.Wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_getEnabledCallbackName", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal extern static String NodeTrigger_getEnabledCallbackName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_setEnabledCallbackName", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_setEnabledCallbackName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_getPositionCallbackName", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal extern static String NodeTrigger_getPositionCallbackName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_setPositionCallbackName", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_setPositionCallbackName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name);
		/// <summary>
		/// Takes the native function pointer and the GCHandle as an IntPtr, and returns a
		/// registration ID; zero means the native side did not register the callback.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_addEnabledCallback", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeTrigger_addEnabledCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_removeEnabledCallback", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeTrigger_removeEnabledCallback(HandleRef self, IntPtr id);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_clearEnabledCallbacks", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_clearEnabledCallbacks(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_addPositionCallback", CallingConvention = CallingConvention.Cdecl)] internal extern static IntPtr NodeTrigger_addPositionCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_removePositionCallback", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal extern static bool NodeTrigger_removePositionCallback(HandleRef self, IntPtr id);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "NodeTrigger_clearPositionCallbacks", CallingConvention = CallingConvention.Cdecl)] internal extern static void NodeTrigger_clearPositionCallbacks(HandleRef self);
		
		bool disposed = false;
		internal NodeTrigger(IntPtr ptr) : base(ptr) {}
		
		public override IntPtr GetPtr()
		{
			return NodeTrigger_getPtr(self);
		}
		
		public override bool IsValidPtr
		{
			get
			{
				return NodeTrigger_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr
		{
			get
			{
				return NodeTrigger_isNullPtr(self);
			}
		}
		
		public override void DeleteLater()
		{
			NodeTrigger_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted
		{
			get
			{
				return NodeTrigger_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce()
		{
			NodeTrigger_deleteForcePtr(self);
		}
		
		public bool Equals(NodeTrigger other)
		{
			if(other == null) return false;
			return NodeTrigger_getPtr(self) == NodeTrigger_getPtr(other.self);
		}
		
		/// <summary>
		/// Creates the native node and wraps it; unlike NodeExtern, nothing is stored in a lookup
		/// table.
		/// </summary>
		public NodeTrigger() : this(NodeTrigger_create()) {}
		
		/// <summary>
		/// Cdecl must match the convention the native side uses when it calls the function pointer
		/// made from this delegate.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EnabledDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeTriggerMarshaler")] NodeTrigger trigger);
		/// <summary>
		/// Has the same signature as EnabledDelegate but is a distinct type, so AddPositionCallback
		/// cannot be passed an EnabledDelegate.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void PositionDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeTriggerMarshaler")] NodeTrigger trigger);
		
		public String GetEnabledCallbackName()
		{
			return NodeTrigger_getEnabledCallbackName(self);
		}
		
		/// <summary>
		/// Passes name to native code as UTF-8 through the custom marshaler; no check is made on it
		/// in C#.
		/// </summary>
		public void SetEnabledCallbackName(String name)
		{
			NodeTrigger_setEnabledCallbackName(self, name);
		}
		
		public String GetPositionCallbackName()
		{
			return NodeTrigger_getPositionCallbackName(self);
		}
		
		public void SetPositionCallbackName(String name)
		{
			NodeTrigger_setPositionCallbackName(self, name);
		}
		
		public IntPtr AddEnabledCallback(EnabledDelegate func)
		{
			// A null delegate yields zero without a native call. That is the same value a native
			// refusal gives, so callers cannot tell the two cases apart.
			if(func == null) return System.IntPtr.Zero;
			// The GCHandle keeps the delegate from being collected while native code holds its
			// function pointer; calling a pointer to a collected delegate would fail.
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr res = NodeTrigger_addEnabledCallback(self,Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			// On a zero ID nothing refers to the handle any more, so it is freed here; on success
			// it stays allocated and its IntPtr is held by the native side.
			if(res == System.IntPtr.Zero) gch.Free();
			return res;
		}
		
		/// <summary>
		/// id is the value returned by AddEnabledCallback; the result is whatever the native side
		/// reports, and this method frees no GCHandle itself.
		/// </summary>
		public bool RemoveEnabledCallback(IntPtr id)
		{
			return NodeTrigger_removeEnabledCallback(self, id);
		}
		
		/// <summary>
		/// Drops every enabled callback in one native call; as with removal, no GCHandle is freed
		/// on the C# side.
		/// </summary>
		public void ClearEnabledCallbacks()
		{
			NodeTrigger_clearEnabledCallbacks(self);
		}
		
		/// <summary>
		/// Follows the same steps as AddEnabledCallback: a null check, a GCHandle to keep the
		/// delegate alive, and a free only if the native side returns zero.
		/// </summary>
		public IntPtr AddPositionCallback(PositionDelegate func)
		{
			if(func == null) return System.IntPtr.Zero;
			GCHandle gch = GCHandle.Alloc(func);
			IntPtr res = NodeTrigger_addPositionCallback(self,Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			if(res == System.IntPtr.Zero) gch.Free();
			return res;
		}
		
		/// <summary>
		/// Takes an ID from AddPositionCallback; the bool comes straight from native code.
		/// </summary>
		public bool RemovePositionCallback(IntPtr id)
		{
			return NodeTrigger_removePositionCallback(self, id);
		}
		
		public void ClearPositionCallbacks()
		{
			NodeTrigger_clearPositionCallbacks(self);
		}
	}
}
