using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Height field. You can use this field add/subtract height to/from the terrain within its bounds.
	/// </summary>
	public partial class FieldHeight : Field
	{
		/// <summary>
		/// Enumeration of the all possible blending modes. 
		/// </summary>
		public const int BLEND_ADDITIVE = 0; // Additive blending.
		/// <summary>
		/// Enumeration of the all possible blending modes. 
		/// </summary>
		public const int BLEND_MULTIPLICATIVE = 1; // Multiplicative blending.

		/// <summary>
		/// These imports follow the same pattern as the animation field, but under their own entry
		/// point names. The shared lifecycle calls are not interchangeable between the two types.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldHeight_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldHeight_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldHeight_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldHeight_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldHeight_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldHeight_create();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setSize(HandleRef self, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_getSize(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setAttenuation(HandleRef self, float attenuation);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldHeight_getAttenuation(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setPower(HandleRef self, float power);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldHeight_getPower(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setOrder(HandleRef self, int order);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldHeight_getOrder(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setBlendMode(HandleRef self, int mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldHeight_getBlendMode(HandleRef self);

		/// <summary>
		/// The path crosses the boundary through the UTF8 custom marshaler in both directions, so
		/// non-ASCII characters in a path keep their encoding.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string FieldHeight_getTexturePath(HandleRef self);

		/// <summary>
		/// Success is reported as an int, 1 or 0, rather than a marshaled bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldHeight_setTextureImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int FieldHeight_getTextureImage(HandleRef self, HandleRef image);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldHeight_setTexture(HandleRef self, HandleRef texture);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldHeight_getTexture(HandleRef self);

		private bool disposed = false;
		/// <summary>
		/// Wraps an existing native pointer. The public parameterless constructor reaches this
		/// after FieldHeight_create returns.
		/// </summary>
		internal FieldHeight(IntPtr ptr) : base(ptr)
		{
		}
		public override IntPtr GetPtr()
		{
			return FieldHeight_getPtr(self);
		}

		/// <summary>
		/// Indicates whether the pointer of the object is valid and no deletion
		/// was registered by engine. Consider this method as a part of NULL-check as
		/// it's checks that the object currently exists, but not that it was not deleted
		/// some time ago.
		/// 
		/// </summary>
		/// <value> <b>true</b> if the pointer of this object is valid; otherwise, <b>false</b>.</value>
		public override bool IsValidPtr
		{
			get
			{
				return FieldHeight_isValidPtr(self);
			}
		}
		/// <summary>
		/// Indicates whether the pointer of the object is nullptr
		/// This check is cross-casts and base-casts safe
		/// 
		/// </summary>
		/// <value> <b>true</b> if the pointer of this object is nullptr; otherwise, <b>false</b>.</value>
		public override bool IsNullPtr
		{
			get
			{
				return FieldHeight_isNullPtr(self);
			}
		}
		/// <summary>
		/// Sets the object as ready to be deleted by the engine when all the objects
		/// referencing it are deleted.
		/// 
		/// </summary>
		public override void DeleteLater()
		{
			FieldHeight_deleteLaterPtr(self);
		}
		/// <summary>
		/// Checks if the object was destroyed in the engine core and hence should not be used.
		/// If DeleteLater was scheduled for the object, but it still wasn't destroyed this method
		/// will return <b>true</b>.
		/// 
		/// </summary>
		/// <value> <b>true</b> if the class is destroyed in the engine core; otherwise, <b>false</b>.</value>
		public override bool IsDeleted
		{
			get
			{
				return FieldHeight_isDeletedPtr(self);
			}
		}
		/// <summary>
		/// Destroys this object immediately.
		/// 
		/// </summary>
		public override void DeleteForce()
		{
			FieldHeight_deleteForcePtr(self);
		}
		/// <summary>
		/// Compares by native pointer, as FieldAnimation does. A null argument returns false
		/// without calling native code.
		/// </summary>
		public bool Equals(FieldHeight other)
		{
			if(other == null) return false;
			return FieldHeight_getPtr(self) == FieldHeight_getPtr(other.self);
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public FieldHeight()
			: this(FieldHeight_create())
		{
		}
		protected void InternalSetSize(in vec3 size)
		{
			FieldHeight_setSize(self, in size);
		}
		protected vec3 InternalGetSize()
		{
			vec3 tmp;
			FieldHeight_getSize(self, out tmp);
			return tmp;
		}
		public vec3 Size { get => InternalGetSize(); set => InternalSetSize(in value); }
		protected void InternalSetAttenuation(float attenuation)
		{
			FieldHeight_setAttenuation(self, attenuation);
		}
		protected float InternalGetAttenuation()
		{
			return FieldHeight_getAttenuation(self);
		}
		public float Attenuation { get => InternalGetAttenuation(); set => InternalSetAttenuation(value); }
		protected void InternalSetPower(float power)
		{
			FieldHeight_setPower(self, power);
		}
		protected float InternalGetPower()
		{
			return FieldHeight_getPower(self);
		}
		public float Power { get => InternalGetPower(); set => InternalSetPower(value); }
		protected void InternalSetOrder(int order)
		{
			FieldHeight_setOrder(self, order);
		}
		protected int InternalGetOrder()
		{
			return FieldHeight_getOrder(self);
		}
		/// <summary>
		/// Order is passed through as a plain int, with no range check on the managed side.
		/// </summary>
		public int Order { get => InternalGetOrder(); set => InternalSetOrder(value); }
		/// <summary>
		/// The mode is meant to be BLEND_ADDITIVE (0) or BLEND_MULTIPLICATIVE (1). No managed check
		/// rejects other integers.
		/// </summary>
		protected void InternalSetBlendMode(int mode)
		{
			FieldHeight_setBlendMode(self, mode);
		}
		protected int InternalGetBlendMode()
		{
			return FieldHeight_getBlendMode(self);
		}
		public int BlendMode { get => InternalGetBlendMode(); set => InternalSetBlendMode(value); }
		protected void InternalSetTexturePath(string path)
		{
			FieldHeight_setTexturePath(self, path);
		}
		protected string InternalGetTexturePath()
		{
			return FieldHeight_getTexturePath(self);
		}
		/// <summary>
		/// Each get of TexturePath makes a fresh native call and a fresh UTF8 conversion into a new
		/// managed string.
		/// </summary>
		public string TexturePath { get => InternalGetTexturePath(); set => InternalSetTexturePath(value); }
			///<param name="image">Height texture image.</param>
			///<returns>1 if the image has been loaded successfully; otherwise, 0.</returns>
		public int SetTextureImage(Image image)
		{
			// Image.GetSelf turns the managed wrapper into the handle that native code expects.
			// The return value is 1 when loading succeeds and 0 when it fails.
			return FieldHeight_setTextureImage(self, Image.GetSelf(image));
		}
		///<param name="image">Buffer to receive the image of the height texture.</param>
		///<returns>1 if the image of the height texture has been received successfully; otherwise, 0.</returns>
		public int GetTextureImage(Image image)
		{
			// The caller supplies the Image to be filled. The method writes into that image
			// instead of allocating a new one, and returns 1 or 0.
			return FieldHeight_getTextureImage(self, Image.GetSelf(image));
		}
		protected void InternalSetTexture(Texture texture)
		{
			// The texture is passed as its native handle through Texture.GetSelf, in the same way
			// SetTextureImage passes an image.
			FieldHeight_setTexture(self, Dravorix.Texture.GetSelf(texture));
		}
		protected Texture InternalGetTexture()
		{
			IntPtr ptr = FieldHeight_getTexture(self);
			return ptr == IntPtr.Zero ? null : new Dravorix.Texture(ptr);
		}
		/// <summary>
		/// Texture
		/// </summary>
		public Texture Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }
	}
}
