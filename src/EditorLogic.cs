/*
 * Connects a native editor logic object to overridable managed methods. The constructor wraps each
 * private Call* method in a delegate, turns the delegates into function pointers and passes them
 * to the native constructor, then registers the instance under the returned pointer. Native code
 * invokes those pointers. Each Call* method converts raw pointers or GUID references into managed
 * values, calls the matching virtual method and logs any exception instead of letting it cross
 * back into native code. Subclasses override only the virtual methods they need; the defaults do
 * nothing and report success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class EditorLogic
	{
		/// <summary>
		/// Native object pointer paired with this managed object, so the object stays reachable
		/// while the pointer is passed to native calls such as the destructor.
		/// </summary>
		private HandleRef self;
		/// <summary>
		/// True only for instances built by the public constructor. Wrappers that get creates for
		/// an unknown pointer free neither native memory nor delegate handles.
		/// </summary>
		private bool owner;
		/// <summary>
		/// Maps native pointers to the managed instances created for them, so get returns the same
		/// subclass object that was constructed. Wrappers made by the private constructor are never
		/// added here.
		/// </summary>
		private static Dictionary<IntPtr, EditorLogic> instances = new Dictionary<IntPtr, EditorLogic>();
		/// <summary>
		/// Keeps the callback delegates reachable. The native side holds only function pointers,
		/// which the garbage collector does not track, so a collected delegate would leave a
		/// dangling pointer.
		/// </summary>
		private GCHandle[] delegateHandles;
		
		/// <summary>
		/// Every delegate type uses Cdecl, like the DllImport declarations. Bool results travel as
		/// int because the wrappers convert them to 1 or 0.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int InitDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int ShutdownDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int UpdateDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int PostUpdateDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int RenderDelegate(IntPtr ptr);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int WorldInitDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int WorldShutdownDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate int WorldSaveDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void ClearDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void NodeShowInEditorChangedDelegate(IntPtr ptr);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void NodeReparentedDelegate(IntPtr ptr);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void NodeReorderedDelegate(IntPtr ptr);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void NodeRenamedDelegate(IntPtr ptr, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string old_name);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialAddedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialRemovedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialChangedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialReparentedDelegate(ref UGUID guid, ref UGUID old_parent, ref UGUID new_parent);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialCompileShadersBeginDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialCompileShadersEndDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void MaterialCompileShadersDelegate(IntPtr ptr, int num);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void PropertyAddedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void PropertyRemovedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void PropertyMovedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void PropertyChangedDelegate(ref UGUID guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void PropertyReplacedDelegate(ref UGUID guid, ref UGUID new_guid);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private delegate void PropertyReparentedDelegate(ref UGUID guid, ref UGUID old_parent, ref UGUID new_parent);
		
		/// <summary>
		/// The constructor entry point receives the array of callback pointers and returns the
		/// native object pointer that self wraps.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr EditorLogic_ctor(IntPtr[] delegates);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void EditorLogic_dtor(HandleRef self);
		
		public EditorLogic()
		{
			// The array is passed positionally, so each callback's index is its only identity once
			// it becomes a function pointer. Inserting or reordering an entry shifts every later
			// index.
			var d = new Delegate[] {
				new InitDelegate(CallInit),
				new ShutdownDelegate(CallShutdown),
				new UpdateDelegate(CallUpdate),
				new PostUpdateDelegate(CallPostUpdate),
				new RenderDelegate(CallRender),
				new WorldInitDelegate(CallWorldInit),
				new WorldShutdownDelegate(CallWorldShutdown),
				new WorldSaveDelegate(CallWorldSave),
				new ClearDelegate(CallClear),
				new NodeShowInEditorChangedDelegate(CallNodeShowInEditorChanged),
				new NodeReparentedDelegate(CallNodeReparented),
				new NodeReorderedDelegate(CallNodeReordered),
				new NodeRenamedDelegate(CallNodeRenamed),
				new MaterialAddedDelegate(CallMaterialAdded),
				new MaterialRemovedDelegate(CallMaterialRemoved),
				new MaterialChangedDelegate(CallMaterialChanged),
				new MaterialReparentedDelegate(CallMaterialReparented),
				new MaterialCompileShadersBeginDelegate(CallMaterialCompileShadersBegin),
				new MaterialCompileShadersEndDelegate(CallMaterialCompileShadersEnd),
				new MaterialCompileShadersDelegate(CallMaterialCompileShaders),
				new PropertyAddedDelegate(CallPropertyAdded),
				new PropertyRemovedDelegate(CallPropertyRemoved),
				new PropertyMovedDelegate(CallPropertyMoved),
				new PropertyChangedDelegate(CallPropertyChanged),
				new PropertyReplacedDelegate(CallPropertyReplaced),
				new PropertyReparentedDelegate(CallPropertyReparented),
			};
			// Handles are allocated before any pointer is handed out and are kept until the
			// finalizer frees them.
			delegateHandles = d.Select(d => GCHandle.Alloc(d)).ToArray();
			IntPtr[] f = d.Select(d => Marshal.GetFunctionPointerForDelegate(d)).ToArray();
			
			// The native object exists only after this call. Registering it in instances straight
			// away lets get find this instance for the same pointer.
			self = new HandleRef(this, EditorLogic_ctor(f));
			// Dictionary.Add throws if this pointer is already registered.
			instances.Add(self.Handle, this);
			owner = true;
		}
		
		// callbacks
		
		public virtual bool Init() { return true; }
		/// <summary>
		/// These bool defaults return true, which the Call* wrappers report to native code as 1.
		/// </summary>
		public virtual bool Shutdown() { return true; }
		public virtual bool Update() { return true; }
		public virtual bool PostUpdate() { return true; }
		/// <summary>
		/// Render receives a new EngineWindow wrapper, built around the native window pointer, on
		/// every call.
		/// </summary>
		public virtual bool Render(EngineWindow window) { return true; }
		public virtual bool WorldInit() { return true; }
		public virtual bool WorldShutdown() { return true; }
		public virtual bool WorldSave() { return true; }
		
		/// <summary>
		/// The void defaults do nothing, so any notification that is not overridden is ignored.
		/// </summary>
		public virtual void Clear() {}
		
		public virtual void NodeShowInEditorChanged(Node node) {}
		public virtual void NodeReparented(Node node) {}
		public virtual void NodeReordered(Node node) {}
		public virtual void NodeRenamed(Node node, string old_name) {}
		
		public virtual void MaterialAdded(UGUID guid) {}
		public virtual void MaterialRemoved(UGUID guid) {}
		public virtual void MaterialChanged(UGUID guid) {}
		public virtual void MaterialReparented(UGUID guid, UGUID old_parent, UGUID new_parent) {}
		public virtual void MaterialCompileShadersBegin() {}
		public virtual void MaterialCompileShadersEnd() {}
		/// <summary>
		/// num is forwarded unchanged, together with a new Material wrapper around the native
		/// pointer.
		/// </summary>
		public virtual void MaterialCompileShaders(Material material, int num) {}
		
		public virtual void PropertyAdded(UGUID guid) {}
		public virtual void PropertyRemoved(UGUID guid) {}
		public virtual void PropertyMoved(UGUID guid) {}
		public virtual void PropertyChanged(UGUID guid) {}
		public virtual void PropertyReplaced(UGUID guid, UGUID new_guid) {}
		public virtual void PropertyReparented(UGUID guid, UGUID old_parent, UGUID new_parent) {}
		
		// internals
		
		internal static EditorLogic get(IntPtr ptr)
		{
			// Returns the registered instance when there is one. Otherwise it builds a non-owning
			// wrapper each time, so two lookups of an unregistered pointer yield different
			// objects.
			EditorLogic res;
			if(instances.TryGetValue(ptr, out res) == false)
				res = new EditorLogic(ptr);
			return res;
		}
		
		internal static HandleRef GetSelf(EditorLogic obj)
		{
			return obj.self;
		}
		
		/// <summary>
		/// Only owning instances release anything: first the delegate handles are freed, then the
		/// native destructor runs with the HandleRef.
		/// </summary>
		~EditorLogic()
		{
			if(owner)
			{
				foreach(var gchandle in delegateHandles)
					gchandle.Free();
				EditorLogic_dtor(self);
			}
		}
		
		/// <summary>
		/// Wraps a native pointer without taking ownership. delegateHandles stays null here, and
		/// the finalizer reads it only when owner is true.
		/// </summary>
		private EditorLogic(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
			owner = false;
		}
		
		private int CallInit()
		{
			// res starts true, so if Init throws, the assignment never happens and native code
			// still receives 1. Only an explicit false return yields 0.
			var res = true;
			try { res = Init(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallShutdown()
		{
			var res = true;
			try { res = Shutdown(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallUpdate()
		{
			var res = true;
			try { res = Update(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallPostUpdate()
		{
			var res = true;
			try { res = PostUpdate(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallRender(IntPtr window)
		{
			var res = true;
			// The window pointer is wrapped before the call, so an exception from the EngineWindow
			// constructor is caught and logged like one from Render.
			try { res = Render(new EngineWindow(window)); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallWorldInit()
		{
			var res = true;
			try { res = WorldInit(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallWorldShutdown()
		{
			var res = true;
			try { res = WorldShutdown(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		private int CallWorldSave()
		{
			var res = true;
			try { res = WorldSave(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
			return res ? 1 : 0;
		}
		
		/// <summary>
		/// Void callbacks have no result, so an exception is logged and control returns normally to
		/// native code.
		/// </summary>
		private void CallClear()
		{
			try { Clear(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallNodeShowInEditorChanged(IntPtr ptr)
		{
			// A new Node wrapper is built around the pointer on each notification. Handlers get no
			// shared instance across calls.
			try { NodeShowInEditorChanged(new Node(ptr)); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallNodeReparented(IntPtr ptr)
		{
			try { NodeReparented(new Node(ptr)); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallNodeReordered(IntPtr ptr)
		{
			try { NodeReordered(new Node(ptr)); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallNodeRenamed(IntPtr ptr, string old_name)
		{
			try { NodeRenamed(new Node(ptr), old_name); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		/// <summary>
		/// guid is read through the native reference and passed on as an ordinary parameter.
		/// </summary>
		private void CallMaterialAdded(ref UGUID guid)
		{
			try { MaterialAdded(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallMaterialRemoved(ref UGUID guid)
		{
			try { MaterialRemoved(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallMaterialChanged(ref UGUID guid)
		{
			try { MaterialChanged(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		/// <summary>
		/// The three references are forwarded in the order received: the material, its old parent,
		/// then its new parent.
		/// </summary>
		private void CallMaterialReparented(ref UGUID guid, ref UGUID old_parent, ref UGUID new_parent)
		{
			try { MaterialReparented(guid, old_parent, new_parent); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallMaterialCompileShadersBegin()
		{
			try { MaterialCompileShadersBegin(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallMaterialCompileShadersEnd()
		{
			try { MaterialCompileShadersEnd(); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallMaterialCompileShaders(IntPtr ptr, int num)
		{
			// A new Material wrapper is built for each call, and its construction falls inside the
			// same try as the handler.
			try { MaterialCompileShaders(new Material(ptr), num); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallPropertyAdded(ref UGUID guid)
		{
			try { PropertyAdded(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallPropertyRemoved(ref UGUID guid)
		{
			try { PropertyRemoved(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallPropertyMoved(ref UGUID guid)
		{
			try { PropertyMoved(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallPropertyChanged(ref UGUID guid)
		{
			try { PropertyChanged(guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		private void CallPropertyReplaced(ref UGUID guid, ref UGUID new_guid)
		{
			try { PropertyReplaced(guid, new_guid); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
		
		/// <summary>
		/// Same pattern as CallMaterialReparented, applied to properties.
		/// </summary>
		private void CallPropertyReparented(ref UGUID guid, ref UGUID old_parent, ref UGUID new_parent)
		{
			try { PropertyReparented(guid, old_parent, new_parent); }
			catch(Exception e) { Log.Exception(e.ToString()); }
		}
	}
}
