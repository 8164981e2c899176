/*
 * Wraps a native path object from the DravorixWrapper_double_x64d library in a disposable managed
 * class and forwards every operation to it through cdecl P/Invoke calls. Each instance keeps a
 * HandleRef to its native pointer: the public constructors create the native object and hand the
 * returned pointer to the internal constructor, and Dispose or the finalizer later destroys it
 * through Path_dtor. Native functions that return vectors, quaternions or matrices by value are
 * declared with a trailing out parameter, and the public methods return the struct that parameter
 * fills. A null Path given to native code is replaced by a shared empty native object created on
 * first use. Equality and hashing compare the native pointers reported by Path_getPtr, not managed
 * references.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	
	public partial class Path : IDisposable {

		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call that receives
		/// it, so the finalizer cannot destroy the native object while that call is still using the
		/// pointer.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Holds the wrapper around the empty native object that EmptyPtr creates on first use; the
		/// static reference keeps it reachable, so its finalizer does not destroy that object while
		/// the program runs.
		/// </summary>
		private static Path empty_class = null;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* Dravorix::Path *Path_createEmptyPtr() */]
		unsafe internal static extern IntPtr Path_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* Dravorix::Path *Path_getPtr(Dravorix_Path *self) */]
		unsafe internal static extern IntPtr Path_getPtr(HandleRef self);

		/// <summary>
		/// U1 marshals the return as a one-byte C++ bool rather than the default four-byte Win32
		/// BOOL, which would read three extra bytes of garbage; every bool return and bool
		/// parameter in this class uses the same setting.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* bool Path_isValidPtr(Dravorix_Path *self) */]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Path_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* bool Path_isNullPtr(Dravorix_Path *self) */]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Path_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_deleteLaterPtr(Dravorix_Path *self) */]
		unsafe internal static extern void Path_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* bool Path_isDeletedPtr(Dravorix_Path *self) */]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Path_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_deleteForcePtr(Dravorix_Path *self) */]
		unsafe internal static extern void Path_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_dtor(Dravorix::Path *self) */]
		unsafe internal static extern void Path_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setOwner(Dravorix::Path *self, bool owner) */]
		unsafe internal static extern void Path_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);

		/// <summary>
		/// Returns an int rather than a bool; GetOwner turns it into a bool by testing for a value
		/// above zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* int Path_isOwner(Dravorix::Path *self) */]
		unsafe internal static extern int Path_isOwner(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* Dravorix::Path *Path_create() */]
		unsafe internal static extern IntPtr Path_create();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* Dravorix::Path *Path_create(const char *name) */]
		unsafe internal static extern IntPtr Path_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] String name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* Dravorix::Path *Path_create(Dravorix::Path *path) */]
		unsafe internal static extern IntPtr Path_create_2(HandleRef path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* int Path_addFrame(Dravorix::Path *self) */]
		unsafe internal static extern int Path_addFrame(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_removeFrame(Dravorix::Path *self, int num) */]
		unsafe internal static extern void Path_removeFrame(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* bool Path_load(Dravorix::Path *self, const char *name) */]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Path_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] String name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* bool Path_save(Dravorix::Path *self, const char *name) */]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Path_save(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] String name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_clear(Dravorix::Path *self) */]
		unsafe internal static extern void Path_clear(HandleRef self);

		/// <summary>
		/// The native function returns a vec3 by value, but the managed declaration takes an out
		/// parameter, so the caller supplies the storage the result is written into; each later
		/// vec3, dvec3, quat and dmat4 getter follows this pattern.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* vec3 Path_getAngularVelocity(Dravorix::Path *self, float time, bool loop) */]
		unsafe internal static extern void Path_getAngularVelocity(HandleRef self, float time, [MarshalAs(UnmanagedType.U1)] bool loop, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* dvec3 Path_getLinearVelocity(Dravorix::Path *self, float time, bool loop) */]
		unsafe internal static extern void Path_getLinearVelocity(HandleRef self, float time, [MarshalAs(UnmanagedType.U1)] bool loop, out dvec3 ret);

		/// <summary>
		/// The in modifier passes the dvec3 by reference, which matches the const dvec3 &amp;
		/// parameter on the native side and avoids copying the struct.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* int Path_getClosestFrame(Dravorix::Path *self, const dvec3 &position) */]
		unsafe internal static extern int Path_getClosestFrame(HandleRef self, in dvec3 position);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* float Path_getClosestTime(Dravorix::Path *self, const dvec3 &position) */]
		unsafe internal static extern float Path_getClosestTime(HandleRef self, in dvec3 position);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* dvec3 Path_getFramePosition(Dravorix::Path *self, int num) */]
		unsafe internal static extern void Path_getFramePosition(HandleRef self, int num, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setFramePosition(Dravorix::Path *self, int num, const dvec3 &pos) */]
		unsafe internal static extern void Path_setFramePosition(HandleRef self, int num, in dvec3 pos);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* quat Path_getFrameRotation(Dravorix::Path *self, int num) */]
		unsafe internal static extern void Path_getFrameRotation(HandleRef self, int num, out quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setFrameRotation(Dravorix::Path *self, int num, const quat &rot) */]
		unsafe internal static extern void Path_setFrameRotation(HandleRef self, int num, in quat rot);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* vec3 Path_getFrameScale(Dravorix::Path *self, int num) */]
		unsafe internal static extern void Path_getFrameScale(HandleRef self, int num, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setFrameScale(Dravorix::Path *self, int num, const vec3 &scale) */]
		unsafe internal static extern void Path_setFrameScale(HandleRef self, int num, in vec3 scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* float Path_getFrameTime(Dravorix::Path *self, int num) */]
		unsafe internal static extern float Path_getFrameTime(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setFrameTime(Dravorix::Path *self, int num, float time) */]
		unsafe internal static extern void Path_setFrameTime(HandleRef self, int num, float time);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* dmat4 Path_getFrameTransform(Dravorix::Path *self, int num) */]
		unsafe internal static extern void Path_getFrameTransform(HandleRef self, int num, out dmat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setFrameTransform(Dravorix::Path *self, int num, const dmat4 &transform) */]
		unsafe internal static extern void Path_setFrameTransform(HandleRef self, int num, in dmat4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* void Path_setNumFrames(Dravorix::Path *self, int frames) */]
		unsafe internal static extern void Path_setNumFrames(HandleRef self, int frames);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* int Path_getNumFrames(Dravorix::Path *self) */]
		unsafe internal static extern int Path_getNumFrames(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* dvec3 Path_getPosition(Dravorix::Path *self, float time, bool loop) */]
		unsafe internal static extern void Path_getPosition(HandleRef self, float time, [MarshalAs(UnmanagedType.U1)] bool loop, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* quat Path_getRotation(Dravorix::Path *self, float time, bool loop) */]
		unsafe internal static extern void Path_getRotation(HandleRef self, float time, [MarshalAs(UnmanagedType.U1)] bool loop, out quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* vec3 Path_getScale(Dravorix::Path *self, float time, bool loop) */]
		unsafe internal static extern void Path_getScale(HandleRef self, float time, [MarshalAs(UnmanagedType.U1)] bool loop, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl) /* dmat4 Path_getTransform(Dravorix::Path *self, float time, bool loop) */]
		unsafe internal static extern void Path_getTransform(HandleRef self, float time, [MarshalAs(UnmanagedType.U1)] bool loop, out dmat4 ret);

		/// <summary>
		/// Set once Path_dtor has run, so calling Dispose more than once, or a finalizer running
		/// after a Dispose that did not suppress it, never destroys the same native object twice.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Both Dispose and the finalizer funnel through here; the flag is set only after Path_dtor
		/// returns, so the first call destroys the object and any later call does nothing.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Path_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer without creating or copying an object. The wrapper then
		/// treats that pointer as its own, since Dispose and the finalizer pass it to Path_dtor.
		/// </summary>
		internal Path(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Lets callers pass a null Path wherever native code expects a Path pointer: for example,
		/// new Path((Path)null) sends the shared empty handle to Path_create_2 instead of
		/// dereferencing null.
		/// </summary>
		internal static HandleRef GetSelf(Path obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Builds the empty native object the first time a null Path is converted and returns the
		/// same handle on every later call.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if(empty_class == null) {
					var ptr = Path_createEmptyPtr();
					empty_class = new Path(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr() {
			return Path_getPtr(self);
		}

		/// <summary>
		/// Asks the native side about the pointer; the implicit bool conversion relies on this
		/// property.
		/// </summary>
		public virtual bool IsValidPtr { get { return Path_isValidPtr(self); } }

		public virtual bool IsNullPtr { get { return Path_isNullPtr(self); } }

		public virtual void DeleteLater() {
			Path_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted { get { return Path_isDeletedPtr(self); } }

		public virtual void DeleteForce() {
			Path_deleteForcePtr(self);
		}

		
		/// <summary>
		/// Destroys the native object right away, then suppresses finalization so the finalizer
		/// does not run later for an object that is already released.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Runs only when Dispose was never called, so a path that is not disposed still has its
		/// native object destroyed once the garbage collector reclaims the wrapper.
		/// </summary>
		~Path() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Casts to object so the null checks do not call this operator recursively. Two nulls are
		/// equal, and null against non-null is not. Otherwise Equals compares native pointers, so
		/// two separate wrappers around the same native object compare equal.
		/// </summary>
		public static bool operator ==(Path left, Path right) {
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator !=(Path left, Path right) {
			return !(left == right);
		}

		/// <summary>
		/// Makes if (path) false both for a null reference and for a wrapper whose native pointer
		/// the library reports as invalid.
		/// </summary>
		public static implicit operator bool(Path obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(Path other) {
			// other == null goes through the overloaded operator: with a non-null other it calls
			// other.Equals(null), where null == null returns true, so that inner call returns
			// false and no further recursion follows.
			if(other == null) return false;
			else return Path_getPtr(self) == Path_getPtr(other.self);
		}

		/// <summary>
		/// as yields null for any object that is not a Path, and Equals(Path) maps that null to
		/// false.
		/// </summary>
		public override bool Equals(System.Object obj) {
			return Equals(obj as Path);
		}

		/// <summary>
		/// Hashes the same native pointer that Equals compares, so wrappers that are equal always
		/// share a hash code.
		/// </summary>
		public override int GetHashCode() {
			return Path_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			Path_setOwner(self, owner);
		}

		/// <summary>
		/// Any positive value from the native side counts as owning; zero or a negative value
		/// counts as not owning.
		/// </summary>
		protected virtual bool GetOwner() {
			return Path_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		/// <summary>
		/// Creates a new native path and takes charge of its pointer through the internal
		/// constructor.
		/// </summary>
		public Path() : this(Path_create()) {
		}

		/// <summary>
		/// Passes the name to the native constructor that takes a string; this overload can be
		/// ambiguous with the Path overload when given a bare null literal.
		/// </summary>
		public Path(String name) : this(Path_create_1(name)) {
		}

		/// <summary>
		/// GetSelf maps a null source to the shared empty native object, so Path_create_2 always
		/// receives a handle rather than a null wrapper.
		/// </summary>
		public Path(Path path) : this(Path_create_2(Path.GetSelf(path))) {
		}

		public int AddFrame() {
			return Path_addFrame(self);
		}

		public void RemoveFrame(int num) {
			Path_removeFrame(self, num);
		}

		public bool Load(String name) {
			return Path_load(self, name);
		}

		public bool Save(String name) {
			return Path_save(self, name);
		}

		public void Clear() {
			Path_clear(self);
		}

		/// <summary>
		/// The out variable needs no initialization, because the native call fills it before the
		/// method returns it; loop defaults to false for each time-based query.
		/// </summary>
		public vec3 GetAngularVelocity(float time, bool loop = false) {
			vec3 resultData;
			Path_getAngularVelocity(self, time, loop, out resultData);
			return resultData;
		}

		public dvec3 GetLinearVelocity(float time, bool loop = false) {
			dvec3 resultData;
			Path_getLinearVelocity(self, time, loop, out resultData);
			return resultData;
		}

		/// <summary>
		/// The position is passed by reference through both the managed and the native call, so the
		/// dvec3 is never copied.
		/// </summary>
		public int GetClosestFrame(in dvec3 position) {
			return Path_getClosestFrame(self, position);
		}

		public float GetClosestTime(in dvec3 position) {
			return Path_getClosestTime(self, position);
		}

		public dvec3 GetFramePosition(int num) {
			dvec3 resultData;
			Path_getFramePosition(self, num, out resultData);
			return resultData;
		}

		/// <summary>
		/// Frame arguments go to the native side unchanged; this wrapper does no range checking on
		/// num.
		/// </summary>
		public void SetFramePosition(int num, in dvec3 pos) {
			Path_setFramePosition(self, num, pos);
		}

		public quat GetFrameRotation(int num) {
			quat resultData;
			Path_getFrameRotation(self, num, out resultData);
			return resultData;
		}

		public void SetFrameRotation(int num, in quat rot) {
			Path_setFrameRotation(self, num, rot);
		}

		public vec3 GetFrameScale(int num) {
			vec3 resultData;
			Path_getFrameScale(self, num, out resultData);
			return resultData;
		}

		public void SetFrameScale(int num, in vec3 scale) {
			Path_setFrameScale(self, num, scale);
		}

		public float GetFrameTime(int num) {
			return Path_getFrameTime(self, num);
		}

		public void SetFrameTime(int num, float time) {
			Path_setFrameTime(self, num, time);
		}

		public dmat4 GetFrameTransform(int num) {
			dmat4 resultData;
			Path_getFrameTransform(self, num, out resultData);
			return resultData;
		}

		public void SetFrameTransform(int num, in dmat4 transform) {
			Path_setFrameTransform(self, num, transform);
		}

		protected void InternalSetNumFrames(int frames) {
			Path_setNumFrames(self, frames);
		}

		protected int InternalGetNumFrames() {
			return Path_getNumFrames(self);
		}

		/// <summary>
		/// Reads and writes the frame count through the protected Internal methods, which call
		/// Path_getNumFrames and Path_setNumFrames directly.
		/// </summary>
		public int NumFrames {
			get { return InternalGetNumFrames(); }
			set { InternalSetNumFrames(value); }
		}

		/// <summary>
		/// Takes a float time like the velocity queries, while the position comes back as a
		/// double-precision dvec3.
		/// </summary>
		public dvec3 GetPosition(float time, bool loop = false) {
			dvec3 resultData;
			Path_getPosition(self, time, loop, out resultData);
			return resultData;
		}

		public quat GetRotation(float time, bool loop = false) {
			quat resultData;
			Path_getRotation(self, time, loop, out resultData);
			return resultData;
		}

		public vec3 GetScale(float time, bool loop = false) {
			vec3 resultData;
			Path_getScale(self, time, loop, out resultData);
			return resultData;
		}

		/// <summary>
		/// Fills a dmat4 through the out parameter; the time and loop arguments have the same
		/// meaning as in GetPosition, GetRotation and GetScale.
		/// </summary>
		public dmat4 GetTransform(float time, bool loop = false) {
			dmat4 resultData;
			Path_getTransform(self, time, loop, out resultData);
			return resultData;
		}

	}
}
