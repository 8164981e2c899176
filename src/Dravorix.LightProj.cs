/*
 * Wraps a native projected light so it can be driven from C#. Each member calls a cdecl entry
 * point in the native wrapper library, passing the HandleRef `self` that the base class holds. The
 * public constructor calls the native create function and hands the returned pointer to the
 * internal pointer constructor, which passes it to the base. Each property pairs a public accessor
 * with protected Internal get/set methods that call the native functions directly. Nothing is
 * cached on the managed side, so every read queries native state and every write takes effect at
 * once.
 */
#pragma warning disable 1591

namespace Dravorix {
	using System;
	using System.Runtime.InteropServices;
	public partial class LightProj : Light {
		/// <summary>
		/// All imports bind to the same native library with the cdecl convention; each takes the
		/// wrapped object as its first argument, except the constructor and create functions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightProj_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightProj_getPtr(HandleRef self);
		/// <summary>
		/// The native side returns the bool as a single byte, so U1 marshaling is needed to read it
		/// correctly instead of as a four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightProj_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightProj_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightProj_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_deleteForcePtr(HandleRef self);

		private bool disposed = false;
		/// <summary>
		/// Wraps a native pointer that already exists; the public constructor and callers holding a
		/// raw pointer both go through this.
		/// </summary>
		internal LightProj(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Asks the native side for the pointer instead of reading the handle's stored value;
		/// Equals below compares identity through this same call.
		/// </summary>
		public override IntPtr GetPtr() {
			return LightProj_getPtr(self);
		}

		/// <summary>
		/// Evaluated natively on every access, so the result can change between reads as the native
		/// object changes.
		/// </summary>
		public override bool IsValidPtr { get { return LightProj_isValidPtr(self); } }

		public override bool IsNullPtr { get { return LightProj_isNullPtr(self); } }

		/// <summary>
		/// Only forwards the request; the wrapper keeps its handle and holds no state of its own to
		/// update.
		/// </summary>
		public override void DeleteLater() {
			LightProj_deleteLaterPtr(self);
		}


		/// <summary>
		/// Reads the deletion state from the native object on each access.
		/// </summary>
		public override bool IsDeleted { get { return LightProj_isDeletedPtr(self); } }


		/// <summary>
		/// Forwards to the native function; afterwards the wrapper still holds `self`, so later
		/// calls still go to that handle.
		/// </summary>
		public override void DeleteForce() {
			LightProj_deleteForcePtr(self);
		}

		/// <summary>
		/// Two separate wrappers are equal when they resolve to the same native pointer, even if
		/// they are different managed objects. A null argument gives false before any native call.
		/// </summary>
		public bool Equals(LightProj other) {
			if (other == null)
				return false;

			return (LightProj_getPtr(self) == LightProj_getPtr(other.self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightProj_create(in vec4 color, float attenuation_distance, float fov, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// Chains to the pointer constructor, so the native create call runs before the base
		/// constructor sees the pointer. The name defaults to null and is passed through as is.
		/// </summary>
		public LightProj(vec4 color, float attenuation_distance, float fov, string name = null) : this(LightProj_create(in color, attenuation_distance, fov, name)) {}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setAttenuationDistance(HandleRef self, float distance);
		protected void InternalSetAttenuationDistance(float distance) {
			LightProj_setAttenuationDistance(self, distance);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getAttenuationDistance(HandleRef self);
		protected float InternalGetAttenuationDistance() {
			return LightProj_getAttenuationDistance(self);
		}
		/// <summary>
		/// The managed side does not check the value: whatever float is assigned goes straight to
		/// the native setter.
		/// </summary>
		public float AttenuationDistance { get { return InternalGetAttenuationDistance(); } set { InternalSetAttenuationDistance(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setShapeType(HandleRef self, Dravorix.Light.SHAPE type);
		protected void InternalSetShapeType(Dravorix.Light.SHAPE type) {
			LightProj_setShapeType(self, type);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Dravorix.Light.SHAPE LightProj_getShapeType(HandleRef self);
		protected Dravorix.Light.SHAPE InternalGetShapeType() {
			return LightProj_getShapeType(self);
		}
		/// <summary>
		/// The SHAPE enum declared on Light crosses the boundary as its underlying integer value.
		/// </summary>
		public Dravorix.Light.SHAPE ShapeType { get { return InternalGetShapeType(); } set { InternalSetShapeType(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setShapeRadius(HandleRef self, float radius);
		protected void InternalSetShapeRadius(float radius) {
			LightProj_setShapeRadius(self, radius);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getShapeRadius(HandleRef self);
		protected float InternalGetShapeRadius() {
			return LightProj_getShapeRadius(self);
		}
		/// <summary>
		/// Radius, length and height follow the same get/set pattern, each as an independent native
		/// field.
		/// </summary>
		public float ShapeRadius { get { return InternalGetShapeRadius(); } set { InternalSetShapeRadius(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setShapeLength(HandleRef self, float length);
		protected void InternalSetShapeLength(float length) {
			LightProj_setShapeLength(self, length);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getShapeLength(HandleRef self);
		protected float InternalGetShapeLength() {
			return LightProj_getShapeLength(self);
		}
		public float ShapeLength { get { return InternalGetShapeLength(); } set { InternalSetShapeLength(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setShapeHeight(HandleRef self, float height);
		protected void InternalSetShapeHeight(float height) {
			LightProj_setShapeHeight(self, height);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getShapeHeight(HandleRef self);
		protected float InternalGetShapeHeight() {
			return LightProj_getShapeHeight(self);
		}
		public float ShapeHeight { get { return InternalGetShapeHeight(); } set { InternalSetShapeHeight(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setFov(HandleRef self, float fov);
		protected void InternalSetFov(float fov) {
			LightProj_setFov(self, fov);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getFov(HandleRef self);
		protected float InternalGetFov() {
			return LightProj_getFov(self);
		}
		/// <summary>
		/// Fov is also one of the values given at construction; this property reads and changes it
		/// afterwards.
		/// </summary>
		public float Fov { get { return InternalGetFov(); } set { InternalSetFov(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setZNear(HandleRef self, float znear);
		protected void InternalSetZNear(float znear) {
			LightProj_setZNear(self, znear);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getZNear(HandleRef self);
		protected float InternalGetZNear() {
			return LightProj_getZNear(self);
		}
		public float ZNear { get { return InternalGetZNear(); } set { InternalSetZNear(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setPenumbra(HandleRef self, float penumbra);
		protected void InternalSetPenumbra(float penumbra) {
			LightProj_setPenumbra(self, penumbra);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightProj_getPenumbra(HandleRef self);
		protected float InternalGetPenumbra() {
			return LightProj_getPenumbra(self);
		}
		public float Penumbra { get { return InternalGetPenumbra(); } set { InternalSetPenumbra(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setIESRelativeToFov(HandleRef self, [MarshalAs(UnmanagedType.U1)]bool fov);
		protected void InternalSetIESRelativeToFov(bool fov) {
			LightProj_setIESRelativeToFov(self, fov);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightProj_isIESRelativeToFov(HandleRef self);
		protected bool InternalIsIESRelativeToFov() {
			return LightProj_isIESRelativeToFov(self);
		}
		public bool IESRelativeToFov { get { return InternalIsIESRelativeToFov(); } set { InternalSetIESRelativeToFov(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_getShadowDepthRange(HandleRef self, out vec2 ret);
		protected vec2 InternalGetShadowDepthRange() {
			// Left uninitialized on purpose; the out parameter requires the native call to write
			// it before it is returned.
			vec2 tmp;
			LightProj_getShadowDepthRange(self, out tmp);
			return tmp;
		}
		/// <summary>
		/// Read-only, so it has no setter and each read calls the native code again.
		/// </summary>
		public vec2 ShadowDepthRange { get { return InternalGetShadowDepthRange(); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_getProjection(HandleRef self, out mat4 ret);
		protected mat4 InternalGetProjection() {
			mat4 tmp;
			LightProj_getProjection(self, out tmp);
			return tmp;
		}
		/// <summary>
		/// Read-only. Each access produces a new result from the native side, so cache it locally
		/// when it is used several times in one frame.
		/// </summary>
		public mat4 Projection { get { return InternalGetProjection(); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		protected void InternalSetTexturePath(string path) {
			LightProj_setTexturePath(self, path);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string LightProj_getTexturePath(HandleRef self);
		protected string InternalGetTexturePath() {
			return LightProj_getTexturePath(self);
		}
		public string TexturePath { get { return InternalGetTexturePath(); } set { InternalSetTexturePath(value); } }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightProj_setTextureImage(HandleRef self, HandleRef image, [MarshalAs(UnmanagedType.U1)]bool dynamic);
		/// <summary>
		/// Converts the Image wrapper to its handle with Image.GetSelf and returns the native int
		/// result unchanged; `dynamic` defaults to false.
		/// </summary>
		public int SetTextureImage(Image image, bool dynamic = false) {
			return LightProj_setTextureImage(self, Dravorix.Image.GetSelf(image), dynamic);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightProj_getTextureImage(HandleRef self, HandleRef image);
		/// <summary>
		/// The caller supplies the Image that receives the data; the native int result is returned
		/// as is.
		/// </summary>
		public int GetTextureImage(Image image) {
			return LightProj_getTextureImage(self, Dravorix.Image.GetSelf(image));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightProj_setTexture(HandleRef self, HandleRef texture);
		protected void InternalSetTexture(Dravorix.Texture texture) {
			// Texture.GetSelf turns the wrapper into the HandleRef the native setter expects.
			LightProj_setTexture(self, Dravorix.Texture.GetSelf(texture));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightProj_getTexture(HandleRef self);
		protected Dravorix.Texture InternalGetTexture() {
			IntPtr ptr = LightProj_getTexture(self);
			// A zero pointer becomes null. Otherwise a new Texture wrapper is built on every call,
			// so two reads give different managed objects for the same native texture.
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		/// <summary>
		/// Because the getter builds a new wrapper each time, compare textures by native pointer,
		/// not by managed reference.
		/// </summary>
		public Dravorix.Texture Texture { get { return InternalGetTexture(); } set { InternalSetTexture(value); } }
 
	}
}
