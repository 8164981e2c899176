/*
 * Wraps a regular-expression object that lives in a native library, forwarding every call through
 * P/Invoke to the DravorixWrapper_double_x64d entry points. Each wrapper keeps the native pointer
 * in a HandleRef. The public constructors get that pointer from native create functions and hand
 * it to the internal pointer constructor. Dispose or the finalizer calls the native destructor
 * once per wrapper, while DeleteLater, DeleteForce and Owner pass other lifetime requests to the
 * native side. Equality and hashing go by the native address, and GetSelf maps a null wrapper to a
 * shared empty handle.
 */
namespace Dravorix
{
	public partial class RegExp : System.IDisposable
	{

		/// <summary>
		/// Holds the native pointer together with this wrapper. HandleRef keeps the wrapper
		/// reachable until each P/Invoke call that receives it returns, so the finalizer cannot run
		/// the destructor in the middle of a call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Shared wrapper around the library's empty pointer. It is built on the first EmptyPtr
		/// read and reused afterwards, and it stands in for null arguments in GetSelf.
		/// </summary>
		private static RegExp empty_class;

		/// <summary>
		/// Every import names the same native library and the Cdecl convention. If the library
		/// cannot be found, or an entry point is missing, the runtime throws at the first call that
		/// needs it, not at load time.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr RegExp_createEmptyPtr();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr RegExp_getPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool RegExp_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool RegExp_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void RegExp_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool RegExp_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void RegExp_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void RegExp_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void RegExp_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int RegExp_isOwner(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr RegExp_create();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr RegExp_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int RegExp_compile(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string pattern);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RegExp_getGroup(System.Runtime.InteropServices.HandleRef self, int number);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int RegExp_getNumGroups(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int RegExp_isCompiled(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int RegExp_match(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string RegExp_replace(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string after);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int RegExp_search(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);


		private bool disposed = false;

		/// <summary>
		/// Dispose and the finalizer both come here. The disposed flag lets RegExp_dtor run at most
		/// once per wrapper: a second Dispose call, or a finalizer run after Dispose, finds the
		/// flag set and does nothing.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				RegExp_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Adopts an existing native pointer without calling into native code. The public
		/// constructors and EmptyPtr both come through here.
		/// </summary>
		internal RegExp(System.IntPtr ptr)
		{
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Lets a possibly null RegExp be passed to native calls. A null argument becomes the
		/// shared empty handle instead of a zero pointer.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(RegExp obj)
		{
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				if ((object)empty_class == null)
				{
					System.IntPtr ptr = RegExp_createEmptyPtr();
					empty_class = new RegExp(ptr);
				}
				return empty_class.self;
			}
		}




		public virtual System.IntPtr GetPtr() {
			return RegExp_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return RegExp_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return RegExp_isNullPtr(self);
			}
		}

		/// <summary>
		/// Passes deletion to the native side and leaves the disposed flag unchanged, so a later
		/// Dispose or finalizer still calls RegExp_dtor.
		/// </summary>
		public virtual void DeleteLater() {
			RegExp_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return RegExp_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			RegExp_deleteForcePtr(self);
		}

		/// <summary>
		/// SuppressFinalize comes after the destructor call, which takes this wrapper off the
		/// finalizer queue because DeleteNativeObject has already run.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}

		~RegExp()
		{
			DeleteNativeObject();
		}

		/// <summary>
		/// The casts to object compare references, so this operator does not call itself. null ==
		/// null gives true, and null == x gives false. x == null reaches Equals(null), which
		/// returns false.
		/// </summary>
		public static bool operator ==(RegExp left, RegExp right)
		{
			if ((object)left == null)
			{
				if ((object)right == null) return true; else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator !=(RegExp left, RegExp right)
		{
			return !(left == right);
		}

		/// <summary>
		/// A wrapper converts to true only when it exists and the native side reports a valid
		/// pointer, so a check such as if (re) tests both.
		/// </summary>
		public static implicit operator bool(RegExp obj)
		{
			return (object)obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Equality goes by native address from RegExp_getPtr, not by wrapper reference. Two
		/// wrappers that adopted the same pointer are equal, and GetHashCode hashes that same
		/// address so that they hash alike.
		/// </summary>
		public bool Equals(RegExp other)
		{
			if ((object)other==null) return false; else return RegExp_getPtr(self) == RegExp_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as RegExp);
		}

		public override int GetHashCode()
		{
			return RegExp_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			RegExp_setOwner(self, owner);
		}

		/// <summary>
		/// The native query returns an int. Any value above zero maps to true, and zero or a
		/// negative value maps to false.
		/// </summary>
		protected virtual bool GetOwner() {
			return RegExp_isOwner(self) > 0 ? true : false;
		}

		public virtual bool Owner {
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}



		/// <summary>
		/// Both public constructors get a fresh native object from the library and adopt it through
		/// the pointer constructor.
		/// </summary>
		public RegExp():
			this(RegExp_create())
		{
		}

		public RegExp(string pattern):
			this(RegExp_create_1(pattern))
		{
		}

		/// <summary>
		/// Compile, IsCompiled, Match and Search return the native int unchanged. No status is
		/// turned into a bool or an exception on this side.
		/// </summary>
		public int Compile(string pattern) {
			return RegExp_compile(self, pattern);
		}

		/// <summary>
		/// number is forwarded without any range check against GetNumGroups.
		/// </summary>
		public string GetGroup(int number) {
			return RegExp_getGroup(self, number);
		}

		public int GetNumGroups() {
			return RegExp_getNumGroups(self);
		}

		public int IsCompiled() {
			return RegExp_isCompiled(self);
		}

		public int Match(string str) {
			return RegExp_match(self, str);
		}

		public string Replace(string str, string after) {
			return RegExp_replace(self, str, after);
		}

		public int Search(string str) {
			return RegExp_search(self, str);
		}

	}
}
