namespace Dravorix
{
	/// <summary>
	/// Convex shape class.<br>
	/// The class allows you to manage the convex rigid body shape (creation, editing).<br>
	/// See Also<br>
	/// Shape Class
	/// </summary>
	public class ShapeConvex : Shape
	{
		/// <summary>
		/// All imports use the Cdecl convention and the double-precision x64 wrapper library, and
		/// they must match the exported native signatures exactly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ShapeConvex_ctor(System.IntPtr self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ShapeConvex_dtor(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ShapeConvex_getPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ShapeConvex_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ShapeConvex_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ShapeConvex_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ShapeConvex_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ShapeConvex_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ShapeConvex_create();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ShapeConvex_create_1(System.Runtime.InteropServices.HandleRef obj, int surface);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ShapeConvex_create_2(System.Runtime.InteropServices.HandleRef body, System.Runtime.InteropServices.HandleRef obj, int surface);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ShapeConvex_setObject(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef obj, int surface, float error);
		/// <summary>
		/// Tracks whether this wrapper has already been disposed; the shape's own methods never
		/// read or change it.
		/// </summary>
		bool disposed = false;
		
		/// <summary>
		/// Wraps a pointer that already exists, so the public constructors first build the native
		/// shape and then pass the result here.
		/// </summary>
		internal ShapeConvex(System.IntPtr ptr) : base(ptr) {}
		
		/// <summary>
		/// Asks the native side for the pointer each time instead of returning the handle stored by
		/// the base class, so the value reflects the native object's current state.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return ShapeConvex_getPtr(self);
		}
		
		/// <summary>
		/// Validity comes from the native library, so a wrapper whose pointer is not null can still
		/// report false once the native shape is gone.
		/// </summary>
		public override bool IsValidPtr { get {
			return ShapeConvex_isValidPtr(self);
		} }
		public override bool IsNullPtr { get {
			return ShapeConvex_isNullPtr(self);
		} }
		/// <summary>
		/// Only marks the native shape for deletion; IsDeleted reports when that has happened. The
		/// managed wrapper stays alive and keeps its handle.
		/// </summary>
		public override void DeleteLater() {
			ShapeConvex_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get {
			return ShapeConvex_isDeletedPtr(self);
		} }
		/// <summary>
		/// Removes the native shape right away, unlike DeleteLater, which only schedules the
		/// removal. After this the wrapper must not be used for further native calls.
		/// </summary>
		public override void DeleteForce() {
			ShapeConvex_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Two wrappers are equal when they point at the same native shape, even if they are
		/// separate managed instances. A null argument gives false before any native call is made.
		/// </summary>
		public bool Equals(ShapeConvex other) {
			if(other == null) return false;
			else return ShapeConvex_getPtr(self) == ShapeConvex_getPtr(other.self);
		}
		
		/// <summary>
		/// The constructor.
		/// </summary>
		public ShapeConvex() : this(ShapeConvex_create()) { }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">A node object for which the shape is created.</param>
		/// <param name="surface">Index of the node object surface.</param>
		public ShapeConvex(Dravorix.Object obj, int surface) : this(ShapeConvex_create_1(Node.GetSelf(obj), surface)) { }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="body">A body for which the shape is created.</param>
		/// <param name="obj">A node object for which the shape is created.</param>
		/// <param name="surface">Index of the node object surface.</param>
		public ShapeConvex(Body body, Dravorix.Object obj, int surface) : this(ShapeConvex_create_2(Dravorix.Body.GetSelf(body), Node.GetSelf(obj), surface)) { }
		
		/// <summary>
		/// Sets the object corresponding to this shape.
		/// </summary>
		/// <param name="obj">The object to be set.</param>
		/// <param name="surface">Index of the object surface.</param>
		/// <param name="error">Error value in convex hull approximation.</param>
		/// <returns>A flag indicating whether the object of the shape has been successfully set.</returns>
		public int SetObject(Dravorix.Object obj, int surface, float error = 0.01f) {
			// Passes the error to the native side as is; the 0.01f default applies only when the
			// caller omits it. The returned int is the native result unchanged, so a caller tests
			// it the way the native API defines success.
			return ShapeConvex_setObject(self, Node.GetSelf(obj), surface, error);
		}
	}
}
