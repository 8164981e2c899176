/*
 * Wraps one native XML node, reached by P/Invoke calls into the wrapper library. Each instance
 * keeps a HandleRef to its native pointer. Most members forward that handle, plus marshalled
 * arguments, to a Cdecl export. Strings cross in both directions through the UTF8Marshaler custom
 * marshaler, and value structs travel by reference as `in` or `out`. Child lookups wrap returned
 * native pointers in new Xml instances and turn a zero pointer into null. A null Xml argument is
 * replaced by a shared, lazily created placeholder handle. The native object is released at most
 * once, through Dispose or the finalizer, and both go through DeleteNativeObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class Xml : IDisposable
	{
		/// <summary>
		/// Handle to the native node, paired with this wrapper so the GC keeps the wrapper
		/// reachable for the whole length of each native call. It is assigned only in the internal
		/// pointer constructor, and every instance export takes it as the first argument.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Creates the native placeholder object behind EmptyPtr, which stands in whenever a null
		/// Xml is passed to a native call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_createEmptyPtr();
		
		/// <summary>
		/// Returns the native address behind a handle. Equals, GetHashCode and GetPtr all go
		/// through this call, so identity is decided by the native side rather than by which
		/// managed wrapper is held.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_getPtr(HandleRef self);
		
		/// <summary>
		/// The U1 return attribute marshals a one-byte native bool. Without it, P/Invoke would read
		/// a four-byte Win32 BOOL and could see garbage in the upper bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_isNullPtr(HandleRef self);
		
		/// <summary>
		/// DeleteLater and DeleteForce forward to this export and to Xml_deleteForcePtr. Neither
		/// sets the managed disposed flag, so a later Dispose or finalizer still calls Xml_dtor on
		/// the same handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_deleteLaterPtr(HandleRef self);
		
		/// <summary>
		/// Reports native deletion state through the IsDeleted property. It is read straight from
		/// the native side and is not cached in managed code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Called only from DeleteNativeObject, which guards it with the disposed flag so one
		/// wrapper sends it at most once.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_dtor(HandleRef self);

		/// <summary>
		/// Ownership is written as a one-byte bool but read back as an int. GetOwner treats any
		/// positive value as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setOwner(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool owner);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_isOwner(HandleRef self);

		/// <summary>
		/// Maps null to the shared placeholder handle, so native code always receives a real object
		/// instead of a zero pointer. The copy constructor, RemoveChild and Copy use it for their
		/// Xml arguments.
		/// </summary>
		internal static HandleRef GetSelf(Xml obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}
		
		/// <summary>
		/// Wraps an existing native pointer without creating or checking anything, so a zero
		/// pointer would be wrapped as is. The public constructors chain here through this(...).
		/// GetChild, AddChild and EmptyPtr call it only after producing a pointer, and the two
		/// child methods test for zero first.
		/// </summary>
		internal Xml(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Cached placeholder wrapper. The static reference keeps it rooted, so its finalizer does
		/// not run while the field holds it.
		/// </summary>
		private static Xml empty_class = null;
		
		/// <summary>
		/// Lazy creation: the first access calls Xml_createEmptyPtr and caches the wrapper, and
		/// later accesses return that same handle. There is no lock around the null check and the
		/// assignment.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = Xml_createEmptyPtr();
					empty_class = new Xml(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Virtual, so a subclass can change how the raw native address is reported. Equals and
		/// GetHashCode call Xml_getPtr directly and do not go through this override.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return Xml_getPtr(self);
		}
		
		/// <summary>
		/// Queried natively on every read. The implicit bool conversion relies on it after ruling
		/// out a null reference.
		/// </summary>
		public virtual bool IsValidPtr {
			get {
				return Xml_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr {
			get {
				return Xml_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Only sends the deferred-delete request. IsDeleted is the way to observe the native
		/// outcome afterwards.
		/// </summary>
		public virtual void DeleteLater() {
			Xml_deleteLaterPtr(self);
		}
		
		/// <summary>
		/// Native deletion state, read fresh on each access.
		/// </summary>
		public virtual bool IsDeleted {
			get {
				return Xml_isDeletedPtr(self);
			}
		}
		
		/// <summary>
		/// Forwards the forced delete. The managed wrapper and its disposed flag are left
		/// untouched.
		/// </summary>
		public virtual void DeleteForce() {
			Xml_deleteForcePtr(self);
		}

		/// <summary>
		/// Releases the native object, then suppresses finalization so the finalizer does not run
		/// DeleteNativeObject a second time. The disposed flag would also block a repeat call.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Runs on the finalizer thread for wrappers that were never disposed. This includes every
		/// wrapper returned by GetChild and AddChild that is dropped without Dispose.
		/// </summary>
		~Xml() {
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Both null checks use `is null` so that `x == null` never calls Equals on a null
		/// reference and never re-enters this operator. Non-null operands compare by native
		/// pointer. For example, two separate GetChild(0) calls give two distinct wrappers that
		/// still compare equal.
		/// </summary>
		public static bool operator == (Xml left, Xml right) {
			if (left is null) {
				if (right is null)
					return true;
				return false;
			} else
				return left.Equals(right);
		}
		
		/// <summary>
		/// Defined as the exact negation of ==, so the null handling and pointer comparison stay
		/// identical.
		/// </summary>
		public static bool operator != (Xml left, Xml right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Lets `if (xml)` test both a null reference and native validity. A null reference returns
		/// false without any native call. Otherwise the result is IsValidPtr.
		/// </summary>
		public static implicit operator bool (Xml obj) {
			return obj is not null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Compares the native addresses of both handles. A null argument is false, and no native
		/// call is made for it.
		/// </summary>
		public bool Equals(Xml other) {
			if (other is null) return false;
			else return Xml_getPtr(self) == Xml_getPtr(other.self);
		}
		
		/// <summary>
		/// The `as` cast turns any non-Xml object into null, which makes the typed overload return
		/// false.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as Xml);
		}
		
		
		/// <summary>
		/// Hashes the same native address that Equals compares, so wrappers that compare equal land
		/// in the same hash bucket.
		/// </summary>
		public override int GetHashCode() {
			return Xml_getPtr(self).GetHashCode();
		}
		
		
		/// <summary>
		/// SetOwner and GetOwner are virtual hooks, and the Owner property routes through them so a
		/// subclass override also covers property access.
		/// </summary>
		protected virtual void SetOwner(bool owner) {
			  Xml_setOwner(self,owner);
		}
		
		protected virtual bool GetOwner() {
			  return Xml_isOwner(self)>0;
		}
		
		/// <summary>
		/// Getter and setter each make one native call. Nothing about ownership is cached in
		/// managed code.
		/// </summary>
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_create();

		/// <summary>
		/// Creates a fresh native node through Xml_create and hands the pointer to the wrapping
		/// constructor.
		/// </summary>
		public Xml() : this(Xml_create()) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);

		/// <summary>
		/// Name and optional args go through the UTF-8 marshaler. A null args value is passed
		/// through as a null string.
		/// </summary>
		public Xml(string name, string args = null) : this(Xml_create_1(name, args)) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_create_2(HandleRef xml);

		/// <summary>
		/// Builds a new native node from another one. If xml is null, GetSelf substitutes the
		/// placeholder handle, so the native side receives the empty object rather than a zero
		/// pointer.
		/// </summary>
		public Xml(Xml xml) : this(Xml_create_2(Xml.GetSelf(xml))) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_parse(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string src);

		/// <summary>
		/// Parses src into this node and returns the native success flag unchanged. Failures do not
		/// throw.
		/// </summary>
		public bool Parse(string src) {
			return Xml_parse(self, src);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool skip_errors);

		/// <summary>
		/// Loads from a named source. skip_errors is forwarded as a one-byte bool, and the native
		/// success flag is returned.
		/// </summary>
		public bool Load(string name, bool skip_errors = false) {
			return Xml_load(self, name, skip_errors);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_save(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool binary, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string indent);

		/// <summary>
		/// Saves to a named target. It defaults to text output with a tab indent, and the indent
		/// string is passed even when binary is true.
		/// </summary>
		public bool Save(string name, bool binary = false, string indent = "\t") {
			return Xml_save(self, name, binary, indent);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_load_1(HandleRef self, HandleRef stream, uint read_size, [MarshalAs(UnmanagedType.U1)] bool binary, [MarshalAs(UnmanagedType.U1)] bool skip_errors);

		/// <summary>
		/// Stream overload. read_size and the flags are forwarded unchanged, and the Stream
		/// argument is converted by Stream.GetSelf.
		/// </summary>
		public bool Load(Stream stream, uint read_size, bool binary = false, bool skip_errors = false) {
			return Xml_load_1(self, Stream.GetSelf(stream), read_size, binary, skip_errors);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_save_1(HandleRef self, HandleRef stream, [MarshalAs(UnmanagedType.U1)] bool binary, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string indent);

		/// <summary>
		/// Stream counterpart of Save(string): same binary and indent defaults, with the stream
		/// handle taken from Stream.GetSelf.
		/// </summary>
		public bool Save(Stream stream, bool binary = false, string indent = "\t") {
			return Xml_save_1(self, Stream.GetSelf(stream), binary, indent);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getLoadPath(HandleRef self);

		/// <summary>
		/// Decodes the native UTF-8 result into a managed string on every call.
		/// </summary>
		protected string InternalGetLoadPath() {
			return Xml_getLoadPath(self);
		}

		/// <summary>
		/// Read-only: the only native export here is a getter.
		/// </summary>
		public string LoadPath { get => InternalGetLoadPath(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_clear(HandleRef self);

		/// <summary>
		/// Forwards a native clear of this node.
		/// </summary>
		public void Clear() {
			Xml_clear(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		protected void InternalSetName(string name) {
			Xml_setName(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getName(HandleRef self);

		protected string InternalGetName() {
			return Xml_getName(self);
		}

		/// <summary>
		/// Both accessors go through the protected Internal methods, so every read or write is a
		/// native round trip.
		/// </summary>
		public string Name { get => InternalGetName(); set => InternalSetName(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_getParent(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_clearChildren(HandleRef self);

		/// <summary>
		/// Clears children natively. Existing managed wrappers around those children keep their
		/// handles.
		/// </summary>
		public void ClearChildren() {
			Xml_clearChildren(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_isChild(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Asks whether a child with this name exists, by name only.
		/// </summary>
		public bool IsChild(string name) {
			return Xml_isChild(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_findChild(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Returns the native index as an int without translating it. Check it against NumChildren
		/// before passing it to GetChild.
		/// </summary>
		public int FindChild(string name) {
			return Xml_findChild(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_getNumChildren(HandleRef self);

		protected int InternalGetNumChildren() {
			return Xml_getNumChildren(self);
		}

		/// <summary>
		/// Child count read natively on each access. It bounds the index for GetChild.
		/// </summary>
		public int NumChildren { get => InternalGetNumChildren(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_getChild(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_getChild_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// A zero pointer from the native side becomes null instead of a wrapper around nothing.
		/// Each call makes a new wrapper whose Dispose or finalizer calls Xml_dtor on the child's
		/// handle.
		/// </summary>
		public Xml GetChild(int num) {
			IntPtr ptr = Xml_getChild(self, num);
			return ptr == IntPtr.Zero ? null : new Xml(ptr);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_addChild(HandleRef self, HandleRef xml);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_addChild_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string args);

		/// <summary>
		/// Creates a named child, with optional args, under this node. It returns null when the
		/// native call yields a zero pointer, and otherwise a new wrapper like GetChild.
		/// </summary>
		public Xml AddChild(string name, string args = null) {
			IntPtr ptr = Xml_addChild_1(self, name, args);
			return ptr == IntPtr.Zero ? null : new Xml(ptr);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_removeChild(HandleRef self, HandleRef xml);

		/// <summary>
		/// The pointer returned by the native export is discarded. A null xml becomes the
		/// placeholder handle through GetSelf.
		/// </summary>
		public void RemoveChild(Xml xml) {
			Xml_removeChild(self, Xml.GetSelf(xml));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Xml_find(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getSubTree(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		/// <summary>
		/// A null path is passed through to the native side, and the subtree string comes back
		/// UTF-8 decoded.
		/// </summary>
		public string GetSubTree(string path = null) {
			return Xml_getSubTree(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getFormattedSubTree(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string indent);

		/// <summary>
		/// Same as GetSubTree, with an indent string forwarded for formatting. It defaults to a
		/// tab, as Save does.
		/// </summary>
		public string GetFormattedSubTree(string path = null, string indent = "\t") {
			return Xml_getFormattedSubTree(self, path, indent);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_printUnusedData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Forwards the name to a native call that returns nothing. No result reaches managed code.
		/// </summary>
		public void PrintUnusedData(string name) {
			Xml_printUnusedData(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_clearUnusedData(HandleRef self);

		/// <summary>
		/// Forwards a native clear of that same unused-data state and returns nothing.
		/// </summary>
		public void ClearUnusedData() {
			Xml_clearUnusedData(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_isArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Checks by name for an arg on this node.
		/// </summary>
		public bool IsArg(string name) {
			return Xml_isArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_getNumArgs(HandleRef self);

		protected int InternalGetNumArgs() {
			return Xml_getNumArgs(self);
		}

		/// <summary>
		/// Arg count, read natively on each access. It bounds the indexes used by GetArgName and
		/// GetArgValue.
		/// </summary>
		public int NumArgs { get => InternalGetNumArgs(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_findArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Returns the native index as is, for use with the index-based arg accessors below.
		/// </summary>
		public int FindArg(string name) {
			return Xml_findArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setArgName(HandleRef self, int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Index-based rename of an arg. The index is not checked on the managed side.
		/// </summary>
		public void SetArgName(int num, string name) {
			Xml_setArgName(self, num, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getArgName(HandleRef self, int num);

		/// <summary>
		/// Index-based read of an arg's name, decoded from UTF-8.
		/// </summary>
		public string GetArgName(int num) {
			return Xml_getArgName(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setArgValue(HandleRef self, int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);

		/// <summary>
		/// Index-based write of an arg's value. The index is not checked on the managed side.
		/// </summary>
		public void SetArgValue(int num, string val) {
			Xml_setArgValue(self, num, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getArgValue(HandleRef self, int num);

		/// <summary>
		/// Index-based read of an arg's value as a string.
		/// </summary>
		public string GetArgValue(int num) {
			return Xml_getArgValue(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string val);

		/// <summary>
		/// Name-based string setter that returns the native success flag.
		/// </summary>
		public bool SetArg(string name, string val) {
			return Xml_setArg(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Name-based string getter. The returned text is UTF-8 decoded.
		/// </summary>
		public string GetArg(string name) {
			return Xml_getArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_removeArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Returns the native int result unchanged.
		/// </summary>
		public int RemoveArg(string name) {
			return Xml_removeArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setBoolArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool val);

		/// <summary>
		/// Bool arg setter. The value crosses as one byte because of the U1 attribute.
		/// </summary>
		public bool SetBoolArg(string name, bool val) {
			return Xml_setBoolArg(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getBoolArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Single-argument read. It maps to Xml_getBoolArg, while the two-argument overload below
		/// maps to the separate export Xml_getBoolArg_1.
		/// </summary>
		public bool GetBoolArg(string name) {
			return Xml_getBoolArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getBoolArg_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool val);

		/// <summary>
		/// Passes val to Xml_getBoolArg_1 along with the name, and returns whatever the native side
		/// yields.
		/// </summary>
		public bool GetBoolArg(string name, bool val) {
			return Xml_getBoolArg_1(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIntArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val, int radix);

		/// <summary>
		/// radix defaults to 10 and is forwarded unchanged with the value.
		/// </summary>
		public bool SetIntArg(string name, int val, int radix = 10) {
			return Xml_setIntArg(self, name, val, radix);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_getIntArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Single-argument int read. The overload with a second int goes to the separate _1 export.
		/// </summary>
		public int GetIntArg(string name) {
			return Xml_getIntArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_getIntArg_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);

		public int GetIntArg(string name, int val) {
			return Xml_getIntArg_1(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIntArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int[] src, int size, int radix);

		/// <summary>
		/// The element count is taken from src.Length, so a null src throws NullReferenceException
		/// before the native call. For example, new[]{1,2,3} sends size 3.
		/// </summary>
		public bool SetIntArrayArg(string name, int[] src, int radix = 10) {
			return Xml_setIntArrayArg(self, name, src, src.Length, radix);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getIntArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] ref int[] dest, int size);

		/// <summary>
		/// dest must be allocated by the caller, because its Length is sent as size. SizeParamIndex
		/// = 3 counts self as 0, so it names the size parameter as the array's element count. For
		/// example, new int[4] tells native code there are 4 slots.
		/// </summary>
		public bool GetIntArrayArg(string name, ref int[] dest) {
			return Xml_getIntArrayArg(self, name, ref dest, dest.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setFloatArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);

		/// <summary>
		/// Float arg setter. The value passes by value as a 32-bit float.
		/// </summary>
		public bool SetFloatArg(string name, float val) {
			return Xml_setFloatArg(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Xml_getFloatArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Single-argument read. The two-argument overload calls Xml_getFloatArg_1 with the extra
		/// value.
		/// </summary>
		public float GetFloatArg(string name) {
			return Xml_getFloatArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Xml_getFloatArg_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);

		public float GetFloatArg(string name, float val) {
			return Xml_getFloatArg_1(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setFloatArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float[] src, int size);

		/// <summary>
		/// Sends src.Length as the count. A null array fails before reaching native code.
		/// </summary>
		public bool SetFloatArrayArg(string name, float[] src) {
			return Xml_setFloatArrayArg(self, name, src, src.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getFloatArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] ref float[] dest, int size);

		/// <summary>
		/// Same caller-sized buffer pattern as GetIntArrayArg: the capacity comes from dest.Length,
		/// and SizeParamIndex names the size parameter.
		/// </summary>
		public bool GetFloatArrayArg(string name, ref float[] dest) {
			return Xml_getFloatArrayArg(self, name, ref dest, dest.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDoubleArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);

		/// <summary>
		/// Double arg setter. It keeps full 64-bit precision across the call.
		/// </summary>
		public bool SetDoubleArg(string name, double val) {
			return Xml_setDoubleArg(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Xml_getDoubleArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		public double GetDoubleArg(string name) {
			return Xml_getDoubleArg(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Xml_getDoubleArg_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);

		/// <summary>
		/// Extra-value overload, routed to Xml_getDoubleArg_1.
		/// </summary>
		public double GetDoubleArg(string name, double val) {
			return Xml_getDoubleArg_1(self, name, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDoubleArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double[] src, int size);

		/// <summary>
		/// Count taken from src.Length, as with the other array setters.
		/// </summary>
		public bool SetDoubleArrayArg(string name, double[] src) {
			return Xml_setDoubleArrayArg(self, name, src, src.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getDoubleArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] ref double[] dest, int size);

		/// <summary>
		/// The caller-sized dest array decides how many doubles the native side is told it may
		/// fill.
		/// </summary>
		public bool GetDoubleArrayArg(string name, ref double[] dest) {
			return Xml_getDoubleArrayArg(self, name, ref dest, dest.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setVec2Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec2 val);

		/// <summary>
		/// `in` passes the struct by reference without a managed copy, and the native side reads it
		/// through that pointer.
		/// </summary>
		public bool SetVec2Arg(string name, in vec2 val) {
			return Xml_setVec2Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getVec2Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec2 ret);

		/// <summary>
		/// The native call fills the uninitialized out local, which is then returned by value. The
		/// vec4, ivec, dvec, matrix, quat and Palette getters below all follow this pattern.
		/// </summary>
		public vec2 GetVec2Arg(string name) {
			vec2 ret;
			Xml_getVec2Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setVec3Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec3 val);

		public bool SetVec3Arg(string name, in vec3 val) {
			return Xml_setVec3Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getVec3Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec3 ret);

		/// <summary>
		/// Same out-local pattern as GetVec2Arg, for a three-component vector.
		/// </summary>
		public vec3 GetVec3Arg(string name) {
			vec3 ret;
			Xml_getVec3Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setVec4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec4 val);

		public bool SetVec4Arg(string name, in vec4 val) {
			return Xml_setVec4Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getVec4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 ret);

		public vec4 GetVec4Arg(string name) {
			vec4 ret;
			Xml_getVec4Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDVec2Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in dvec2 val);

		/// <summary>
		/// Double-precision vector setter, passed by reference with `in` like its float
		/// counterparts.
		/// </summary>
		public bool SetDVec2Arg(string name, in dvec2 val) {
			return Xml_setDVec2Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDVec2Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec2 ret);

		public dvec2 GetDVec2Arg(string name) {
			dvec2 ret;
			Xml_getDVec2Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDVec3Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in dvec3 val);

		public bool SetDVec3Arg(string name, in dvec3 val) {
			return Xml_setDVec3Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDVec3Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec3 ret);

		public dvec3 GetDVec3Arg(string name) {
			dvec3 ret;
			Xml_getDVec3Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDVec4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in dvec4 val);

		public bool SetDVec4Arg(string name, in dvec4 val) {
			return Xml_setDVec4Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDVec4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec4 ret);

		/// <summary>
		/// Four-component double vector read through the shared out-local pattern.
		/// </summary>
		public dvec4 GetDVec4Arg(string name) {
			dvec4 ret;
			Xml_getDVec4Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIVec2Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec2 val);

		public bool SetIVec2Arg(string name, in ivec2 val) {
			return Xml_setIVec2Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getIVec2Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec2 ret);

		/// <summary>
		/// Integer vector read. The struct layout must match the native one for the out copy to be
		/// correct.
		/// </summary>
		public ivec2 GetIVec2Arg(string name) {
			ivec2 ret;
			Xml_getIVec2Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIVec3Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec3 val);

		public bool SetIVec3Arg(string name, in ivec3 val) {
			return Xml_setIVec3Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getIVec3Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec3 ret);

		public ivec3 GetIVec3Arg(string name) {
			ivec3 ret;
			Xml_getIVec3Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIVec4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in ivec4 val);

		public bool SetIVec4Arg(string name, in ivec4 val) {
			return Xml_setIVec4Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getIVec4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec4 ret);

		public ivec4 GetIVec4Arg(string name) {
			ivec4 ret;
			Xml_getIVec4Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setMat4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in mat4 val);

		/// <summary>
		/// Matrix setter. The whole struct is passed by reference rather than copied onto the call
		/// stack.
		/// </summary>
		public bool SetMat4Arg(string name, in mat4 val) {
			return Xml_setMat4Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getMat4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out mat4 ret);

		public mat4 GetMat4Arg(string name) {
			mat4 ret;
			Xml_getMat4Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDMat4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in dmat4 val);

		public bool SetDMat4Arg(string name, in dmat4 val) {
			return Xml_setDMat4Arg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDMat4Arg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dmat4 ret);

		/// <summary>
		/// Double-precision matrix read into an out local.
		/// </summary>
		public dmat4 GetDMat4Arg(string name) {
			dmat4 ret;
			Xml_getDMat4Arg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setQuatArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in quat val);

		public bool SetQuatArg(string name, in quat val) {
			return Xml_setQuatArg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getQuatArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out quat ret);

		/// <summary>
		/// Quaternion read through the same out-local pattern.
		/// </summary>
		public quat GetQuatArg(string name) {
			quat ret;
			Xml_getQuatArg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setPaletteArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Palette val);

		/// <summary>
		/// Palette setter, passed by reference with `in`.
		/// </summary>
		public bool SetPaletteArg(string name, in Palette val) {
			return Xml_setPaletteArg(self, name, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getPaletteArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out Palette ret);

		public Palette GetPaletteArg(string name) {
			Palette ret;
			Xml_getPaletteArg(self, name, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setStringArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, string[] src, int src_length);

		/// <summary>
		/// Strings are marshalled as an array alongside an explicit length taken from src.Length. A
		/// null src throws before the call.
		/// </summary>
		public bool SetStringArrayArg(string name, string[] src) {
			return Xml_setStringArrayArg(self, name, src, src.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getStringArrayArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out IntPtr dest, out int dest_size);

		/// <summary>
		/// Native code hands back a pointer to dest_size string pointers, which are copied into
		/// dest and then freed. dest is cleared first, so it ends up empty or holding only this
		/// call's entries, even when the native flag is false.
		/// </summary>
		public bool GetStringArrayArg(string name, System.Collections.Generic.ICollection<string> dest) {
			dest.Clear();
			// Zero pointer and zero size keep the finally block's free call harmless if the native
			// call throws before assigning them.
			IntPtr dest_pointer = System.IntPtr.Zero;
			int dest_size = 0;
			try {
				bool return_value = Xml_getStringArrayArg(self, name, out dest_pointer, out dest_size);
				for (int i = 0; i < dest_size; i++) {
					// Entry i sits i pointer-widths past the base. With 8-byte pointers, entry 2
					// is read at offset 16.
					IntPtr dest_offset_ptr = IntPtr.Add(dest_pointer, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr dest_char_ptr = Marshal.ReadIntPtr(dest_offset_ptr);
					// Each entry's native bytes are decoded as UTF-8.
					dest.Add(Marshal.PtrToStringUTF8(dest_char_ptr));
				}
				// Returned only after every entry has been copied, so the caller sees the flag
				// together with a filled collection.
				return return_value;
			} finally {
				// Frees the native array even if Add or the UTF-8 decode throws midway. Without
				// this, the native buffer would be left allocated on the error path.
				DeleteUtils.delete_string_array(dest_pointer, dest_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);

		/// <summary>
		/// Plain string data setter behind the Data property.
		/// </summary>
		protected void InternalSetData(string data) {
			Xml_setData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getData(HandleRef self);

		protected string InternalGetData() {
			return Xml_getData(self);
		}

		/// <summary>
		/// String content of this node, read and written natively on each access.
		/// </summary>
		public string Data { get => InternalGetData(); set => InternalSetData(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setRawData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);

		/// <summary>
		/// Sets data from the given string and returns the native success flag. It is a separate
		/// export from the Data setter.
		/// </summary>
		public bool SetRawData(string data) {
			return Xml_setRawData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setXmlData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);

		/// <summary>
		/// Xml-flavoured data setter with its own native success flag. It uses a different export
		/// from SetRawData.
		/// </summary>
		public bool SetXmlData(string data) {
			return Xml_setXmlData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_getChildData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Reads a child's data by the child's name, as a UTF-8 decoded string.
		/// </summary>
		public string GetChildData(string name) {
			return Xml_getChildData(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setBoolData(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool data);

		protected void InternalSetBoolData(bool data) {
			Xml_setBoolData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getBoolData(HandleRef self);

		protected bool InternalGetBoolData() {
			return Xml_getBoolData(self);
		}

		/// <summary>
		/// Bool view of the node data. Writes return no success flag, unlike SetData(bool).
		/// </summary>
		public bool BoolData { get => InternalGetBoolData(); set => InternalSetBoolData(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIntData(HandleRef self, int val, int radix);

		/// <summary>
		/// Int data setter with a radix that defaults to 10. It returns the native success flag.
		/// </summary>
		public bool SetIntData(int val, int radix = 10) {
			return Xml_setIntData(self, val, radix);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Xml_getIntData(HandleRef self);

		/// <summary>
		/// Int data read. No radix is passed on the way back.
		/// </summary>
		public int GetIntData() {
			return Xml_getIntData(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setIntArrayData(HandleRef self, int[] src, int size, int radix);

		/// <summary>
		/// Count from src.Length. A null array fails on the managed side.
		/// </summary>
		public bool SetIntArrayData(int[] src, int radix = 10) {
			return Xml_setIntArrayData(self, src, src.Length, radix);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getIntArrayData(HandleRef self, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref int[] dest, int size);

		/// <summary>
		/// Caller-sized buffer. SizeParamIndex = 2 names size here because there is no name
		/// argument.
		/// </summary>
		public bool GetIntArrayData(ref int[] dest) {
			return Xml_getIntArrayData(self, ref dest, dest.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setLongData(HandleRef self, long data);

		protected void InternalSetLongData(long data) {
			Xml_setLongData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long Xml_getLongData(HandleRef self);

		protected long InternalGetLongData() {
			return Xml_getLongData(self);
		}

		/// <summary>
		/// Long view of the node data, 64-bit in both directions.
		/// </summary>
		public long LongData { get => InternalGetLongData(); set => InternalSetLongData(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setFloatData(HandleRef self, float data);

		protected void InternalSetFloatData(float data) {
			Xml_setFloatData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Xml_getFloatData(HandleRef self);

		protected float InternalGetFloatData() {
			return Xml_getFloatData(self);
		}

		/// <summary>
		/// Float view of the node data, read and written natively on each access.
		/// </summary>
		public float FloatData { get => InternalGetFloatData(); set => InternalSetFloatData(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setFloatArrayData(HandleRef self, float[] src, int size);

		/// <summary>
		/// Float array data setter that sends src.Length as the count.
		/// </summary>
		public bool SetFloatArrayData(float[] src) {
			return Xml_setFloatArrayData(self, src, src.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getFloatArrayData(HandleRef self, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref float[] dest, int size);

		/// <summary>
		/// Reads float data into a dest array the caller has already sized.
		/// </summary>
		public bool GetFloatArrayData(ref float[] dest) {
			return Xml_getFloatArrayData(self, ref dest, dest.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setDoubleData(HandleRef self, double data);

		protected void InternalSetDoubleData(double data) {
			Xml_setDoubleData(self, data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Xml_getDoubleData(HandleRef self);

		protected double InternalGetDoubleData() {
			return Xml_getDoubleData(self);
		}

		/// <summary>
		/// Double view of the node data, a native round trip on each access.
		/// </summary>
		public double DoubleData { get => InternalGetDoubleData(); set => InternalSetDoubleData(value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setDoubleArrayData(HandleRef self, double[] src, int size);

		public bool SetDoubleArrayData(double[] src) {
			return Xml_setDoubleArrayData(self, src, src.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getDoubleArrayData(HandleRef self, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref double[] dest, int size);

		/// <summary>
		/// Reads doubles into a dest array the caller has already sized.
		/// </summary>
		public bool GetDoubleArrayData(ref double[] dest) {
			return Xml_getDoubleArrayData(self, ref dest, dest.Length);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setVec2Data(HandleRef self, in vec2 data);

		protected void InternalSetVec2Data(in vec2 data) {
			Xml_setVec2Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getVec2Data(HandleRef self, out vec2 ret);

		protected vec2 InternalGetVec2Data() {
			vec2 ret;
			Xml_getVec2Data(self, out ret);
			return ret;
		}

		/// <summary>
		/// The setter passes `in value` so the struct goes by reference. The getter uses the
		/// out-local pattern.
		/// </summary>
		public vec2 Vec2Data { get => InternalGetVec2Data(); set => InternalSetVec2Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setVec3Data(HandleRef self, in vec3 data);

		protected void InternalSetVec3Data(in vec3 data) {
			Xml_setVec3Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getVec3Data(HandleRef self, out vec3 ret);

		protected vec3 InternalGetVec3Data() {
			vec3 ret;
			Xml_getVec3Data(self, out ret);
			return ret;
		}

		/// <summary>
		/// Vector property with the same paired protected accessors as Vec2Data.
		/// </summary>
		public vec3 Vec3Data { get => InternalGetVec3Data(); set => InternalSetVec3Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setVec4Data(HandleRef self, in vec4 data);

		protected void InternalSetVec4Data(in vec4 data) {
			Xml_setVec4Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getVec4Data(HandleRef self, out vec4 ret);

		protected vec4 InternalGetVec4Data() {
			vec4 ret;
			Xml_getVec4Data(self, out ret);
			return ret;
		}

		public vec4 Vec4Data { get => InternalGetVec4Data(); set => InternalSetVec4Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setDVec2Data(HandleRef self, in dvec2 data);

		protected void InternalSetDVec2Data(in dvec2 data) {
			Xml_setDVec2Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDVec2Data(HandleRef self, out dvec2 ret);

		protected dvec2 InternalGetDVec2Data() {
			dvec2 ret;
			Xml_getDVec2Data(self, out ret);
			return ret;
		}

		/// <summary>
		/// Double-precision vector view of the node data.
		/// </summary>
		public dvec2 DVec2Data { get => InternalGetDVec2Data(); set => InternalSetDVec2Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setDVec3Data(HandleRef self, in dvec3 data);

		protected void InternalSetDVec3Data(in dvec3 data) {
			Xml_setDVec3Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDVec3Data(HandleRef self, out dvec3 ret);

		protected dvec3 InternalGetDVec3Data() {
			dvec3 ret;
			Xml_getDVec3Data(self, out ret);
			return ret;
		}

		public dvec3 DVec3Data { get => InternalGetDVec3Data(); set => InternalSetDVec3Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setDVec4Data(HandleRef self, in dvec4 data);

		protected void InternalSetDVec4Data(in dvec4 data) {
			Xml_setDVec4Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDVec4Data(HandleRef self, out dvec4 ret);

		protected dvec4 InternalGetDVec4Data() {
			dvec4 ret;
			Xml_getDVec4Data(self, out ret);
			return ret;
		}

		public dvec4 DVec4Data { get => InternalGetDVec4Data(); set => InternalSetDVec4Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setIVec2Data(HandleRef self, in ivec2 data);

		protected void InternalSetIVec2Data(in ivec2 data) {
			Xml_setIVec2Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getIVec2Data(HandleRef self, out ivec2 ret);

		protected ivec2 InternalGetIVec2Data() {
			ivec2 ret;
			Xml_getIVec2Data(self, out ret);
			return ret;
		}

		/// <summary>
		/// Integer vector view of the node data.
		/// </summary>
		public ivec2 IVec2Data { get => InternalGetIVec2Data(); set => InternalSetIVec2Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setIVec3Data(HandleRef self, in ivec3 data);

		protected void InternalSetIVec3Data(in ivec3 data) {
			Xml_setIVec3Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getIVec3Data(HandleRef self, out ivec3 ret);

		protected ivec3 InternalGetIVec3Data() {
			ivec3 ret;
			Xml_getIVec3Data(self, out ret);
			return ret;
		}

		public ivec3 IVec3Data { get => InternalGetIVec3Data(); set => InternalSetIVec3Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setIVec4Data(HandleRef self, in ivec4 data);

		protected void InternalSetIVec4Data(in ivec4 data) {
			Xml_setIVec4Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getIVec4Data(HandleRef self, out ivec4 ret);

		protected ivec4 InternalGetIVec4Data() {
			ivec4 ret;
			Xml_getIVec4Data(self, out ret);
			return ret;
		}

		public ivec4 IVec4Data { get => InternalGetIVec4Data(); set => InternalSetIVec4Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setMat4Data(HandleRef self, in mat4 data);

		protected void InternalSetMat4Data(in mat4 data) {
			Xml_setMat4Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getMat4Data(HandleRef self, out mat4 ret);

		protected mat4 InternalGetMat4Data() {
			mat4 ret;
			Xml_getMat4Data(self, out ret);
			return ret;
		}

		/// <summary>
		/// Matrix view of the node data, copied in full on each get.
		/// </summary>
		public mat4 Mat4Data { get => InternalGetMat4Data(); set => InternalSetMat4Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setDMat4Data(HandleRef self, in dmat4 data);

		protected void InternalSetDMat4Data(in dmat4 data) {
			Xml_setDMat4Data(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getDMat4Data(HandleRef self, out dmat4 ret);

		protected dmat4 InternalGetDMat4Data() {
			dmat4 ret;
			Xml_getDMat4Data(self, out ret);
			return ret;
		}

		public dmat4 DMat4Data { get => InternalGetDMat4Data(); set => InternalSetDMat4Data(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setQuatData(HandleRef self, in quat data);

		protected void InternalSetQuatData(in quat data) {
			Xml_setQuatData(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getQuatData(HandleRef self, out quat ret);

		protected quat InternalGetQuatData() {
			quat ret;
			Xml_getQuatData(self, out ret);
			return ret;
		}

		/// <summary>
		/// Quaternion view of the node data.
		/// </summary>
		public quat QuatData { get => InternalGetQuatData(); set => InternalSetQuatData(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_setPaletteData(HandleRef self, in Palette data);

		protected void InternalSetPaletteData(in Palette data) {
			Xml_setPaletteData(self, in data);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_getPaletteData(HandleRef self, out Palette ret);

		protected Palette InternalGetPaletteData() {
			Palette ret;
			Xml_getPaletteData(self, out ret);
			return ret;
		}

		/// <summary>
		/// Palette view of the node data.
		/// </summary>
		public Palette PaletteData { get => InternalGetPaletteData(); set => InternalSetPaletteData(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setStringArrayData(HandleRef self, string[] src, int src_length, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string delimiter);

		/// <summary>
		/// Joins are done natively with the given delimiter, which defaults to a comma. The count
		/// comes from src.Length.
		/// </summary>
		public bool SetStringArrayData(string[] src, string delimiter = ",") {
			return Xml_setStringArrayData(self, src, src.Length, delimiter);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_getStringArrayData(HandleRef self, out IntPtr dest, out int dest_size, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string delimiter);

		/// <summary>
		/// Same fetch, copy and free sequence as GetStringArrayArg. The delimiter tells the native
		/// side how to split the data, and dest is cleared before the call.
		/// </summary>
		public bool GetStringArrayData(System.Collections.Generic.ICollection<string> dest, string delimiter = ",") {
			dest.Clear();
			IntPtr dest_pointer = System.IntPtr.Zero;
			int dest_size = 0;
			try {
				bool return_value = Xml_getStringArrayData(self, out dest_pointer, out dest_size, delimiter);
				for (int i = 0; i < dest_size; i++) {
					// Pointer-sized stride into the native array, as in GetStringArrayArg.
					IntPtr dest_offset_ptr = IntPtr.Add(dest_pointer, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr dest_char_ptr = Marshal.ReadIntPtr(dest_offset_ptr);
					// Entries are decoded as UTF-8, as in GetStringArrayArg.
					dest.Add(Marshal.PtrToStringUTF8(dest_char_ptr));
				}
				return return_value;
			} finally {
				// Frees the native array on both the success path and the exception path.
				DeleteUtils.delete_string_array(dest_pointer, dest_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_1(HandleRef self, in UGUID guid);

		/// <summary>
		/// The SetData overloads are chosen by the C# static type of the argument. For example, 5
		/// picks the int overload with radix 10, 5L picks long, 5f picks float and 5.0 picks
		/// double. Each returns a native success flag.
		/// </summary>
		public bool SetData(in UGUID guid) {
			return Xml_setData_1(self, in guid);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_2(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool val);

		/// <summary>
		/// Bool overload, one byte on the wire. It differs from the BoolData setter, which returns
		/// nothing.
		/// </summary>
		public bool SetData(bool val) {
			return Xml_setData_2(self, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_3(HandleRef self, int val, int radix);

		/// <summary>
		/// Int overload with a radix. It is the only SetData overload that takes a second
		/// parameter.
		/// </summary>
		public bool SetData(int val, int radix = 10) {
			return Xml_setData_3(self, val, radix);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_4(HandleRef self, long val);

		public bool SetData(long val) {
			return Xml_setData_4(self, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_5(HandleRef self, float val);

		public bool SetData(float val) {
			return Xml_setData_5(self, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_6(HandleRef self, double val);

		public bool SetData(double val) {
			return Xml_setData_6(self, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_7(HandleRef self, in vec2 val);

		/// <summary>
		/// Vector overloads pass by reference with `in`. Each type maps to its own numbered export.
		/// </summary>
		public bool SetData(in vec2 val) {
			return Xml_setData_7(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_8(HandleRef self, in vec3 val);

		public bool SetData(in vec3 val) {
			return Xml_setData_8(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_9(HandleRef self, in vec4 val);

		public bool SetData(in vec4 val) {
			return Xml_setData_9(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_10(HandleRef self, in dvec2 val);

		public bool SetData(in dvec2 val) {
			return Xml_setData_10(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_11(HandleRef self, in dvec3 val);

		public bool SetData(in dvec3 val) {
			return Xml_setData_11(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_12(HandleRef self, in dvec4 val);

		public bool SetData(in dvec4 val) {
			return Xml_setData_12(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_13(HandleRef self, in ivec3 val);

		/// <summary>
		/// The export suffixes do not follow component order here: ivec3 maps to _13 and ivec2 to
		/// _14. Any new overload must name its export exactly.
		/// </summary>
		public bool SetData(in ivec3 val) {
			return Xml_setData_13(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_14(HandleRef self, in ivec2 val);

		public bool SetData(in ivec2 val) {
			return Xml_setData_14(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_15(HandleRef self, in ivec4 val);

		public bool SetData(in ivec4 val) {
			return Xml_setData_15(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_16(HandleRef self, in mat4 val);

		/// <summary>
		/// Matrix overload for the node data, passed by reference.
		/// </summary>
		public bool SetData(in mat4 val) {
			return Xml_setData_16(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_17(HandleRef self, in dmat4 val);

		public bool SetData(in dmat4 val) {
			return Xml_setData_17(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_18(HandleRef self, in quat val);

		public bool SetData(in quat val) {
			return Xml_setData_18(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Xml_setData_19(HandleRef self, in Palette val);

		/// <summary>
		/// Palette overload, the last of the numbered SetData exports.
		/// </summary>
		public bool SetData(in Palette val) {
			return Xml_setData_19(self, in val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] out bool val);

		/// <summary>
		/// Reads a named child's data into an out value. The bool variant is marshalled as one
		/// byte, and a return value gives no sign of success.
		/// </summary>
		public void ReadChildData(string name, out bool val) {
			Xml_readChildData(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out int val);

		/// <summary>
		/// Int variant. The native side writes the out parameter directly.
		/// </summary>
		public void ReadChildData(string name, out int val) {
			Xml_readChildData_1(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out byte val);

		/// <summary>
		/// Byte variant, one unsigned byte.
		/// </summary>
		public void ReadChildData(string name, out byte val) {
			Xml_readChildData_2(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out long val);

		/// <summary>
		/// Long variant. ReadArg has no matching overload.
		/// </summary>
		public void ReadChildData(string name, out long val) {
			Xml_readChildData_3(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_4(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out float val);

		public void ReadChildData(string name, out float val) {
			Xml_readChildData_4(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_5(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out double val);

		public void ReadChildData(string name, out double val) {
			Xml_readChildData_5(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_6(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec2 val);

		/// <summary>
		/// Vector variants follow the same out-parameter pattern for each struct type.
		/// </summary>
		public void ReadChildData(string name, out vec2 val) {
			Xml_readChildData_6(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_7(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec3 val);

		public void ReadChildData(string name, out vec3 val) {
			Xml_readChildData_7(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_8(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 val);

		public void ReadChildData(string name, out vec4 val) {
			Xml_readChildData_8(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_9(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec2 val);

		public void ReadChildData(string name, out dvec2 val) {
			Xml_readChildData_9(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_10(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec3 val);

		public void ReadChildData(string name, out dvec3 val) {
			Xml_readChildData_10(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_11(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec4 val);

		public void ReadChildData(string name, out dvec4 val) {
			Xml_readChildData_11(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_12(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec2 val);

		public void ReadChildData(string name, out ivec2 val) {
			Xml_readChildData_12(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_13(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec3 val);

		public void ReadChildData(string name, out ivec3 val) {
			Xml_readChildData_13(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_14(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec4 val);

		public void ReadChildData(string name, out ivec4 val) {
			Xml_readChildData_14(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readChildData_15(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out Palette val);

		/// <summary>
		/// Palette variant, the last ReadChildData overload.
		/// </summary>
		public void ReadChildData(string name, out Palette val) {
			Xml_readChildData_15(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] out bool val);

		/// <summary>
		/// Reads an arg by name into an out value. The overload set is the same as ReadChildData
		/// without the long variant.
		/// </summary>
		public void ReadArg(string name, out bool val) {
			Xml_readArg(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out int val);

		public void ReadArg(string name, out int val) {
			Xml_readArg_1(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_2(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out byte val);

		public void ReadArg(string name, out byte val) {
			Xml_readArg_2(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_3(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out float val);

		/// <summary>
		/// Float variant, mapped to the _3 export because ReadArg has no long overload to fill that
		/// slot.
		/// </summary>
		public void ReadArg(string name, out float val) {
			Xml_readArg_3(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_4(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out double val);

		public void ReadArg(string name, out double val) {
			Xml_readArg_4(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_5(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec2 val);

		public void ReadArg(string name, out vec2 val) {
			Xml_readArg_5(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_6(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec3 val);

		public void ReadArg(string name, out vec3 val) {
			Xml_readArg_6(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_7(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out vec4 val);

		public void ReadArg(string name, out vec4 val) {
			Xml_readArg_7(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_8(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec2 val);

		public void ReadArg(string name, out dvec2 val) {
			Xml_readArg_8(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_9(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec3 val);

		public void ReadArg(string name, out dvec3 val) {
			Xml_readArg_9(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_10(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out dvec4 val);

		public void ReadArg(string name, out dvec4 val) {
			Xml_readArg_10(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_11(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec2 val);

		public void ReadArg(string name, out ivec2 val) {
			Xml_readArg_11(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_12(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec3 val);

		public void ReadArg(string name, out ivec3 val) {
			Xml_readArg_12(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_13(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out ivec4 val);

		public void ReadArg(string name, out ivec4 val) {
			Xml_readArg_13(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_readArg_14(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out Palette val);

		/// <summary>
		/// Palette variant of ReadArg.
		/// </summary>
		public void ReadArg(string name, out Palette val) {
			Xml_readArg_14(self, name, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Xml_copy(HandleRef self, HandleRef source);

		/// <summary>
		/// Copies from source into this node natively. A null source becomes the placeholder handle
		/// through GetSelf.
		/// </summary>
		public void Copy(Xml source) {
			Xml_copy(self, Xml.GetSelf(source));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_symbols([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);

		/// <summary>
		/// Static: no handle is passed. The string is UTF-8 marshalled in and out.
		/// </summary>
		public static string Symbols(string arg1) {
			return Xml_symbols(arg1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_encode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);

		/// <summary>
		/// Static string transform done natively, with no node involved.
		/// </summary>
		public static string Encode(string arg1) {
			return Xml_encode(arg1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Xml_decode([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);

		/// <summary>
		/// Static inverse-named counterpart of Encode, also handled entirely natively.
		/// </summary>
		public static string Decode(string arg1) {
			return Xml_decode(arg1);
		}
		
		/// <summary>
		/// Per-wrapper flag. It keeps Dispose and the finalizer from calling Xml_dtor more than
		/// once for this instance.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Virtual, so subclasses can extend cleanup. The flag is set only after Xml_dtor returns,
		/// so if the native call throws the flag stays false and a later call tries again.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Xml_dtor(self);
				disposed = true;
			}
		}
	}
}
