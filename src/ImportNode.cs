/*
 * Wraps one native scene-import node in a managed class, forwarding every operation through
 * platform-invoke calls that take the node's handle. Name, file path, parent, children, attached
 * mesh, light, camera, transform and a raw data pointer are all read and written on the native
 * side, so no managed field caches them. Getters that return related objects build a fresh wrapper
 * around the returned pointer on each call, which is why equality and hashing compare native
 * pointers instead of references. Null arguments are replaced by one shared, lazily created empty
 * native object.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591
#pragma warning disable IDE0059

namespace Dravorix
{
	public partial class ImportNode : IDisposable
	{
		/// <summary>
		/// Pairs this wrapper with its native pointer; passing a HandleRef keeps the wrapper, and
		/// so its finalizer, from being collected while a native call using it is still running.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Cached wrapper around the native empty object that EmptyPtr hands out whenever a null
		/// node must be passed to native code; created once and shared by every such call.
		/// </summary>
		private static ImportNode empty_class = null;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getPtr(HandleRef self);
		
		/// <summary>
		/// U1 marshals the native result as a one-byte bool; default bool marshaling would read
		/// four bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ImportNode_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ImportNode_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ImportNode_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// Returns an int; GetOwner treats any value above zero as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportNode_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_create();
		/// <summary>
		/// Strings cross the boundary as UTF-8 through the custom marshaler nested in Wrapper, both
		/// for the setters and the getters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ImportNode_getName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setFilepath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string filepath);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ImportNode_getFilepath(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setParent(HandleRef self, HandleRef parent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getParent(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_addChild(HandleRef self, HandleRef node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ImportNode_removeChild(HandleRef self, HandleRef node);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getChild(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ImportNode_getNumChildren(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setMesh(HandleRef self, HandleRef mesh);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getMesh(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setLight(HandleRef self, HandleRef light);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getLight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setCamera(HandleRef self, HandleRef camera);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getCamera(HandleRef self);
		/// <summary>
		/// The matrix goes in by read-only reference, and the getter fills a caller-supplied value
		/// through an out parameter.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setTransform(HandleRef self, in dmat4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_getTransform(HandleRef self, out dmat4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ImportNode_setData(HandleRef self, IntPtr data);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ImportNode_getData(HandleRef self);

		/// <summary>
		/// Lets DeleteNativeObject run the native destructor at most once, whether Dispose or the
		/// finalizer reaches it first.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Both Dispose and the finalizer route through this method, and subclasses may override
		/// it.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				ImportNode_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer without creating anything; used by the public
		/// constructor and by getters that turn returned pointers into wrappers.
		/// </summary>
		internal ImportNode(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Converts a possibly null wrapper into a handle for native calls: null becomes the shared
		/// empty object's handle, so the Parent setter, AddChild and RemoveChild pass the empty
		/// object instead of a default HandleRef.
		/// </summary>
		internal static HandleRef GetSelf(ImportNode obj) { return obj == null ? EmptyPtr : obj.self; }
		private static HandleRef EmptyPtr
		{
			get
			{
				if(empty_class == null)
				{
					IntPtr ptr = ImportNode_createEmptyPtr();
					empty_class = new ImportNode(ptr);
				}
				return empty_class.self;
			}
		}
		public virtual IntPtr GetPtr()
		{
			return ImportNode_getPtr(self);
		}
		public virtual bool IsValidPtr
		{
			get { return ImportNode_isValidPtr(self); }
		}
		public virtual bool IsNullPtr
		{
			get { return ImportNode_isNullPtr(self);}
		}
		public virtual void DeleteLater()
		{
			ImportNode_deleteLaterPtr(self);
		}
		
		public virtual bool IsDeleted
		{
			get { return ImportNode_isDeletedPtr(self); }
		}
		
		public virtual void DeleteForce()
		{
			ImportNode_deleteForcePtr(self);
		}
		
		
		/// <summary>
		/// Frees the native node now and suppresses the finalizer; a second Dispose does nothing
		/// because the disposed flag is already set.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Runs only when Dispose was not called, so an undisposed wrapper still releases its
		/// native node when collected.
		/// </summary>
		~ImportNode()
		{
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Casts to object to test for null without recursing into this operator; two nulls are
		/// equal, null and non-null are not, otherwise native pointers are compared through Equals.
		/// </summary>
		public static bool operator==(ImportNode left, ImportNode right)
		{
			if ((object)left == null)
			{
				if ((object)right == null) 
					return true;
				return false;
			}
			
			return left.Equals(right);
		}
		
		public static bool operator!=(ImportNode left, ImportNode right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Allows a wrapper in a condition: true only when the reference is non-null and the native
		/// side reports the pointer valid.
		/// </summary>
		public static implicit operator bool(ImportNode obj)
		{
			return !((object)obj == null || !obj.IsValidPtr);
		}
		/// <summary>
		/// Compares the pointers the native side reports, so two separate wrappers of one node,
		/// such as two reads of Parent, are equal.
		/// </summary>
		public bool Equals(ImportNode other)
		{
			if(other == null) return false;
			return ImportNode_getPtr(self) == ImportNode_getPtr(other.self);
		}
		public override bool Equals(object obj) { return Equals(obj as ImportNode); }
		/// <summary>
		/// Hashes the same native pointer Equals compares, keeping equal wrappers in one bucket.
		/// </summary>
		public override int GetHashCode() { return ImportNode_getPtr(self).GetHashCode(); }
		
		protected virtual void SetOwner(bool owner)
		{
			ImportNode_setOwner(self, owner);
		}
		
		protected virtual bool GetOwner()
		{
			return ImportNode_isOwner(self) > 0;
		}
		
		/// <summary>
		/// Reads and writes the native ownership flag through the overridable GetOwner and
		/// SetOwner.
		/// </summary>
		public virtual bool Owner
		{
			get { return GetOwner();}
			set { SetOwner(value); }
		}
				
		/// <summary>
		/// Creates a new native node; this wrapper destroys it on Dispose or finalization.
		/// </summary>
		public ImportNode() : this(ImportNode_create()) { }
		
		protected void InternalSetName(string name) { ImportNode_setName(self, name); }
		protected string InternalGetName() { return ImportNode_getName(self); }
		public string Name { get => InternalGetName(); set => InternalSetName(value); }
		protected void InternalSetFilepath(string filepath) { ImportNode_setFilepath(self, filepath); }
		protected string InternalGetFilepath() { return ImportNode_getFilepath(self); }
		public string Filepath { get => InternalGetFilepath(); set => InternalSetFilepath(value); }
		protected void InternalSetParent(ImportNode parent) { ImportNode_setParent(self, ImportNode.GetSelf(parent)); }
		/// <summary>
		/// A zero pointer becomes null; otherwise every read builds a new wrapper, so compare
		/// results with == rather than by reference.
		/// </summary>
		protected ImportNode InternalGetParent() { IntPtr ptr = ImportNode_getParent(self); return ptr == IntPtr.Zero ? null : new ImportNode(ptr); }
		public ImportNode Parent { get => InternalGetParent(); set => InternalSetParent(value); }
		/// <summary>
		/// RemoveChild returns the native success flag as a bool.
		/// </summary>
		public void AddChild(ImportNode node) { ImportNode_addChild(self, ImportNode.GetSelf(node)); }
		public bool RemoveChild(ImportNode node) { return ImportNode_removeChild(self, ImportNode.GetSelf(node)); }
		public int GetNumChildren() { return ImportNode_getNumChildren(self); }
		protected void InternalSetMesh(ImportMesh mesh) { ImportNode_setMesh(self, ImportMesh.GetSelf(mesh)); }
		/// <summary>
		/// Same zero-to-null mapping as the parent getter, used again for the light and camera
		/// below.
		/// </summary>
		protected ImportMesh InternalGetMesh() { IntPtr ptr = ImportNode_getMesh(self); return ptr == IntPtr.Zero ? null : new ImportMesh(ptr); }
		public ImportMesh Mesh { get => InternalGetMesh(); set => InternalSetMesh(value); }
		protected void InternalSetLight(ImportLight light) { ImportNode_setLight(self, ImportLight.GetSelf(light)); }
		protected ImportLight InternalGetLight() { IntPtr ptr = ImportNode_getLight(self); return ptr == IntPtr.Zero ? null : new ImportLight(ptr); }
		public ImportLight Light { get => InternalGetLight(); set => InternalSetLight(value); }
		protected void InternalSetCamera(ImportCamera camera) { ImportNode_setCamera(self, ImportCamera.GetSelf(camera)); }
		protected ImportCamera InternalGetCamera() { IntPtr ptr = ImportNode_getCamera(self); return ptr == IntPtr.Zero ? null : new ImportCamera(ptr); }
		public ImportCamera Camera { get => InternalGetCamera(); set => InternalSetCamera(value); }
		protected void InternalSetTransform(in dmat4 transform) { ImportNode_setTransform(self, in transform); }
		/// <summary>
		/// The returned value is read from the native node by the call, so changing it has no
		/// effect on the node until it is assigned back to Transform.
		/// </summary>
		protected dmat4 InternalGetTransform() { dmat4 __ret; ImportNode_getTransform(self, out __ret); return __ret; }
		public dmat4 Transform { get => InternalGetTransform(); set => InternalSetTransform(in value); }
		protected void InternalSetData(IntPtr data) { ImportNode_setData(self, data); }
		protected IntPtr InternalGetData() { return ImportNode_getData(self); }
		/// <summary>
		/// Stores and returns an opaque pointer unchanged; the managed side neither reads nor frees
		/// what it points to.
		/// </summary>
		public IntPtr Data { get => InternalGetData(); set => InternalSetData(value); }
		
	} // ImportNode
}
