/*
 * Wraps a native path body so managed code can create one, ask it for the nearest position and
 * rotation along its path, read or set the path name, and control the native object's lifetime.
 * Each member forwards to a P/Invoke entry point in the native wrapper library, passing the `self`
 * handle held by the base class. Both public constructors create the native object first and then
 * hand its pointer to the internal `IntPtr` constructor. Query results come back through `out`
 * parameters that the native side fills.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class BodyPath : Body {
		/// <summary>
		/// Two wrappers count as equal when they refer to the same native object, because the
		/// pointers are compared rather than the managed references. A null argument returns false.
		/// </summary>
		public bool Equals(BodyPath other) {
			if(other == null) return false;
			return BodyPath_getPtr(self) == BodyPath_getPtr(other.self);
		}
		
		#region Constructors
		
		public BodyPath() : this(BodyPath_create()) {
		}
		
		/// <summary>
		/// `Node.GetSelf(obj)` turns the managed object into the handle that the native create call
		/// expects.
		/// </summary>
		public BodyPath(Object obj) : this(BodyPath_create_1(Node.GetSelf(obj))) {
		}
		
		#endregion
		
		/// <summary>
		/// The position is passed by readonly reference, and the native call writes the result into
		/// `ret`.
		/// </summary>
		public dvec3 GetClosestPosition(in dvec3 position) {
			BodyPath_getClosestPosition(self, position, out dvec3 ret);
			return ret;
		}
		
		public quat GetClosestRotation(in dvec3 position) {
			BodyPath_getClosestRotation(self, position, out quat ret);
			return ret;
		}
		
		///<summary>
		/// Path name property.
		///</summary>
		protected string InternalGetPathName() { return BodyPath_getPathName(self); }
		public string PathName { get => InternalGetPathName(); }
		
		/// <summary>
		/// `unique` is passed to native code unchanged and defaults to 0.
		/// </summary>
		public void SetPathName(string name, int unique = 0) {
			BodyPath_setPathName(self, name, unique);
		}
		///<summary>
		/// Path property.
		///</summary>
		protected Path InternalGetPath() { IntPtr ptr = BodyPath_getPath(self); return ptr == IntPtr.Zero ? null : new Path(ptr); }
		/// <summary>
		/// Each read builds a new `Path` wrapper around the returned pointer, so two reads give
		/// distinct managed objects. A zero pointer yields null.
		/// </summary>
		public Path Path { get => InternalGetPath(); }
		
		#region Instance Life Cycle
		
		bool disposed = false;
		
		internal BodyPath(IntPtr ptr) : base(ptr) {}
		
		/// <summary>
		/// The pointer comes from the native side rather than from the stored handle.
		/// </summary>
		public override IntPtr GetPtr() {
			return BodyPath_getPtr(self);
		}
		
		public override bool IsValidPtr {
			get { return BodyPath_isValidPtr(self);}
		}
		
		public override bool IsNullPtr {
			get { return BodyPath_isNullPtr(self);}
		}
		
		public override void DeleteLater() {
			BodyPath_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted {
			get { return BodyPath_isDeletedPtr(self);}
		}
		
		public override void DeleteForce() {
			BodyPath_deleteForcePtr(self);
		}
		
		#endregion
	}
	
	public partial class BodyPath {
		/// <summary>
		/// Every import uses the Cdecl convention. `bool` returns are marshaled as a single byte
		/// (`U1`) so they match a one-byte native boolean.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyPath_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyPath_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyPath_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyPath_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyPath_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyPath_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool BodyPath_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyPath_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyPath_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyPath_create_1(HandleRef obj);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyPath_getClosestPosition(HandleRef self, in dvec3 position, out dvec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyPath_getClosestRotation(HandleRef self, in dvec3 position, out quat ret);
		
		/// <summary>
		/// Strings cross the boundary in both directions through `Wrapper.UTF8Marshaler`, as UTF-8.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string BodyPath_getPathName(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void BodyPath_setPathName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name, int unique);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr BodyPath_getPath(HandleRef self);
	}
}
