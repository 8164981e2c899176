using System;
using System.Linq;
using System.Runtime.InteropServices;
using Dravorix;


#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// A class for describing 2D curves.
	/// </summary>
	public partial class Curve2d : IDisposable {
		/// <summary>
		/// Handle pairing this wrapper with its native curve; the wrapper is passed as the wrapper
		/// object so the garbage collector keeps it alive for the length of each native call.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Shared wrapper for the native empty pointer, created lazily on first use by EmptyPtr and
		/// then reused for every null argument.
		/// </summary>
		private static Curve2d empty_class = null;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Curve2d_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Curve2d_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Curve2d_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Curve2d_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Curve2d_create_1(HandleRef curve);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_clear(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_copy(HandleRef self, HandleRef curve);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Curve2d_getHash(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Curve2d_getNumKeys(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Curve2d_addKey(HandleRef self, in vec2 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Curve2d_addKey_1(HandleRef self, in vec2 point, in vec2 left_tangent, in vec2 right_tangent);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_removeKey(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Curve2d_moveKey(HandleRef self, int index, in vec2 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_sortKeys(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_setKeyPoint(HandleRef self, int index, in vec2 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_setKeyLeftTangent(HandleRef self, int index, in vec2 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_setKeyRightTangent(HandleRef self, int index, in vec2 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_getKeyPoint(HandleRef self, int index, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_getKeyLeftTangent(HandleRef self, int index, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_getKeyRightTangent(HandleRef self, int index, out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_saveState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_restoreState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Curve2d_evaluate(HandleRef self, float time);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_save(HandleRef self, HandleRef xml);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_load(HandleRef self, HandleRef xml);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_save_1(HandleRef self, HandleRef json);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_load_1(HandleRef self, HandleRef json);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Curve2d_addChangedCallback(HandleRef self, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Curve2d_removeChangedCallback(HandleRef self, IntPtr id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_clearChangedCallbacks(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_setRepeatModeStart(HandleRef self, Curve2d.REPEAT_MODE start);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Curve2d.REPEAT_MODE Curve2d_getRepeatModeStart(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Curve2d_setRepeatModeEnd(HandleRef self, Curve2d.REPEAT_MODE end);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Curve2d.REPEAT_MODE Curve2d_getRepeatModeEnd(HandleRef self);

		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Curve2d_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer without creating or copying a native object; the
		/// constructors and EmptyPtr all route through here.
		/// </summary>
		internal Curve2d(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Lets a null wrapper be passed to native calls: null maps to the shared empty pointer
		/// rather than to a zero handle.
		/// </summary>
		internal static HandleRef GetSelf(Curve2d obj) {
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr {
			get {
				// The check and the assignment are not synchronized, so two threads arriving
				// together can each create an empty pointer; only the last one is kept.
				if ((object)empty_class == null) {
					IntPtr ptr = Curve2d_createEmptyPtr();
					empty_class = new Curve2d(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr() {
			return Curve2d_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return Curve2d_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return Curve2d_isNullPtr(self);
			}
		}

		public virtual void DeleteLater() {
			Curve2d_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return Curve2d_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			Curve2d_deleteForcePtr(self);
		}

		/// <summary>
		/// Dispose and the finalizer both release through DeleteNativeObject; suppressing
		/// finalization afterwards keeps the release from running a second time on the finalizer
		/// thread.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		~Curve2d() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Casting to object compares references, so this operator does not call itself; two nulls
		/// are equal, and a null on one side only is unequal.
		/// </summary>
		public static bool operator ==(Curve2d left, Curve2d right) {
			if((object)left == null) {
				if((object)right == null) return true;
				else return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(Curve2d left, Curve2d right) {
			return !(left == right);
		}

		/// <summary>
		/// A non-null wrapper can still be false when its native pointer is no longer valid, so
		/// check the object itself rather than comparing it with null.
		/// </summary>
		public static implicit operator bool(Curve2d obj) {
			return (object)obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Two wrappers are equal when they resolve to the same native pointer, even if they are
		/// distinct managed objects.
		/// </summary>
		public bool Equals(Curve2d other) {
			if((object)other == null) return false;
			return Curve2d_getPtr(self) == Curve2d_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as Curve2d);
		}

		/// <summary>
		/// Hashes the native pointer, consistent with Equals, so wrappers over the same curve land
		/// in the same hash bucket.
		/// </summary>
		public override int GetHashCode() {
			return Curve2d_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			Curve2d_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// The native side reports ownership as an int; any positive value counts as owned,
			// while zero or negative counts as not owned.
			return Curve2d_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		/// <summary>
		/// A constructor. Creates an object of 2D curve.
		/// </summary>
		/// <returns>Curve2d instance.</returns>
		public Curve2d() : this(Curve2d_create()) { }

		/// <param name="curve">An existing curve.</param>
		/// <summary>
		/// An overloaded constructor. Creates an object of 2D curve with the parameters of the specified one.
		/// </summary>
		/// <returns>Curve2d instance.</returns>
		public Curve2d(Dravorix.Curve2d curve) : this(Curve2d_create_1(Dravorix.Curve2d.GetSelf(curve))) { }

		/// <summary>
		/// Clears the curve: deleting all keys.
		/// </summary>
		public void Clear() {
			Curve2d_clear(self);
		}

		/// <param name="curve">Curve to copy.</param>
		/// <summary>
		/// Copies the specified existing curve to this object.
		/// </summary>
		public void Copy(Dravorix.Curve2d curve) {
			// A null argument is passed on as the shared empty pointer rather than throwing here;
			// what copying from it does is up to the native side.
			Curve2d_copy(self, Dravorix.Curve2d.GetSelf(curve));
		}

		// function getHash
		protected int InternalGetHash() {
			return Curve2d_getHash(self);
		}
		
		/// <summary>
		/// The hash value of the curve.
		/// </summary>
		public int Hash {
			get { return InternalGetHash(); }
		}
		
		// function getNumKeys
		protected int InternalGetNumKeys() {
			return Curve2d_getNumKeys(self);
		}
		
		/// <summary>
		/// Number of curve keys.
		/// </summary>
		public int NumKeys {
			get { return InternalGetNumKeys(); }
		}

		/// <param name="point">Location of the curve key.</param>
		/// <summary>
		/// Add a key with the specified location.
		/// </summary>
		/// <returns>An index of the new key.</returns>
		public int AddKey(in vec2 point) {
			// The returned index is where the key ends up, which may differ from NumKeys minus
			// one, so store the returned value rather than assuming the key went last.
			return Curve2d_addKey(self, in point);
		}

		/// <param name="point">Location of the key.</param>
		/// <param name="left_tangent">Left hand tangent of the key.</param>
		/// <param name="right_tangent">Right hand tangent of the key.</param>
		/// <summary>
		/// Add an aligned key with the specified location.
		/// </summary>
		/// <returns>An index of the new key.</returns>
		public int AddKey(in vec2 point, in vec2 left_tangent, in vec2 right_tangent) {
			return Curve2d_addKey_1(self, in point, in left_tangent, in right_tangent);
		}

		/// <param name="index">Key index.</param>
		/// <summary>
		/// Removes the key with the specified index.
		/// </summary>
		public void RemoveKey(int index) {
			Curve2d_removeKey(self, index);
		}

		/// <param name="index">Key index.</param>
		/// <param name="point">New location of the key.</param>
		/// <summary>
		/// Moves the key with the specified index to a new location.
		/// </summary>
		/// <returns>New index of the key.</returns>
		public int MoveKey(int index, in vec2 point) {
			// Moving can reorder keys, so any index held for other keys may refer to a different
			// key after this call; use the returned index for the moved key.
			return Curve2d_moveKey(self, index, in point);
		}

		/// <summary>
		/// Sorts all keys by their location.
		/// </summary>
		public void SortKeys() {
			Curve2d_sortKeys(self);
		}

		/// <param name="index">Key index.</param>
		/// <param name="point">New location of the key.</param>
		/// <summary>
		/// Sets the new location of the key.
		/// </summary>
		public void SetKeyPoint(int index, in vec2 point) {
			Curve2d_setKeyPoint(self, index, in point);
		}

		/// <param name="index">Key index.</param>
		/// <param name="point">Local coordinates of the left hand tangent.</param>
		/// <summary>
		/// Sets the new value of the left hand tangent of the key.
		/// </summary>
		public void SetKeyLeftTangent(int index, in vec2 point) {
			Curve2d_setKeyLeftTangent(self, index, in point);
		}

		/// <param name="index">Key index.</param>
		/// <param name="point">Local coordinates of the right hand tangent.</param>
		/// <summary>
		/// Sets the new value of the right hand tangent of the key.
		/// </summary>
		public void SetKeyRightTangent(int index, in vec2 point) {
			Curve2d_setKeyRightTangent(self, index, in point);
		}

		/// <param name="index">Key index.</param>
		/// <summary>
		/// Returns the location of the key with the specified index.
		/// </summary>
		/// <returns>Location of the key.</returns>
		public vec2 GetKeyPoint(int index) {
			vec2 ret;
			// The out parameter is filled by the native call; an index outside 0 to NumKeys minus
			// one is not checked here before it is passed.
			Curve2d_getKeyPoint(self, index, out ret);
			return ret;
		}

		/// <param name="index">Key index.</param>
		/// <summary>
		/// Returns the value of the left hand tangent of the key with the specified index.
		/// </summary>
		/// <returns>Value of the left hand tangent of the key.</returns>
		public vec2 GetKeyLeftTangent(int index) {
			vec2 ret;
			Curve2d_getKeyLeftTangent(self, index, out ret);
			return ret;
		}

		/// <param name="index">Key index.</param>
		/// <summary>
		/// Returns the value of the right hand tangent of the key with the specified index.
		/// </summary>
		/// <returns>Value of the right hand tangent of the key.</returns>
		public vec2 GetKeyRightTangent(int index) {
			vec2 ret;
			Curve2d_getKeyRightTangent(self, index, out ret);
			return ret;
		}

		/// <param name="stream">Buffer.</param>
		/// <summary>
		/// Saves the object state to the specified stream.
		/// </summary>
		public bool SaveState(Dravorix.Stream stream) {
			return Curve2d_saveState(self, Dravorix.Stream.GetSelf(stream));
		}

		/// <param name="stream">Buffer.</param>
		/// <summary>
		/// Restores the object state from the specified stream.
		/// </summary>
		public bool RestoreState(Dravorix.Stream stream) {
			return Curve2d_restoreState(self, Dravorix.Stream.GetSelf(stream));
		}

		/// <param name="time">Time.</param>
		/// <summary>
		/// Returns the value of the curve at the specified time.
		/// </summary>
		/// <returns>Curve value.</returns>
		public float Evaluate(float time) {
			// Times outside the key range are handled according to RepeatModeStart and
			// RepeatModeEnd.
			return Curve2d_evaluate(self, time);
		}

		/// <param name="xml">Xml descriptor to save to.</param>
		/// <summary>
		/// Saves this object to XML.
		/// </summary>
		/// <returns><b>true</b> if the object has been correctly saved; otherwise <b>false</b>.</returns>
		public bool Save(Dravorix.Xml xml) {
			return Curve2d_save(self, Dravorix.Xml.GetSelf(xml));
		}

		/// <param name="xml">Xml with object data.</param>
		/// <summary>
		/// Loads this object from XML.
		/// </summary>
		/// <returns><b>true</b> if the object has been correctly loaded; otherwise <b>false</b>.</returns>
		public bool Load(Dravorix.Xml xml) {
			return Curve2d_load(self, Dravorix.Xml.GetSelf(xml));
		}

		/// <param name="json">Json descriptor to save to.</param>
		/// <summary>
		/// Saves this object to Json.
		/// </summary>
		/// <returns><b>true</b> if the object has been correctly saved; otherwise <b>false</b>.</returns>
		public bool Save(Dravorix.Json json) {
			return Curve2d_save_1(self, Dravorix.Json.GetSelf(json));
		}

		/// <param name="json">Json with object data.</param>
		/// <summary>
		/// Loads this object from Json.
		/// </summary>
		/// <returns><b>true</b> if the object has been correctly loaded; otherwise <b>false</b>.</returns>
		public bool Load(Dravorix.Json json) {
			return Curve2d_load_1(self, Dravorix.Json.GetSelf(json));
		}

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ChangedDelegate();

		/// <param name="func">Function callback called every time this curve changes.</param>
		/// <summary>
		/// Adds an function called every time this curve changes to the end of the function callbacks queue.
		/// </summary>
		/// <returns>Unique identifier of the added function.</returns>
		public IntPtr AddChangedCallback(ChangedDelegate func) {
			// A null delegate is rejected with a zero id, the same value used when the native side
			// refuses a callback.
			if((object)func == null) return IntPtr.Zero;
			// The GCHandle keeps the delegate from being collected while native code holds its
			// function pointer; the handle's address travels as the callback's user data.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr ret = Curve2d_addChangedCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			// Freed only when registration fails; on success the handle stays allocated, and
			// RemoveChangedCallback and ClearChangedCallbacks do not free it here.
			if (ret == IntPtr.Zero) handle.Free();
			return ret;
		}

		/// <param name="id">Unique identifier of the function in the call queue. When you add a function to the call queue using addChangedCallback(), it returns its unique identifier.</param>
		/// <summary>
		/// Removes the function by the specified identifier from the call queue.
		/// </summary>
		/// <returns><b>true</b> if the function has been successfully removed; otherwise <b>false</b>.</returns>
		public bool RemoveChangedCallback(IntPtr id) {
			return Curve2d_removeChangedCallback(self, id);
		}

		/// <summary>
		/// Clears queue of callbacks called every time this curve changes.
		/// </summary>
		public void ClearChangedCallbacks() {
			Curve2d_clearChangedCallbacks(self);
		}

		/// <param name="start">New start repeat mode.</param>
		/// <summary>
		/// <b>Curve repeat mode:</b>
		/// <ul>
		/// <li>Clamp - curve values stays unchanged
		/// <li>Loop - curve is looped
		/// <li>Ping-pong - curve is played back alternately in reverse and forward direction.
		/// </li>
		/// </ul>
		/// Sets curve repeat mode at the beginning.
		/// </summary>
		protected void InternalSetRepeatModeStart(Curve2d.REPEAT_MODE start) {
			Curve2d_setRepeatModeStart(self, start);
		}

		/// <summary>
		/// Returns a curve repeat mode at the beginning.
		/// </summary>
		/// <returns>Curve repeat mode at the beginning.</returns>
		protected Curve2d.REPEAT_MODE InternalGetRepeatModeStart() {
			return Curve2d_getRepeatModeStart(self);
		}
		
		/// <summary>
		/// Curve start repeat mode.
		/// </summary>
		public Curve2d.REPEAT_MODE RepeatModeStart {
			get { return InternalGetRepeatModeStart(); }
			set { InternalSetRepeatModeStart(value); }
		}

		/// <param name="end">New end repeat mode.</param>
		/// <summary>
		/// <b>Curve repeat mode:</b>
		/// <ul>
		/// <li>Clamp - curve values stays unchanged
		/// <li>Loop - curve is looped
		/// <li>Ping-pong - curve is played back alternately in reverse and forward direction.
		/// </li>
		/// </ul>
		/// Sets curve repeat mode at the end.
		/// </summary>
		protected void InternalSetRepeatModeEnd(Curve2d.REPEAT_MODE end) {
			Curve2d_setRepeatModeEnd(self, end);
		}

		/// <summary>
		/// Returns a curve repeat mode at the end.
		/// </summary>
		/// <returns>Curve repeat mode at the end.</returns>
		protected Curve2d.REPEAT_MODE InternalGetRepeatModeEnd() {
			return Curve2d_getRepeatModeEnd(self);
		}
		
		/// <summary>
		/// Curve end repeat mode.
		/// </summary>
		public Curve2d.REPEAT_MODE RepeatModeEnd {
			get { return InternalGetRepeatModeEnd(); }
			set { InternalSetRepeatModeEnd(value); }
		}

		/// <summary>
		/// Curve repeat modes.
		/// </summary>
		public enum REPEAT_MODE : int {
			/// <summary>
			/// The numeric values have to match the native enum because the value crosses the call
			/// as a plain int.
			/// </summary>
			CLAMP = 0,
			LOOP = 1,
			PING_PONG = 2,
			/// <summary>
			/// Count of the modes above rather than a mode of its own; it should not be assigned as
			/// a repeat mode.
			/// </summary>
			NUM_REPEAT_MODES = 3,
		}
	}
}
