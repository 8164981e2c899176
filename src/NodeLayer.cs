/*
 * Wraps a native NodeLayer object that holds a node path and exposes that path to managed code as
 * a read/write string property. The constructor hands a path to the native create call and passes
 * the returned pointer to the Node base constructor. Reads and writes of NodePath go through
 * protected helpers that subclasses can also call. Each string is converted through
 * Wrapper.UTF8Marshaler on the way in or out. The remaining overrides forward pointer checks and
 * deletion to native entry points using the self handle.
 */
namespace Dravorix
{
	public class NodeLayer : Node
	{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeLayer_ctor(System.IntPtr _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeLayer_dtor(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeLayer_getPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeLayer_isValidPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeLayer_isNullPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeLayer_deleteLaterPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeLayer_isDeletedPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeLayer_deleteForcePtr(System.Runtime.InteropServices.HandleRef _this);

		/// <summary>
		/// The path goes through the custom marshaler instead of default string marshaling, so the
		/// native side receives whatever Wrapper.UTF8Marshaler produces from the managed string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeLayer_create(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
			string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeLayer_setNodePath(System.Runtime.InteropServices.HandleRef _this,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
			string path);

		/// <summary>
		/// The return value is converted by the same custom marshaler, so every call builds a new
		/// managed string from the native result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal extern static string NodeLayer_getNodePath(System.Runtime.InteropServices.HandleRef _this);
		
		internal NodeLayer(System.IntPtr ptr) : base(ptr) { }

		public override System.IntPtr GetPtr() { return NodeLayer_getPtr(self); }
		public override bool IsValidPtr => NodeLayer_isValidPtr(self);
		public override bool IsNullPtr => NodeLayer_isNullPtr(self);
		public override void DeleteLater() { NodeLayer_deleteLaterPtr(self); }
		public override bool IsDeleted => NodeLayer_isDeletedPtr(self);
		public override void DeleteForce() { NodeLayer_deleteForcePtr(self); }
		/// <summary>
		/// Equality is by native pointer, not by wrapper identity or by path. Two NodeLayer objects
		/// with the same path but different native objects compare unequal.
		/// </summary>
		public bool Equals(NodeLayer other) { return ((object)other == null) ? false : NodeLayer_getPtr(self) == NodeLayer_getPtr(other.self); }		
		private bool disposed = false;

	#region Custom constructors
		
		/// <summary>
		/// The path is given to native creation directly, so the object starts with it rather than
		/// having it assigned afterwards through NodePath.
		/// </summary>
		public NodeLayer(string path) : this(NodeLayer_create(path))
		{
			
		}
	#endregion

	#region Custom properties
		
		protected void InternalSetNodePath(string path)
		{
			// No check is made on path before it crosses into native code, so its handling,
			// including null, is left to the marshaler and the native call.
			NodeLayer_setNodePath(self, path);
		}

		protected string InternalGetNodePath()
		{
			return NodeLayer_getNodePath(self);
		}

		/// <summary>
		/// No managed field caches the path. Each get is a native call returning a fresh string,
		/// and each set is passed straight to the native object, so reading back after a set goes
		/// to the native side again.
		/// </summary>
		public string NodePath
		{
			get => InternalGetNodePath();
			set => InternalSetNodePath(value);			
		}
	#endregion
	}
}
