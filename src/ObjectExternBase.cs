/*
 * Wraps a native external-object base through P/Invoke and exposes only pointer access, validity
 * and deletion queries, and pointer-based equality. It derives from Base rather than Object. Its
 * only constructor is internal and takes an existing native pointer, so code in this assembly can
 * wrap such objects but not create them. Unlike ObjectExtern it keeps no instance table, so each
 * wrap produces a separate wrapper object.
 */
namespace Dravorix
{
	/// <summary>
	/// External object base class.<br>
	/// 
	/// </summary>
	public class ObjectExternBase : Base {
		/// <summary>
		/// Uses the same binding pattern as the other wrappers: Cdecl calls into the native library
		/// by exported name, with bool results marshalled as a single byte.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectExternBase_ctor(System.IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExternBase_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectExternBase_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectExternBase_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectExternBase_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExternBase_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectExternBase_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExternBase_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		private bool disposed = false;
		
		/// <summary>
		/// Passes the pointer to Base and registers nothing, so a new ObjectExternBase is made each
		/// time a pointer is wrapped.
		/// </summary>
		internal ObjectExternBase(System.IntPtr ptr) : base(ptr) {}
		public override System.IntPtr GetPtr() {
			return ObjectExternBase_getPtr(self);
		}
		public override bool IsValidPtr { get { return ObjectExternBase_isValidPtr(self); } }
		public override bool IsNullPtr { get { return ObjectExternBase_isNullPtr(self); } }
		/// <summary>
		/// DeleteLater and DeleteForce only forward to native calls and leave this managed wrapper
		/// and its handle in place; IsDeleted and IsValidPtr query the native side for the
		/// resulting state.
		/// </summary>
		public override void DeleteLater() {
			ObjectExternBase_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get { return ObjectExternBase_isDeletedPtr(self); } }
		public override void DeleteForce() {
			ObjectExternBase_deleteForcePtr(self);
		}
		
		/// <summary>
		/// A comparison <b>==</b> operator.<br>
		/// 
		/// </summary>
		/// <param name="other">Other class instance.</param>
		/// <returns></returns>
		public bool Equals(ObjectExternBase other) {
			// A null other gives false; otherwise equality rests on the native pointers each
			// wrapper reports, so separate wrappers of one native object compare equal.
			if(other == null) return false;
			else return ObjectExternBase_getPtr(self) == ObjectExternBase_getPtr(other.self);
		}
	}
} // namespace Dravorix
