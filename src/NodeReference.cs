/*
 * Wraps a native reference node that holds a node path and can return a referenced node. The
 * public constructor creates the native object from a path, and NodePath reads and rewrites that
 * path. Reference and DetachReference each turn a raw pointer returned by native code into a
 * managed Node through CreateUtils.GetNodeFromPtr. CanBeReference is static and tests a path
 * against a node without needing an instance. As in the other wrappers, pointer checks, deletion
 * and equality forward to native entry points that receive the self handle.
 */
namespace Dravorix
{
	public class NodeReference : Node
	{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeReference_ctor(System.IntPtr _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeReference_dtor(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeReference_getPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeReference_isValidPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeReference_isNullPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeReference_deleteLaterPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeReference_isDeletedPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeReference_deleteForcePtr(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeReference_create(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
			string path);

		/// <summary>
		/// Both this call and the detach call return raw pointers. They are turned into managed
		/// objects only by CreateUtils.GetNodeFromPtr in the methods that call them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeReference_getReference(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeReference_detachReference(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeReference_setNodePath(System.Runtime.InteropServices.HandleRef _this,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
			string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal extern static string NodeReference_getNodePath(System.Runtime.InteropServices.HandleRef _this);
		
		/// <summary>
		/// Static entry point. It takes the path and the candidate node's handle but no
		/// NodeReference handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeReference_canBeReference(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
			string path, System.Runtime.InteropServices.HandleRef node);

		internal NodeReference(System.IntPtr ptr) : base(ptr) { }

		public override System.IntPtr GetPtr() { return NodeReference_getPtr(self); }
		public override bool IsValidPtr => NodeReference_isValidPtr(self);
		public override bool IsNullPtr => NodeReference_isNullPtr(self);
		public override void DeleteLater() { NodeReference_deleteLaterPtr(self); }
		public override bool IsDeleted => NodeReference_isDeletedPtr(self);
		public override void DeleteForce() { NodeReference_deleteForcePtr(self); }
		/// <summary>
		/// Compares native pointers, so two wrappers around the same native reference node are
		/// equal. A null argument gives false without calling native code.
		/// </summary>
		public bool Equals(NodeReference other) { return ((object)other == null) ? false : NodeReference_getPtr(self) == NodeReference_getPtr(other.self); }		
		private bool disposed = false;

	#region Custom constructors
		
		/// <summary>
		/// Same chaining as the other wrappers: NodeReference_create runs first, and its pointer
		/// reaches the Node base constructor before this empty body.
		/// </summary>
		public NodeReference(string path) : this(NodeReference_create(path))
		{
			
		}
	#endregion

	#region Custom properties
		
		/// <summary>
		/// The native pointer is typed only as IntPtr, so CreateUtils.GetNodeFromPtr decides which
		/// managed Node type wraps it. Callers receive a Node and must cast it to reach subclass
		/// members.
		/// </summary>
		protected Node InternalGetReference()
		{
			return CreateUtils.GetNodeFromPtr(NodeReference_getReference(self));
		}

		/// <summary>
		/// Read-only: there is no setter, so managed code cannot assign the referenced node
		/// directly. Each read makes a new native call and a new conversion.
		/// </summary>
		public Node Reference
		{
			get => InternalGetReference();
		}

		/// <summary>
		/// Calls a different native entry point from Reference but converts its pointer the same
		/// way, through CreateUtils.GetNodeFromPtr.
		/// </summary>
		public Node DetachReference()
		{
			return CreateUtils.GetNodeFromPtr(NodeReference_detachReference(self));
		}

		protected void InternalSetNodePath(string path)
		{
			NodeReference_setNodePath(self, path);
		}

		protected string InternalGetNodePath()
		{
			return NodeReference_getNodePath(self);
		}

		/// <summary>
		/// Backed only by the native object. No managed copy of the path is kept, and both
		/// accessors go through the protected helpers above.
		/// </summary>
		public string NodePath
		{
			get => InternalGetNodePath();
			set => InternalSetNodePath(value);			
		}
		
		/// <summary>
		/// Dravorix.Node.GetSelf supplies the native handle for node, so the test runs against the
		/// native object and not the managed wrapper.
		/// </summary>
		public static bool CanBeReference(string path, Node node)
		{
			// Being static, it can test a path against a node before any NodeReference is
			// constructed from that path.
			return NodeReference_canBeReference(path, Dravorix.Node.GetSelf(node));
		}
	#endregion
	}
}
