using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// C# logic class for user worlds.
	/// </summary>
	public class WorldLogic
	{
		/// <summary>
		/// World logic constructor.
		/// </summary>
		public WorldLogic()
		{
			// All ten delegates are rooted by GCHandles for the lifetime of this object; without
			// that, native code could call into collected delegates.
			InitDelegate initDelegate = CallInit;
			ShutdownDelegate shutdownDelegate = CallShutdown;
			UpdateAsyncThreadDelegate updateAsyncThreadDelegate = CallUpdateAsyncThread;
			UpdateSyncThreadDelegate updateSyncThreadDelegate = CallUpdateSyncThread;
			UpdateDelegate updateDelegate = CallUpdate;
			PostUpdateDelegate postUpdateDelegate = CallPostUpdate;
			UpdatePhysicsDelegate updatePhysicsDelegate = CallUpdatePhysics;
			SwapDelegate swapDelegate = CallSwap;
			SaveDelegate saveDelegate = CallSave;
			RestoreDelegate restoreDelegate = CallRestore;
			// Order here must match the native WorldLogic_ctor slot layout: init, shutdown, async,
			// sync, update, post-update, physics, swap, save, restore.
			Delegate[] all = { initDelegate, shutdownDelegate, updateAsyncThreadDelegate, updateSyncThreadDelegate, updateDelegate, postUpdateDelegate, updatePhysicsDelegate, swapDelegate, saveDelegate, restoreDelegate };
			delegateHandles = all.Select(d => GCHandle.Alloc(d)).ToArray();
			IntPtr[] pointers = all.Select(d => Marshal.GetFunctionPointerForDelegate(d)).ToArray();
			self = new HandleRef(this, WorldLogic_ctor(pointers));
			// Maps the native pointer to this instance; Add throws if the pointer is already
			// registered.
			instances.Add(self.Handle, this);
			owner = true;
		}
		
		#region Logic procedures
		
		
		
		/// Function called on world loading.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Init() { return true; }
		
		
		
		/// Function called on world shutdown.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Shutdown() { return true; }
		
		
		
		/// Asynchronous state update function.
		/// <param name="id">Thread id.</param>
		/// <param name="count">Number of threads.</param>
		public virtual void UpdateAsyncThread(int id, int count) { }
		
		
		
		/// Synchronous state update function.
		/// <param name="id">Thread id.</param>
		/// <param name="count">Number of threads.</param>
		public virtual void UpdateSyncThread(int id, int count) { }
		
		
		
		/// Synchronous state update function.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Update() { return true; }
		
		
		
		/// Synchronous state post-update function.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool PostUpdate() { return true; }
		
		
		
		/// Simulation steps.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool UpdatePhysics() { return true; }
		
		
		
		/// Function responsible for swapping buffers.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Swap() { return true; }
		
		
		
		/// State saving function.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Save(Stream stream) { return true; }
		
		
		/// State restoring function.
		/// <returns> 1 if it is successful; otherwise, 0, if the engine must exit immediately.</returns>
		public virtual bool Restore(Stream stream) { return true; }
		
		
		
		#endregion

		// internal
		static internal WorldLogic get(IntPtr ptr)
		{
			WorldLogic r;
			// Pointers not created here are wrapped without ownership, so finalizing that wrapper
			// never destroys the native object.
			if(!instances.TryGetValue(ptr,out r)) r = new WorldLogic(ptr);
			return r;
		}
		internal static HandleRef GetSelf(WorldLogic obj) { return obj.self; }
		~WorldLogic()
		{
			// Non-owning wrappers skip this, leaving the native object and delegate roots alone.
			if(owner)
			{
				foreach(GCHandle handle in delegateHandles) handle.Free();
				WorldLogic_dtor(self);
			}
		}
		private WorldLogic(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = false;
		}
		private int CallInit()
		{
			bool result = true;
			try {result = Init();}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}
		private int CallShutdown()
		{
			bool result = true;
			try {result = Shutdown();}
			catch(Exception e) {Log.Exception(e.ToString());}
			// Runs even when Shutdown throws or returns false, so the world-shutdown cleanup is
			// never skipped.
			GCLogic.WorldShutdown();
			return result ? 1 : 0;
		}
		/// <summary>
		/// Thread callbacks have no result; exceptions are only logged, so one failing thread does
		/// not stop the others or report failure.
		/// </summary>
		private void CallUpdateAsyncThread(int id, int size)
		{
			try  {UpdateAsyncThread(id,size);}
			catch(Exception e) {Log.Exception(e.ToString());}
		}
		private void CallUpdateSyncThread(int id, int size)
		{
			try  {UpdateSyncThread(id,size);}
			catch(Exception e) {Log.Exception(e.ToString());}
		}
		private int CallUpdate()
		{
			// GCLogic.Update is called before user code each frame.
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
			// Called after user PostUpdate, and also when it throws.
			GCLogic.PostUpdate();
			return result ? 1 : 0;
		}
		private int CallUpdatePhysics()
		{
			bool result = true;
			try {result = UpdatePhysics();}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}
		private int CallSwap()
		{
			bool result = true;
			try {result = Swap();}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}
		/// <summary>
		/// The stream wrapper is built from the native pointer for this call only; a throwing Save
		/// is logged and reported as success (1).
		/// </summary>
		private int CallSave(IntPtr ptr)
		{
			bool result = true;
			try {result = Save(new Dravorix.Stream(ptr));}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}
		private int CallRestore(IntPtr ptr)
		{
			bool result = true;
			try {result = Restore(new Dravorix.Stream(ptr));}
			catch(Exception e) {Log.Exception(e.ToString());}
			return result ? 1 : 0;
		}

		private HandleRef self;
		private bool owner;
		private GCHandle[] delegateHandles;
		private static Dictionary<IntPtr, WorldLogic> instances = new Dictionary<IntPtr, WorldLogic>();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int InitDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int ShutdownDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void UpdateAsyncThreadDelegate(int id,int size);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void UpdateSyncThreadDelegate(int id,int size);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int UpdateDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int PostUpdateDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int UpdatePhysicsDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int SwapDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int SaveDelegate(IntPtr ptr);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int RestoreDelegate(IntPtr ptr);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr WorldLogic_ctor(IntPtr[] delegates);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void WorldLogic_dtor(HandleRef self);
	}
}
