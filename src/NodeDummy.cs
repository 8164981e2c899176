/*
 * Wraps a native dummy node object for managed code through P/Invoke calls into the wrapper
 * library, all declared with the Cdecl convention. The public constructor asks the native side to
 * create the object and passes the returned pointer to the Node base constructor. After that,
 * every override forwards to an entry point that receives the stored self handle, so pointer
 * checks, deletion requests and equality are all answered by native code rather than by managed
 * state.
 */
namespace Dravorix
{
	public class NodeDummy : Node
	{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeDummy_ctor(System.IntPtr _this);

		/// <summary>
		/// Calls on an existing object take a HandleRef instead of a raw IntPtr, and HandleRef
		/// keeps its wrapped object alive until the native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeDummy_dtor(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeDummy_getPtr(System.Runtime.InteropServices.HandleRef _this);
		
		/// <summary>
		/// MarshalAs U1 reads the native result as a one-byte bool. Without it, the default
		/// four-byte BOOL marshaling would read the wrong width.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeDummy_isValidPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeDummy_isNullPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeDummy_deleteLaterPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool NodeDummy_isDeletedPtr(System.Runtime.InteropServices.HandleRef _this);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void NodeDummy_deleteForcePtr(System.Runtime.InteropServices.HandleRef _this);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr NodeDummy_create();

		/// <summary>
		/// Only wraps a pointer the caller already holds and creates no native object.
		/// </summary>
		internal NodeDummy(System.IntPtr ptr) : base(ptr) { }

		public override System.IntPtr GetPtr() { return NodeDummy_getPtr(self); }
		public override bool IsValidPtr => NodeDummy_isValidPtr(self);
		public override bool IsNullPtr => NodeDummy_isNullPtr(self);
		public override void DeleteLater() { NodeDummy_deleteLaterPtr(self); }
		public override bool IsDeleted => NodeDummy_isDeletedPtr(self);
		public override void DeleteForce() { NodeDummy_deleteForcePtr(self); }
		/// <summary>
		/// Two wrappers are equal when the native side reports the same pointer for both, even if
		/// they are distinct C# objects. The cast to object makes the null test a plain reference
		/// check. As an overload taking NodeDummy, it is chosen only when the argument's static
		/// type is NodeDummy.
		/// </summary>
		public bool Equals(NodeDummy other) { return ((object)other == null) ? false : NodeDummy_getPtr(self) == NodeDummy_getPtr(other.self); }		
		private bool disposed = false;

		/// <summary>
		/// Creation happens in the argument of the chained call, so the native object exists before
		/// the Node base constructor receives its pointer.
		/// </summary>
		public NodeDummy() : this(NodeDummy_create())
		{
			
		}
	}
}
