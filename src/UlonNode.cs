/*
 * Wraps a native node object that can be filled from a file path or a string and then queried for
 * its type, name, condition, value and named arguments. Each wrapper keeps the native pointer in a
 * HandleRef, and every member forwards to a Cdecl entry point in DravorixWrapper_double_x64d. Load
 * or Parse fills the node, and the getters read whatever state the native side then holds. The
 * value accessor adopts the returned pointer into a UlonValue wrapper. Dispose or the finalizer
 * calls the native destructor once per wrapper, and equality goes by the native address.
 */
namespace Dravorix
{
	public partial class UlonNode : System.IDisposable
	{

		/// <summary>
		/// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper alive until each
		/// native call that takes it returns, so finalization cannot overlap a call in progress.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Lazily built wrapper around the library's empty pointer. GetSelf returns its handle when
		/// a null UlonNode is passed to native code.
		/// </summary>
		private static UlonNode empty_class;

		/// <summary>
		/// Each import resolves against the same library and uses Cdecl. A missing library or entry
		/// point surfaces as an exception on the first call that needs it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr UlonNode_createEmptyPtr();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr UlonNode_getPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void UlonNode_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void UlonNode_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void UlonNode_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void UlonNode_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int UlonNode_isOwner(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr UlonNode_create();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_load(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_parse(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string str);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string UlonNode_getType(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string UlonNode_getName(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string UlonNode_getCondition(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The value comes back as a raw pointer so that InternalGetValue can test it for zero
		/// before wrapping it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr UlonNode_getValue(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_isArg(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float UlonNode_getArgFloat(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int UlonNode_getArgInt(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern long UlonNode_getArgLong(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, long ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool UlonNode_getArgBool(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ret);

		/// <summary>
		/// The native character type is marshaled as a byte, since a C# char is two bytes wide and
		/// would not match a one-byte value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern byte UlonNode_getArgChar(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, byte ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string UlonNode_getArgStr(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void UlonNode_printUnusedData(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void UlonNode_clearUnusedData(System.Runtime.InteropServices.HandleRef self);


		private bool disposed = false;

		/// <summary>
		/// Dispose and the finalizer both call this method. The disposed flag makes UlonNode_dtor
		/// run at most once per wrapper, so a repeated Dispose call does nothing.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				UlonNode_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Adopts a pointer without any native call. UlonNode() and EmptyPtr build wrappers this
		/// way.
		/// </summary>
		internal UlonNode(System.IntPtr ptr)
		{
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Maps a null UlonNode to the shared empty handle, so native calls never receive a
		/// wrapper-less zero handle from this path.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(UlonNode obj)
		{
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static System.Runtime.InteropServices.HandleRef EmptyPtr
		{
			get
			{
				// The empty wrapper is created on the first request and reused afterwards. Every
				// null argument then shares one native empty pointer.
				if ((object)empty_class == null)
				{
					System.IntPtr ptr = UlonNode_createEmptyPtr();
					empty_class = new UlonNode(ptr);
				}
				return empty_class.self;
			}
		}




		public virtual System.IntPtr GetPtr() {
			return UlonNode_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return UlonNode_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return UlonNode_isNullPtr(self);
			}
		}

		/// <summary>
		/// DeleteLater and DeleteForce hand deletion to the native side and do not set the disposed
		/// flag, so Dispose or the finalizer still reaches UlonNode_dtor afterwards.
		/// </summary>
		public virtual void DeleteLater() {
			UlonNode_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return UlonNode_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			UlonNode_deleteForcePtr(self);
		}

		/// <summary>
		/// SuppressFinalize runs after DeleteNativeObject, so the finalizer will not call into
		/// native code again for this wrapper.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}

		~UlonNode()
		{
			DeleteNativeObject();
		}

		/// <summary>
		/// Reference casts keep this operator from calling itself. Both null gives true, a null
		/// left side with a non-null right side gives false, and any other pair goes to Equals.
		/// </summary>
		public static bool operator ==(UlonNode left, UlonNode right)
		{
			if ((object)left == null)
			{
				if ((object)right == null) return true; else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator !=(UlonNode left, UlonNode right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Converts to true only for a non-null wrapper whose native pointer is reported valid. A
		/// disposed or empty node can therefore test false while still being non-null.
		/// </summary>
		public static implicit operator bool(UlonNode obj)
		{
			return (object)obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Compares native addresses from UlonNode_getPtr, so two wrappers around one native node
		/// are equal. GetHashCode hashes the same address to stay consistent with this.
		/// </summary>
		public bool Equals(UlonNode other)
		{
			if ((object)other==null) return false; else return UlonNode_getPtr(self) == UlonNode_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as UlonNode);
		}

		public override int GetHashCode()
		{
			return UlonNode_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			UlonNode_setOwner(self, owner);
		}

		/// <summary>
		/// Any native result above zero reads as owner. Zero or a negative value reads as not
		/// owner.
		/// </summary>
		protected virtual bool GetOwner() {
			return UlonNode_isOwner(self) > 0 ? true : false;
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
		/// Gets a new native node from UlonNode_create and adopts it through the pointer
		/// constructor.
		/// </summary>
		public UlonNode():
			this(UlonNode_create())
		{
		}

		/// <summary>
		/// path goes through the custom marshaler, and the one-byte bool result is passed back as
		/// it is.
		/// </summary>
		public bool Load(string path) {
			return UlonNode_load(self, path);
		}

		public bool Parse(string str) {
			return UlonNode_parse(self, str);
		}

		/// <summary>
		/// Type, Name and Condition call native code on every read, so each read marshals a fresh
		/// string rather than returning a cached one.
		/// </summary>
		protected string InternalGetType() {
			return UlonNode_getType(self);
		}

		/// <summary>
		/// Property
		/// </summary>
		public string Type => InternalGetType();
		protected string InternalGetName() {
			return UlonNode_getName(self);
		}

		/// <summary>
		/// Property
		/// </summary>
		public string Name => InternalGetName();
		protected string InternalGetCondition() {
			return UlonNode_getCondition(self);
		}

		/// <summary>
		/// Property
		/// </summary>
		public string Condition => InternalGetCondition();

		/// <summary>
		/// Maps a zero pointer to null instead of wrapping it, so callers must null-check Value. A
		/// non-zero pointer is wrapped in a new UlonValue on every read, which means two reads
		/// return two distinct wrapper objects.
		/// </summary>
		protected Dravorix.UlonValue InternalGetValue() {
			System.IntPtr ptr = UlonNode_getValue(self);
			return ptr == System.IntPtr.Zero ? null : new Dravorix.UlonValue(ptr);
		}

		/// <summary>
		/// Property
		/// </summary>
		public Dravorix.UlonValue Value => InternalGetValue();

		public bool IsArg(string name) {
			return UlonNode_isArg(self, name);
		}

		/// <summary>
		/// Omitting ret sends 0f to the native call, and whatever float the native side returns is
		/// passed back unchanged.
		/// </summary>
		public float GetArgFloat(string name, float ret = 0f) {
			return UlonNode_getArgFloat(self, name, ret);
		}

		/// <summary>
		/// The int and long getters differ only in width. Each forwards its own zero default when
		/// ret is omitted.
		/// </summary>
		public int GetArgInt(string name, int ret = 0) {
			return UlonNode_getArgInt(self, name, ret);
		}

		public long GetArgLong(string name, long ret = 0L) {
			return UlonNode_getArgLong(self, name, ret);
		}

		/// <summary>
		/// Both the ret argument and the result use one-byte bool marshaling.
		/// </summary>
		public bool GetArgBool(string name, bool ret = false) {
			return UlonNode_getArgBool(self, name, ret);
		}

		/// <summary>
		/// Returns a byte rather than a char. Converting the result to text is left to the caller.
		/// </summary>
		public byte GetArgChar(string name, byte ret = 0) {
			return UlonNode_getArgChar(self, name, ret);
		}

		/// <summary>
		/// Unlike the other getters, the default ret here is a string that passes through the
		/// custom marshaler on every call.
		/// </summary>
		public string GetArgStr(string name, string ret = "") {
			return UlonNode_getArgStr(self, name, ret);
		}

		/// <summary>
		/// name is forwarded to the native side. Nothing is returned, and any output is produced
		/// there.
		/// </summary>
		public void PrintUnusedData(string name) {
			UlonNode_printUnusedData(self, name);
		}

		/// <summary>
		/// Takes no arguments and acts only on this node's native state.
		/// </summary>
		public void ClearUnusedData() {
			UlonNode_clearUnusedData(self);
		}

	}
}
