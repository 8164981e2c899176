using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// C# logic class for system-created objects.
	/// </summary>
	public class SystemLogic
	{
		/// <summary>
		/// System logic constructor.
		/// </summary>
		public SystemLogic()
		{
			// Delegates are kept in locals so that GCHandles can root them; a delegate that the GC
			// collects would leave a dangling native function pointer.
			InitDelegate initDelegate = CallInit;
			ShutdownDelegate shutdownDelegate = CallShutdown;
			UpdateDelegate updateDelegate = CallUpdate;
			PostUpdateDelegate postUpdateDelegate = CallPostUpdate;
			// The array order is the slot order the native constructor expects; reordering it
			// would bind callbacks to the wrong events.
			Delegate[] all = { initDelegate, shutdownDelegate, updateDelegate, postUpdateDelegate };
			delegateHandles = all.Select(d => GCHandle.Alloc(d)).ToArray();
			IntPtr[] pointers = all.Select(d => Marshal.GetFunctionPointerForDelegate(d)).ToArray();
			self = new HandleRef(this, SystemLogic_ctor(pointers));
			// Registers by native pointer so that get returns this object rather than a non-owning
			// wrapper; a second object with the same pointer would make Add throw.
			instances.Add(self.Handle, this);
			owner = true;
		}
		
		#region Logic procedures
		
		
		
		/// Function called on engine startup.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Init() { return true; }
		
		
		
		/// Function called on engine shutdown.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Shutdown() { return true; }
		
		
		
		/// Synchronous state update function.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Update() { return true; }
		
		
		
		/// Synchronous state post-update function.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool PostUpdate() { return true; }
		
		
		
		#endregion

		// internal
		static internal SystemLogic get(IntPtr ptr)
		{
			SystemLogic r;
			// Unknown pointers get a non-owning wrapper, which neither frees handles nor destroys
			// the native object.
			if(!instances.TryGetValue(ptr,out r)) r = new SystemLogic(ptr);
			return r;
		}
		internal static HandleRef GetSelf(SystemLogic obj) { return obj.self; }
		~SystemLogic()
		{
			// Only the instance that created the native object releases it and its delegate roots.
			if(owner)
			{
				foreach(GCHandle handle in delegateHandles) handle.Free();
				SystemLogic_dtor(self);
			}
		}
		private SystemLogic(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = false;
		}
		private int CallInit()
		{
			bool result = true;
			try {result = Init();}
			catch(Exception e) {Log.Exception(e.ToString());}
			// Exceptions are logged and leave result true, so a throwing override reports success
			// (1) to native code.
			return result ? 1 : 0;
		}
		private int CallShutdown()
		{
			bool result = true;
			try {result = Shutdown();}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}
		private int CallUpdate()
		{
			// GCLogic.Update runs before user Update, and in CallPostUpdate GCLogic.PostUpdate
			// runs after user PostUpdate, so user code runs between them.
			GCLogic.Update();
			bool result = true;
			try {result = Update();}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}
		private int CallPostUpdate()
		{
			bool result = true;
			try {result = PostUpdate();}
			catch(Exception e) {Log.Exception(e.ToString());}
			GCLogic.PostUpdate();
			return result ? 1 : 0;
		}

		private HandleRef self;
		private bool owner;
		private GCHandle[] delegateHandles;
		private static Dictionary<IntPtr, SystemLogic> instances = new Dictionary<IntPtr, SystemLogic>();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int InitDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int ShutdownDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int UpdateDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int PostUpdateDelegate();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr SystemLogic_ctor(IntPtr[] delegates);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void SystemLogic_dtor(HandleRef self);
	}
}
