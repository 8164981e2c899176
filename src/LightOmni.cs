/*
 * Wraps a native omni light for managed code by forwarding every member to a cdecl entry point in
 * the native wrapper library, always passing the inherited `self` handle. Construction goes
 * through `LightOmni_create`, whose returned pointer is handed to the internal pointer constructor
 * and then to the base class. Each public property pairs with protected `Internal` get/set methods
 * that call straight into native code, so no value is cached on the managed side and every read or
 * write crosses the boundary. Texture reads wrap the returned native pointer in a fresh managed
 * object, or give null when the pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class LightOmni : Light
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightOmni_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_dtor(HandleRef self);

		/// <summary>
		/// The lifecycle queries take a `HandleRef` rather than a bare pointer, so the managed
		/// wrapper stays reachable by the garbage collector until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightOmni_getPtr(HandleRef self);
		/// <summary>
		/// The bool results are marshaled as `U1`, a one-byte value. Without it, the default
		/// marshaling would read a four-byte Win32 `BOOL` and could misread the native result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightOmni_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightOmni_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightOmni_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_deleteForcePtr(HandleRef self);

		/// <summary>
		/// `color` is passed by reference through `in`, without a copy on the managed call. `name`
		/// goes through the UTF-8 custom marshaler, so non-ASCII names reach native code as UTF-8
		/// bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightOmni_create(in vec4 color, float attenuation_distance, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] String name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setAttenuationDistance(HandleRef self, float distance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightOmni_getAttenuationDistance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setShapeRadius(HandleRef self, float radius);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightOmni_getShapeRadius(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setShapeLength(HandleRef self, float length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightOmni_getShapeLength(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setShapeHeight(HandleRef self, float height);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightOmni_getShapeHeight(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setShapeType(HandleRef self, Light.SHAPE type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Light.SHAPE LightOmni_getShapeType(HandleRef self);
		/// <summary>
		/// The native side writes the result into the `out` struct rather than returning it. The
		/// same pattern is used for the shadow depth range below.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_getSize(HandleRef self, [Out] out vec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_getShadowDepthRange(HandleRef self, [Out] out vec2 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] String path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string LightOmni_getTexturePath(HandleRef self);
		/// <summary>
		/// `dynamic` is marshaled as a one-byte bool to match the native signature. The int result
		/// is passed back unchanged to the public `SetTextureImage`.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightOmni_setTextureImage(HandleRef self, HandleRef image, [MarshalAs(UnmanagedType.U1)] bool dynamic);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightOmni_getTextureImage(HandleRef self, HandleRef image);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setTexture(HandleRef self, HandleRef texture);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightOmni_getTexture(HandleRef self);
		/// <summary>
		/// `side` and `enable` cross as plain ints. No range check or bool conversion happens on
		/// the managed side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightOmni_setShadowSideEnabled(HandleRef self, int side, int enable);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int LightOmni_isShadowSideEnabled(HandleRef self, int side);

		private bool disposed = false;

		/// <summary>
		/// Every wrapper instance ends up here: the public constructor passes the pointer from
		/// `LightOmni_create`, and other code can wrap an existing native light directly.
		/// </summary>
		internal LightOmni(IntPtr ptr) : base(ptr)
		{
		}


		/// <summary>
		/// Returns the raw native pointer, which `Equals` uses to decide identity.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return LightOmni_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get
			{
				return LightOmni_isValidPtr(self);
			}
		}

		public override bool IsNullPtr
		{
			get
			{
				return LightOmni_isNullPtr(self);
			}
		}

		public override void DeleteLater()
		{
			LightOmni_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get
			{
				return LightOmni_isDeletedPtr(self);
			}
		}

		public override void DeleteForce()
		{
			LightOmni_deleteForcePtr(self);
		}

		/// <summary>
		/// Equality is by native object, not by managed reference: two separate wrapper instances
		/// around the same native light compare equal because their `LightOmni_getPtr` results
		/// match. A null argument gives false.
		/// </summary>
		public bool Equals(LightOmni other)
		{
			if(other == null) return false;
			else return LightOmni_getPtr(self) == LightOmni_getPtr(other.self);
		}

		// Constructor
		public LightOmni(vec4 color, float attenuation_distance, string name = null) : this (LightOmni_create(in color, attenuation_distance, name))
		{
		}

		/// <summary>
		/// The protected `Internal` accessors let derived classes reach the native calls directly.
		/// The public property below only forwards to them.
		/// </summary>
		protected void InternalSetAttenuationDistance(float distance)
		{
			LightOmni_setAttenuationDistance(self, distance);
		}

		protected float InternalGetAttenuationDistance()
		{
			return LightOmni_getAttenuationDistance(self);
		}

		/// Attenuation distance (in units).
		public float AttenuationDistance
		{
			// Each get is a native call. Reading the property twice in a row makes two calls and
			// can return different values if native code changed the light in between.
			get { return InternalGetAttenuationDistance(); }
			set { InternalSetAttenuationDistance(value); }
		}

		protected void InternalSetShapeRadius(float radius)
		{
			LightOmni_setShapeRadius(self, radius);
		}

		protected float InternalGetShapeRadius()
		{
			return LightOmni_getShapeRadius(self);
		}

		/// Light shape radius (in units).
		public float ShapeRadius
		{
			get { return InternalGetShapeRadius(); }
			set { InternalSetShapeRadius(value); }
		}

		protected void InternalSetShapeLength(float length)
		{
			LightOmni_setShapeLength(self, length);
		}

		protected float InternalGetShapeLength()
		{
			return LightOmni_getShapeLength(self);
		}

		/// Light shape length (in units).
		public float ShapeLength
		{
			get { return InternalGetShapeLength(); }
			set { InternalSetShapeLength(value); }
		}

		protected void InternalSetShapeHeight(float height)
		{
			LightOmni_setShapeHeight(self, height);
		}

		protected float InternalGetShapeHeight()
		{
			return LightOmni_getShapeHeight(self);
		}

		/// Light shape height (in units).
		public float ShapeHeight
		{
			get { return InternalGetShapeHeight(); }
			set { InternalSetShapeHeight(value); }
		}

		protected void InternalSetShapeType(Light.SHAPE type)
		{
			LightOmni_setShapeType(self, type);
		}

		protected Light.SHAPE InternalGetShapeType()
		{
			return LightOmni_getShapeType(self);
		}

		/// Light shape type.
		public Light.SHAPE ShapeType
		{
			get { return InternalGetShapeType(); }
			set { InternalSetShapeType(value); }
		}

		/// <summary>
		/// `retval` is left unset in C# because the `out` parameter obliges the call to assign it.
		/// The native function fills all three components.
		/// </summary>
		protected vec3 InternalGetSize()
		{
			vec3 retval;
			LightOmni_getSize(self, out retval);
			return retval;
		}

		/// Read-only property. Light size (bounding) box dimensions (in units).
		public vec3 Size
		{
			get { return InternalGetSize(); }
		}

		protected vec2 InternalGetShadowDepthRange()
		{
			// Works like `InternalGetSize`, but fills a `vec2` whose X holds the minimum and Y the
			// maximum of the range.
			vec2 retval;
			LightOmni_getShadowDepthRange(self, out retval);
			return retval;
		}

		/// Read-only property. Returns a vector containing minimum and maximum values (X and Y, respectively) of the depth range between camera and light source. The minimum value defines the depth range part occupied by geometry near to the camera. The maximum value defines the depth range part occupied by geometry far from the camera.
		public vec2 ShadowDepthRange
		{
			get { return InternalGetShadowDepthRange(); }
		}

		/// <summary>
		/// The path is converted to UTF-8 on the way in. The getter converts the native UTF-8
		/// string back into a managed string on every read.
		/// </summary>
		protected void InternalSetTexturePath(string path)
		{
			LightOmni_setTexturePath(self, path);
		}

		protected string InternalGetTexturePath()
		{
			return LightOmni_getTexturePath(self);
		}

		/// Light texture path
		public string TexturePath
		{
			get { return InternalGetTexturePath(); }
			set { InternalSetTexturePath(value); }
		}

		/// <summary>
		/// `Image.GetSelf` turns the managed image into the handle the native call expects.
		/// `dynamic` defaults to false when the caller omits it.
		/// </summary>
		public int SetTextureImage(Image image, bool dynamic = false)
		{
			return LightOmni_setTextureImage(self, Image.GetSelf(image), dynamic);
		}

		/// <summary>
		/// The caller supplies the `Image` object, which is passed by handle so the native side can
		/// fill it. Only the native int result comes back as the return value.
		/// </summary>
		public int GetTextureImage(Image image)
		{
			return LightOmni_getTextureImage(self, Image.GetSelf(image));
		}

		protected void InternalSetTexture(Texture texture)
		{
			// The texture is passed by handle obtained from `Texture.GetSelf`, so the native light
			// refers to the same native texture object as the caller.
			LightOmni_setTexture(self, Dravorix.Texture.GetSelf(texture));
		}

		protected Texture InternalGetTexture()
		{
			// A zero pointer means no texture is set and maps to null. Otherwise a new `Texture`
			// wrapper is built on each read, so two reads give different managed objects for the
			// same native texture.
			IntPtr ptr = LightOmni_getTexture(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}

		/// Texture that represents a light source.
		public Texture Texture
		{
			get { return InternalGetTexture(); }
			set { InternalSetTexture(value); }
		}

		/// <summary>
		/// Passes `side` and `enable` through unchanged. Any check on which side numbers are valid,
		/// or how `enable` is read, happens in native code.
		/// </summary>
		public void SetShadowSideEnabled(int side, int enable)
		{
			LightOmni_setShadowSideEnabled(self, side, enable);
		}

		public int IsShadowSideEnabled(int side)
		{
			// Returns the native int as is, without converting it to a bool. Callers must read the
			// number themselves.
			return LightOmni_isShadowSideEnabled(self, side);
		}
	}
}
