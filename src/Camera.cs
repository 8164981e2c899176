/*
 * Wraps a camera object that lives in a native library and forwards every property and method
 * through P/Invoke, passing the stored handle on each call. Each wrapper holds one HandleRef to a
 * native pointer, either created by the public constructor or handed to the internal one, and
 * releases it through Camera_dtor once, from Dispose or the finalizer. Struct results come back
 * through an out local that is then returned, and struct arguments go in by readonly reference.
 * Equality and hashing compare the native pointer reported by Camera_getPtr, not the managed
 * reference, so two wrappers over the same native camera are equal. A null camera passed to
 * GetSelf becomes the handle of one lazily created shared empty camera.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class Camera : IDisposable
	{
		/// <summary>
		/// Handle to the native camera. HandleRef keeps this wrapper reachable for the duration of
		/// each native call, so the finalizer cannot release the native object mid-call.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Shared instance whose handle stands in for null in GetSelf. It is created on first use
		/// and then held by this static field for the life of the process.
		/// </summary>
		private static Camera empty_class = null;
		
		/// <summary>
		/// Set after the first Camera_dtor call. Dispose and the finalizer both go through
		/// DeleteNativeObject, and this flag turns every call after the first into a no-op.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Single release point used by both Dispose and the finalizer. It is virtual, so an
		/// override that skips the base call also skips the disposed bookkeeping.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Camera_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Accepted values for FovMode. The setter passes its int straight to native code, so any
		/// other value is forwarded unchecked.
		/// </summary>
		public const int FOV_MODE_VERTICAL = 0;
		public const int FOV_MODE_PHYSICALLY_BASED_CAMERA = 1;
		
		/// <summary>
		/// Values to compare against the read-only FovFixed property.
		/// </summary>
		public const int FOV_FIXED_VERTICAL = 0;
		public const int FOV_FIXED_HORIZONTAL = 1;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Camera_createEmptyPtr();
		/// <summary>
		/// Adopts an existing native pointer without creating a native object. The wrapper still
		/// calls Camera_dtor on Dispose or finalization, so only pass pointers this wrapper is
		/// meant to release.
		/// </summary>
		internal Camera(IntPtr ptr) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// Gives native calls a handle for any Camera argument. A null argument yields the shared
		/// empty handle instead of a null pointer, as Swap relies on.
		/// </summary>
		internal static HandleRef GetSelf(Camera obj) { return obj != null ? obj.self : EmptyPtr; }
		/// <summary>
		/// The first access calls Camera_createEmptyPtr and caches the wrapper. Every later access
		/// returns that same handle.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					var ptr = Camera_createEmptyPtr();
					empty_class = new Camera(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Backs GetPtr, and is also called directly by Equals and GetHashCode so that identity
		/// follows the native pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Camera_getPtr(HandleRef self);
		/// <summary>
		///  Gets the internal pointer to the current object instance.
		///  
		/// <returns>The internal pointer of the object. </returns></summary>
		public virtual IntPtr GetPtr() {
			return Camera_getPtr(self);
		}
		
		/// <summary>
		/// Besides the property below, this query drives the implicit bool conversion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Camera_isValidPtr(HandleRef self);
		/// <summary>
		///  Checks if the internal pointer of an object is valid.
		///  
		/// <returns>**true** if the object has a valid internal pointer, otherwise **false**. </returns></summary>
		public virtual bool IsValidPtr { get { return Camera_isValidPtr(self); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Camera_isNullPtr(HandleRef self);
		/// <summary>
		///  Checks if the internal pointer of an object is null.
		///  
		/// <returns>**true** if the object has a null internal pointer, otherwise **false**. </returns></summary>
		public virtual bool IsNullPtr { get { return Camera_isNullPtr(self); } }
		
		/// <summary>
		/// Neither this call nor DeleteForce changes the disposed flag. The wrapper's own
		/// Camera_dtor call still happens later on Dispose or finalization.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_deleteLaterPtr(HandleRef self);
		/// <summary>
		///  Deletes an object on the next update.
		///  
		/// <note>Please make sure that the object is not used anymore.</note></summary>
		public virtual void DeleteLater() {
			Camera_deleteLaterPtr(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Camera_isDeletedPtr(HandleRef self);
		/// <summary>
		///  Checks whether an object is deleted.
		///  
		/// <returns>**True** if the object was deleted; otherwise, **false**. </returns></summary>
		public virtual bool IsDeleted { get { return Camera_isDeletedPtr(self); } }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_deleteForcePtr(HandleRef self);
		/// <summary>
		///  Deletes the object immediately.
		///  
		/// <note>Be careful with this function, because the object will be removed immediately without waiting for the next update.</note></summary>
		public virtual void DeleteForce() {
			Camera_deleteForcePtr(self);
		}
		
		/// <summary>
		/// The single native destructor, reached only through DeleteNativeObject.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_dtor(HandleRef self);
		/// <summary>
		/// Releases the native object now. SuppressFinalize then removes the finalizer's work,
		/// since the release has already happened.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Safety net for wrappers that are never disposed. It runs the same guarded release.
		/// </summary>
		~Camera() {
			DeleteNativeObject();
		}
		/// <summary>
		/// Casting to object avoids re-entering this operator. null == null is true, and null
		/// against a non-null camera is false. Otherwise the native pointers are compared, so new
		/// Camera(p) == new Camera(p) is true for the same p.
		/// </summary>
		public static bool operator ==(Camera left, Camera right) {
			if ((object)left == null) return (object)right == null;
			else return left.Equals((object)right);
		}
		public static bool operator !=(Camera left, Camera right) {
			return !(left == right);
		}
		/// <summary>
		/// Lets code write if (camera). That is false for null, and otherwise asks native code
		/// whether the pointer is valid, so a non-null wrapper can still convert to false.
		/// </summary>
		public static implicit operator bool(Camera obj) {
			return obj != null ? obj.IsValidPtr : false;
		}
		/// <summary>
		/// Makes two native calls, one per handle. Equal means the same native pointer, regardless
		/// of which wrapper objects hold it.
		/// </summary>
		public bool Equals(Camera other) {
			if ((object)other == null) return false;
			return Camera_getPtr(self) == Camera_getPtr(other.self);
		}
		/// <summary>
		/// Any non-Camera argument becomes null through the as cast and therefore compares unequal.
		/// </summary>
		public override bool Equals(System.Object obj) {
			return Equals(obj as Camera);
		}
		/// <summary>
		/// Hashes the same pointer that Equals compares, so equal wrappers always share a hash
		/// code.
		/// </summary>
		public override int GetHashCode() {
			return Camera_getPtr(self).GetHashCode();
		}
		
		/// <summary>
		/// The bool is marshalled as a single byte, so both sides must agree on a one-byte boolean.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		/// <summary>
		///  Sets ownership to C++ or to C#.
		///  
		/// <param name="owner"> **True** to let C# manage the instance; **false** to let C++ manage it.</param></summary>
		protected virtual void SetOwner(bool owner) {
			Camera_setOwner(self, owner);
		}
		
		/// <summary>
		/// Returns an int rather than a bool. GetOwner treats any positive value as true, and zero
		/// or a negative value as false.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_isOwner(HandleRef self);
		/// <summary>
		///  Checks whether it is the C# that manages the instance.
		///  
		/// <returns>**True** if it is the C# that manages the instance; **false** if it is the C++ that manages it. </returns></summary>
		protected virtual bool GetOwner() {
			// For example, a native result of 2 reads as true and -1 reads as false.
			return Camera_isOwner(self) > 0;
		}
		
		/// <summary>
		///  Returns an internal ownership flag.
		///  
		/// <returns>**True** if it is the C# that manages the instance; **false** if it is the C++ that manages it.</returns></summary>
		public virtual bool Owner { set { SetOwner(value); } get { return GetOwner(); } }
		
		/// <summary>
		/// Allocates a new native camera and wraps it. This wrapper then owns the release through
		/// Dispose or the finalizer.
		/// </summary>
		public Camera() : this(Camera_create()) {}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Camera_create();
		
		/// <summary>
		/// The matrix is passed by readonly reference, so the native side reads the caller's value
		/// without a by-value copy through the stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setModelview(HandleRef self, in dmat4 modelview);
		
		protected void InternalSetModelview(in dmat4 modelview) {
			Camera_setModelview(self, in modelview);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getModelview(HandleRef self, out dmat4 ret);
		
		/// <summary>
		/// The native function fills the uninitialized local through out, and the local is
		/// returned.
		/// </summary>
		protected dmat4 InternalGetModelview() {
			dmat4 ret;
			Camera_getModelview(self, out ret);
			return ret;
		}
		/// <summary>
		/// Each get or set is a separate native call, and nothing is cached on the managed side.
		/// Reading it twice therefore makes two calls and reflects any change made in between.
		/// </summary>
		public dmat4 Modelview { get => InternalGetModelview(); set => InternalSetModelview(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getIModelview(HandleRef self, out dmat4 ret);
		
		protected dmat4 InternalGetIModelview() {
			dmat4 ret;
			Camera_getIModelview(self, out ret);
			return ret;
		}
		/// <summary>
		/// Read-only. Its value can only change through the native camera, for example by setting
		/// Modelview or Position.
		/// </summary>
		public dmat4 IModelview { get => InternalGetIModelview(); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setPosition(HandleRef self, in dvec3 position);
		
		protected void InternalSetPosition(in dvec3 position) {
			Camera_setPosition(self, in position);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getPosition(HandleRef self, out dvec3 ret);
		
		protected dvec3 InternalGetPosition() {
			dvec3 ret;
			Camera_getPosition(self, out ret);
			return ret;
		}
		/// <summary>
		/// Stored in double precision, like Modelview, while Offset, Projection and Up use
		/// single-precision types.
		/// </summary>
		public dvec3 Position { get => InternalGetPosition(); set => InternalSetPosition(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setOffset(HandleRef self, in mat4 offset);
		
		protected void InternalSetOffset(in mat4 offset) {
			Camera_setOffset(self, in offset);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getOffset(HandleRef self, out mat4 ret);
		
		protected mat4 InternalGetOffset() {
			mat4 ret;
			Camera_getOffset(self, out ret);
			return ret;
		}
		/// <summary>
		/// Single-precision matrix. A set replaces the whole native value.
		/// </summary>
		public mat4 Offset { get => InternalGetOffset(); set => InternalSetOffset(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setProjection(HandleRef self, in mat4 projection);
		
		protected void InternalSetProjection(in mat4 projection) {
			Camera_setProjection(self, in projection);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getProjection(HandleRef self, out mat4 ret);
		
		protected mat4 InternalGetProjection() {
			mat4 ret;
			Camera_getProjection(self, out ret);
			return ret;
		}
		/// <summary>
		/// A set replaces the stored projection. GetAspectCorrectedProjection below returns a
		/// separate matrix through its own out parameter.
		/// </summary>
		public mat4 Projection { get => InternalGetProjection(); set => InternalSetProjection(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getAspectCorrectedProjection(HandleRef self, float aspect, out mat4 ret);
		/// <summary>
		/// Passes the aspect to native code and returns the matrix it writes. No setter on this
		/// wrapper is called.
		/// </summary>
		public mat4 GetAspectCorrectedProjection(float aspect) {
			mat4 ret;
			Camera_getAspectCorrectedProjection(self, aspect, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setFovMode(HandleRef self, int mode);
		protected void InternalSetFovMode(int mode) {
			Camera_setFovMode(self, mode);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getFovMode(HandleRef self);
		protected int InternalGetFovMode() {
			return Camera_getFovMode(self);
		}
		/// <summary>
		/// The int goes straight to native code. Use FOV_MODE_VERTICAL or
		/// FOV_MODE_PHYSICALLY_BASED_CAMERA, since nothing here rejects other values.
		/// </summary>
		public int FovMode { get => InternalGetFovMode(); set => InternalSetFovMode(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getFovFixed(HandleRef self);
		protected int InternalGetFovFixed() {
			return Camera_getFovFixed(self);
		}
		/// <summary>
		/// Read-only. Compare the result with FOV_FIXED_VERTICAL or FOV_FIXED_HORIZONTAL.
		/// </summary>
		public int FovFixed { get => InternalGetFovFixed(); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setFov(HandleRef self, float fov);
		protected void InternalSetFov(float fov) {
			Camera_setFov(self, fov);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Camera_getFov(HandleRef self);
		protected float InternalGetFov() {
			return Camera_getFov(self);
		}
		/// <summary>
		/// Forwarded to native code as a float. No range check happens on this side.
		/// </summary>
		public float Fov { get => InternalGetFov(); set => InternalSetFov(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setFilmGate(HandleRef self, float gate);
		protected void InternalSetFilmGate(float gate) {
			Camera_setFilmGate(self, gate);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Camera_getFilmGate(HandleRef self);
		protected float InternalGetFilmGate() {
			return Camera_getFilmGate(self);
		}
		/// <summary>
		/// Forwarded as a float without managed validation, like FocalLength.
		/// </summary>
		public float FilmGate { get => InternalGetFilmGate(); set => InternalSetFilmGate(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setFocalLength(HandleRef self, float length);
		protected void InternalSetFocalLength(float length) {
			Camera_setFocalLength(self, length);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Camera_getFocalLength(HandleRef self);
		protected float InternalGetFocalLength() {
			return Camera_getFocalLength(self);
		}
		/// <summary>
		/// Each access is its own native call. Interaction with FovMode is handled entirely in
		/// native code.
		/// </summary>
		public float FocalLength { get => InternalGetFocalLength(); set => InternalSetFocalLength(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setZNear(HandleRef self, float znear);
		protected void InternalSetZNear(float znear) {
			Camera_setZNear(self, znear);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Camera_getZNear(HandleRef self);
		protected float InternalGetZNear() {
			return Camera_getZNear(self);
		}
		/// <summary>
		/// No managed check keeps ZNear below ZFar. Setting them in either order issues two
		/// independent native calls.
		/// </summary>
		public float ZNear { get => InternalGetZNear(); set => InternalSetZNear(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setZFar(HandleRef self, float zfar);
		protected void InternalSetZFar(float zfar) {
			Camera_setZFar(self, zfar);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Camera_getZFar(HandleRef self);
		protected float InternalGetZFar() {
			return Camera_getZFar(self);
		}
		/// <summary>
		/// Forwarded unchecked, like ZNear.
		/// </summary>
		public float ZFar { get => InternalGetZFar(); set => InternalSetZFar(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setUp(HandleRef self, in vec3 up);
		protected void InternalSetUp(in vec3 up) {
			Camera_setUp(self, in up);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getUp(HandleRef self, out vec3 ret);
		protected vec3 InternalGetUp() {
			vec3 ret;
			Camera_getUp(self, out ret);
			return ret;
		}
		/// <summary>
		/// Single-precision vector, unlike the double-precision Position.
		/// </summary>
		public vec3 Up { get => InternalGetUp(); set => InternalSetUp(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setObliqueFrustumPlane(HandleRef self, in dvec4 plane);
		protected void InternalSetObliqueFrustumPlane(in dvec4 plane) {
			Camera_setObliqueFrustumPlane(self, in plane);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getObliqueFrustumPlane(HandleRef self, out dvec4 ret);
		protected dvec4 InternalGetObliqueFrustumPlane() {
			dvec4 ret;
			Camera_getObliqueFrustumPlane(self, out ret);
			return ret;
		}
		/// <summary>
		/// Double-precision plane. Whether it is applied is controlled separately by the
		/// ObliqueFrustum flag.
		/// </summary>
		public dvec4 ObliqueFrustumPlane { get => InternalGetObliqueFrustumPlane(); set => InternalSetObliqueFrustumPlane(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setObliqueFrustum(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool frustum);
		protected void InternalSetObliqueFrustum(bool frustum) {
			Camera_setObliqueFrustum(self, frustum);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Camera_isObliqueFrustum(HandleRef self);
		protected bool InternalIsObliqueFrustum() {
			return Camera_isObliqueFrustum(self);
		}
		/// <summary>
		/// Both directions marshal the bool as one byte, matching the other boolean imports in this
		/// class.
		/// </summary>
		public bool ObliqueFrustum { get => InternalIsObliqueFrustum(); set => InternalSetObliqueFrustum(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setViewportMask(HandleRef self, int mask);
		protected void InternalSetViewportMask(int mask) {
			Camera_setViewportMask(self, mask);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getViewportMask(HandleRef self);
		protected int InternalGetViewportMask() {
			return Camera_getViewportMask(self);
		}
		/// <summary>
		/// Bit mask passed through as an int. Every bit pattern, including negative values, reaches
		/// native code unchanged.
		/// </summary>
		public int ViewportMask { get => InternalGetViewportMask(); set => InternalSetViewportMask(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setReflectionViewportMask(HandleRef self, int mask);
		protected void InternalSetReflectionViewportMask(int mask) {
			Camera_setReflectionViewportMask(self, mask);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getReflectionViewportMask(HandleRef self);
		protected int InternalGetReflectionViewportMask() {
			return Camera_getReflectionViewportMask(self);
		}
		/// <summary>
		/// Separate mask from ViewportMask, forwarded the same way.
		/// </summary>
		public int ReflectionViewportMask { get => InternalGetReflectionViewportMask(); set => InternalSetReflectionViewportMask(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setSourceMask(HandleRef self, int mask);
		protected void InternalSetSourceMask(int mask) {
			Camera_setSourceMask(self, mask);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getSourceMask(HandleRef self);
		protected int InternalGetSourceMask() {
			return Camera_getSourceMask(self);
		}
		/// <summary>
		/// Int mask forwarded unchanged, like the viewport masks.
		/// </summary>
		public int SourceMask { get => InternalGetSourceMask(); set => InternalSetSourceMask(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setReverbMask(HandleRef self, int mask);
		protected void InternalSetReverbMask(int mask) {
			Camera_setReverbMask(self, mask);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getReverbMask(HandleRef self);
		protected int InternalGetReverbMask() {
			return Camera_getReverbMask(self);
		}
		/// <summary>
		/// Int mask forwarded unchanged.
		/// </summary>
		public int ReverbMask { get => InternalGetReverbMask(); set => InternalSetReverbMask(value); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_clearScriptableMaterials(HandleRef self);
		/// <summary>
		/// Empties the native list that the indexed scriptable-material methods below operate on.
		/// </summary>
		public void ClearScriptableMaterials() {
			Camera_clearScriptableMaterials(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getNumScriptableMaterials(HandleRef self);
		protected int InternalGetNumScriptableMaterials() {
			return Camera_getNumScriptableMaterials(self);
		}
		/// <summary>
		/// Not cached. Read it again after add, insert, remove or clear before using an index.
		/// </summary>
		public int NumScriptableMaterials { get => InternalGetNumScriptableMaterials(); }
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Camera_getScriptableMaterial(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setScriptableMaterial(HandleRef self, int num, HandleRef material);
		/// <summary>
		/// Passes the material by native handle, so the camera's list refers to the native
		/// material, not to this managed wrapper.
		/// </summary>
		public void SetScriptableMaterial(int num, Material material) {
			Camera_setScriptableMaterial(self, num, Material.GetSelf(material));
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_insertScriptableMaterial(HandleRef self, int num, HandleRef material);
		/// <summary>
		/// Takes an index and a material like SetScriptableMaterial, but calls the native insert
		/// rather than the set function.
		/// </summary>
		public void InsertScriptableMaterial(int num, Material material) {
			Camera_insertScriptableMaterial(self, num, Material.GetSelf(material));
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_findScriptableMaterial(HandleRef self, HandleRef material);
		/// <summary>
		/// Returns the native function's int result unchanged.
		/// </summary>
		public int FindScriptableMaterial(Material material) {
			return Camera_findScriptableMaterial(self, Material.GetSelf(material));
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_addScriptableMaterial(HandleRef self, HandleRef material);
		/// <summary>
		/// Takes no index. The position is decided by native code.
		/// </summary>
		public void AddScriptableMaterial(Material material) {
			Camera_addScriptableMaterial(self, Material.GetSelf(material));
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_removeScriptableMaterial(HandleRef self, int num);
		/// <summary>
		/// Removing shifts nothing on the managed side, because no list is mirrored here.
		/// NumScriptableMaterials reflects the change on its next read.
		/// </summary>
		public void RemoveScriptableMaterial(int num) {
			Camera_removeScriptableMaterial(self, num);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_swapScriptableMaterials(HandleRef self, int num_0, int num_1);
		/// <summary>
		/// Both indices are forwarded unchecked.
		/// </summary>
		public void SwapScriptableMaterials(int num_0, int num_1) {
			Camera_swapScriptableMaterials(self, num_0, num_1);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_setScriptableMaterialEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.I1)] bool enabled);
		/// <summary>
		/// Toggles one entry by index without removing it from the list.
		/// </summary>
		public void SetScriptableMaterialEnabled(int num, bool enabled) {
			Camera_setScriptableMaterialEnabled(self, num, enabled);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool Camera_getScriptableMaterialEnabled(HandleRef self, int num);
		/// <summary>
		/// Boolean marshalled as one byte on return.
		/// </summary>
		public bool GetScriptableMaterialEnabled(int num) {
			return Camera_getScriptableMaterialEnabled(self, num);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getDirectionFromScreen(HandleRef self, out dvec3 p0, out dvec3 p1, float screen_x, float screen_y, float aspect);
		/// <summary>
		/// Both out vectors are written by the native call, so callers need not initialize them.
		/// </summary>
		public void GetDirectionFromScreen(out dvec3 p0, out dvec3 p1, float screen_x, float screen_y, float aspect) {
			Camera_getDirectionFromScreen(self, out p0, out p1, screen_x, screen_y, aspect);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getDirectionFromScreen_1(HandleRef self, float screen_x, float screen_y, float aspect, out vec3 ret);
		/// <summary>
		/// The native export carries a _1 suffix because C exports cannot be overloaded. This
		/// overload returns a single-precision vector instead of two double points.
		/// </summary>
		public vec3 GetDirectionFromScreen(float screen_x, float screen_y, float aspect) {
			vec3 ret;
			Camera_getDirectionFromScreen_1(self, screen_x, screen_y, aspect, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_getProjectionFromScreen(HandleRef self, float screen_x0, float screen_y0, float screen_x1, float screen_y1, float aspect, out mat4 ret);
		/// <summary>
		/// Takes two screen corners plus an aspect and returns the matrix the native side writes.
		/// </summary>
		public mat4 GetProjectionFromScreen(float screen_x0, float screen_y0, float screen_x1, float screen_y1, float aspect) {
			mat4 ret;
			Camera_getProjectionFromScreen(self, screen_x0, screen_y0, screen_x1, screen_y1, aspect, out ret);
			return ret;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Camera_getScreenPosition(HandleRef self, out float screen_x, out float screen_y, in dvec3 point, float aspect);
		/// <summary>
		/// Returns the native int result directly, alongside the two out screen coordinates.
		/// </summary>
		public int GetScreenPosition(out float screen_x, out float screen_y, in dvec3 point, float aspect) {
			return Camera_getScreenPosition(self, out screen_x, out screen_y, in point, aspect);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Camera_clone(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Camera_copy(HandleRef self, HandleRef camera);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Camera_swap(HandleRef self, HandleRef camera);
		/// <summary>
		/// GetSelf turns a null argument into the shared empty camera's handle, so native code
		/// never receives a null pointer from this call.
		/// </summary>
		public void Swap(Camera camera) {
			Camera_swap(self, Dravorix.Camera.GetSelf(camera));
		}
	}
}
#pragma warning restore 1591
