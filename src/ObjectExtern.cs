/*
 * Wraps a native object created from a class ID and forwards every call through P/Invoke to the
 * matching ObjectExtern_ entry point in the native wrapper library. The public constructor creates
 * the native object and records the new wrapper in a static table keyed by its native handle. get
 * consults that table first, so resolving a pointer back to a managed object returns the instance
 * that was constructed, including a user's subclass. A pointer that was never registered gets a
 * fresh plain wrapper on each call, and Equals still matches such wrappers by native pointer.
 */
namespace Dravorix
{
	/// <summary>
	/// Object class.<br>
	/// 
	/// </summary>
	public class ObjectExtern : Object {
		/// <summary>
		/// Each entry point binds to the native library by its exported name and uses the C calling
		/// convention. Bool results are marshalled as one byte (U1) instead of the default
		/// four-byte BOOL, so a one-byte native bool is read correctly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectExtern_ctor(System.IntPtr self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExtern_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectExtern_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectExtern_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectExtern_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExtern_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool ObjectExtern_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExtern_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Allocates a native object of the given class ID and returns its pointer; the public
		/// constructor wraps this pointer and then registers the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr ObjectExtern_create(int class_id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectExtern_getClassID(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void ObjectExtern_setMaterialNodeType(System.Runtime.InteropServices.HandleRef self, int type);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int ObjectExtern_getMaterialNodeType(System.Runtime.InteropServices.HandleRef self);
		private bool disposed = false;
		
		/// <summary>
		/// Wraps an existing native pointer without registering it; only the class-ID constructor
		/// adds entries to instances.
		/// </summary>
		internal ObjectExtern(System.IntPtr ptr) : base(ptr) {}
		// The C# object made for each native object, so a user's subclass comes back as itself.
		private static System.Collections.Generic.Dictionary<System.IntPtr, ObjectExtern> instances = new System.Collections.Generic.Dictionary<System.IntPtr, ObjectExtern>();
		/// <summary>
		/// Resolves a native pointer to its managed wrapper. A registered pointer returns the
		/// stored instance, so its subclass type and fields are kept. Otherwise a new ObjectExtern
		/// is built and returned but not stored, so two calls with the same unregistered pointer
		/// give two distinct objects that are equal only through Equals.
		/// </summary>
		internal static ObjectExtern get(System.IntPtr ptr) {
			ObjectExtern res;
			if(instances.TryGetValue(ptr, out res) == false)
				res = new ObjectExtern(ptr);
			return res;
		}
		/// <summary>
		/// GetPtr and the overrides below pass each lifecycle query or action for this handle to
		/// the matching ObjectExtern_ native entry point.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return ObjectExtern_getPtr(self);
		}
		public override bool IsValidPtr { get { return ObjectExtern_isValidPtr(self); } }
		public override bool IsNullPtr { get { return ObjectExtern_isNullPtr(self); } }
		public override void DeleteLater() {
			ObjectExtern_deleteLaterPtr(self);
		}
		public override bool IsDeleted { get { return ObjectExtern_isDeletedPtr(self); } }
		public override void DeleteForce() {
			ObjectExtern_deleteForcePtr(self);
		}
		
		/// <summary>
		/// A comparison <b>==</b> operator.<br>
		/// 
		/// </summary>
		/// <param name="other">Other class instance.</param>
		/// <returns></returns>
		public bool Equals(ObjectExtern other) {
			// Casting to object makes this a plain reference test for null that ignores any
			// overloaded ==. A null other gives false; otherwise the two native pointers decide.
			// Wrappers A and B around one native object therefore compare equal even though they
			// are different references.
			if((object)other == null) return false;
			else return ObjectExtern_getPtr(self) == ObjectExtern_getPtr(other.self);
		}
		/// <summary>
		/// Constructor.<br>
		/// 
		/// </summary>
		/// <param name="class_id">Class ID.</param>
		public ObjectExtern(int class_id) : this(ObjectExtern_create(class_id)) { instances[self.Handle] = this; }
		
		/// <summary>
		/// Method returning the class ID.<br>
		/// 
		/// </summary>
		/// <returns>Object identifier type.</returns>
		public int GetClassID() {
			return ObjectExtern_getClassID(self);
		}
		
		/// <summary>
		/// Method setting the material node assigned to the mesh <see cref="Dravorix.Material">Material</see> node.<br>
		/// 
		/// </summary>
		/// <param name="type">Material node type.</param>
		protected void InternalSetMaterialNodeType(int type) {
			ObjectExtern_setMaterialNodeType(self, type);
		}
		/// <summary>
		/// Method returning the material node type.<br>
		/// 
		/// </summary>
		/// <returns>Material node type.</returns>
		protected int InternalGetMaterialNodeType() {
			return ObjectExtern_getMaterialNodeType(self);
		}
		/// <summary>
		/// Material node type. The node type cannot be changed after the object creation.<br>
		/// 
		/// </summary>
		public int MaterialNodeType { get => InternalGetMaterialNodeType(); set => InternalSetMaterialNodeType(value); }
	}
} // namespace Dravorix
