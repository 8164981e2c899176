namespace Dravorix{
	/// <summary>Dummy object representation. This object is involved in bounding visualization, but has no properties or parameters since it is never created in DravorixEditor.</summary>
	public class ObjectDummy : Object{
		#region Internal
		/// <summary>
		/// Every import uses Cdecl because the native exports are declared that way. A mismatched
		/// convention would corrupt the stack on return.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectDummy_ctor(System.IntPtr self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectDummy_dtor(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectDummy_getPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectDummy_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectDummy_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectDummy_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectDummy_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectDummy_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d",CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectDummy_create();
		
		bool disposed = false;
		
		/// <summary>
		/// The base class takes ownership of the raw pointer and exposes it as the self handle used
		/// by every call below.
		/// </summary>
		internal ObjectDummy(System.IntPtr ptr) : base(ptr) {
		}
		
		/// <summary>
		/// Returns a pointer to the internal engine's object.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return ObjectDummy_getPtr(self);
		}
		
		
		/// <summary>This property is used to check if the engine object is valid (deleted objects are considered invalid).</summary>
		/// <value>True if the pointer is valid; False - otherwise.</value>
		public override bool IsValidPtr { get { return ObjectDummy_isValidPtr(self); } }
		
		/// <summary>This property is used to check if the object is null.</summary>
		/// <value>True if the pointer isn't set; False - otherwise.</value>
		public override bool IsNullPtr { get { return ObjectDummy_isNullPtr(self); } }
				
		/// <summary>Delete wrapper after next call of Engine::Render()</summary>
		public override void DeleteLater()
		{
			// The engine object stays usable until the next render, so IsDeleted reports true
			// while IsValidPtr may still be checked.
			ObjectDummy_deleteLaterPtr(self);
		}
		
		/// <summary>This property is used to check if the object is going to be removed.</summary>
		/// <value>True - if this object is in the deleted objects queue; False- Otherwise.</value>
		public override bool IsDeleted { get { return ObjectDummy_isDeletedPtr(self); } }
		
		/// <summary>Delete engine object and wrapper immediately</summary>
		public override void DeleteForce()
		{
			// Both the engine object and the wrapper are gone after this returns. Any later call
			// through this wrapper works on a freed object.
			ObjectDummy_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Equals method implementation. Compares wrapper cpu pointers.
		/// </summary>
		/// <param name="other">A reference to compare with the object.</param>
		/// <returns>True - if references match, False - otherwise.</returns>
		public bool Equals(ObjectDummy other)
		{
			// Null is never equal, so the native call never receives a null wrapper's handle. Two
			// wrappers holding the same engine object compare equal even when their handles
			// differ, since both pointers come from the engine.
			if(other is null) return false;
			else return ObjectDummy_getPtr(self) == ObjectDummy_getPtr(other.self);
		}
		
		#endregion
		#region Constructors
		/// <summary>
		/// <b>ObjectDummy</b> constructor 
		/// Creates a new dummy object in the engine.
		/// </summary>
		public ObjectDummy() : this(ObjectDummy_create()) {}
		#endregion
	}
}
