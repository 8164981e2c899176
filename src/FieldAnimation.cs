using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Animation field. You can use this field to synchronously change animation parameters of meshes and plants placed within its bounds.
	/// </summary>
	public class FieldAnimation : Field
	{
		/// <summary>
		/// Every import binds to the same native library by name with the Cdecl convention. An
		/// entry point name that does not match an exported symbol fails on its first call, not
		/// when the library loads.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldAnimation_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldAnimation_getPtr(HandleRef self);

		/// <summary>
		/// The native bool is marshaled as one byte (I1). Without this attribute the default
		/// four-byte BOOL marshaling would apply to the return value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldAnimation_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldAnimation_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldAnimation_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_deleteForcePtr(HandleRef self);

		/// <summary>
		/// The size is passed by readonly reference, so the native side receives a pointer to the
		/// caller's vec3.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FieldAnimation_create(in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setEllipse(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool ellipse);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool FieldAnimation_isEllipse(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setSize(HandleRef self, in vec3 size);

		/// <summary>
		/// The native side writes the result through ret. The managed wrapper then hands it back by
		/// value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_getSize(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setAttenuation(HandleRef self, float attenuation);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldAnimation_getAttenuation(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setStem(HandleRef self, float stem);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldAnimation_getStem(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setLeaf(HandleRef self, float leaf);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldAnimation_getLeaf(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setAnimationScale(HandleRef self, float scale);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float FieldAnimation_getAnimationScale(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_setWind(HandleRef self, in vec3 wind);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void FieldAnimation_getWind(HandleRef self, out vec3 ret);

		private bool disposed = false;
		/// <summary>
		/// Wraps a native pointer that already exists. The public constructor reaches this after
		/// the native create call returns.
		/// </summary>
		internal FieldAnimation(IntPtr ptr) : base(ptr)
		{
		}
		/// <summary>
		/// Asks native code for the pointer each time instead of returning a stored value, so the
		/// result matches what the engine currently holds.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return FieldAnimation_getPtr(self);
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
				return FieldAnimation_isValidPtr(self);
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
				return FieldAnimation_isNullPtr(self);
			}
		}
		/// <summary>
		/// Sets the object as ready to be deleted by the engine when all the objects
		/// referencing it are deleted.
		/// 
		/// </summary>
		public override void DeleteLater()
		{
			FieldAnimation_deleteLaterPtr(self);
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
				return FieldAnimation_isDeletedPtr(self);
			}
		}
		/// <summary>
		/// Destroys this object immediately.
		/// 
		/// </summary>
		public override void DeleteForce()
		{
			FieldAnimation_deleteForcePtr(self);
		}
		/// <summary>
		/// Equality means native object identity: two wrappers are equal when they resolve to the
		/// same native pointer. A null argument returns false without any native call.
		/// </summary>
		public bool Equals(FieldAnimation other)
		{
			if(other == null) return false;
			// Both sides go through the native getter, so separate wrappers around the same engine
			// object still compare equal.
			return FieldAnimation_getPtr(self) == FieldAnimation_getPtr(other.self);
		}
		/// <summary>
		/// Constructor.
		/// 
		/// </summary>
		/// <param name="size">Initial size in meters.</param>
		public FieldAnimation(vec3 size)
			: this(FieldAnimation_create(in size))
		{
		}
		protected void InternalSetEllipse(bool ellipse)
		{
			FieldAnimation_setEllipse(self, ellipse);
		}
		protected bool InternalIsEllipse()
		{
			return FieldAnimation_isEllipse(self);
		}
		/// <summary>
		/// Each property reads from or writes to the native object on every access. Nothing is
		/// cached in managed memory, so every read costs one native call.
		/// </summary>
		public bool Ellipse { get => InternalIsEllipse(); set => InternalSetEllipse(value); }
		protected void InternalSetSize(in vec3 size)
		{
			FieldAnimation_setSize(self, in size);
		}
		protected vec3 InternalGetSize()
		{
			vec3 tmp;
			// The out parameter requires the native call to fill tmp before it is returned.
			FieldAnimation_getSize(self, out tmp);
			return tmp;
		}
		public vec3 Size { get => InternalGetSize(); set => InternalSetSize(in value); }
		protected void InternalSetAttenuation(float attenuation)
		{
			FieldAnimation_setAttenuation(self, attenuation);
		}
		protected float InternalGetAttenuation()
		{
			return FieldAnimation_getAttenuation(self);
		}
		public float Attenuation { get => InternalGetAttenuation(); set => InternalSetAttenuation(value); }
		protected void InternalSetStem(float stem)
		{
			FieldAnimation_setStem(self, stem);
		}
		protected float InternalGetStem()
		{
			return FieldAnimation_getStem(self);
		}
		public float Stem { get => InternalGetStem(); set => InternalSetStem(value); }
		protected void InternalSetLeaf(float leaf)
		{
			FieldAnimation_setLeaf(self, leaf);
		}
		protected float InternalGetLeaf()
		{
			return FieldAnimation_getLeaf(self);
		}
		public float Leaf { get => InternalGetLeaf(); set => InternalSetLeaf(value); }
		protected void InternalSetAnimationScale(float scale)
		{
			FieldAnimation_setAnimationScale(self, scale);
		}
		protected float InternalGetAnimationScale()
		{
			return FieldAnimation_getAnimationScale(self);
		}
		public float AnimationScale { get => InternalGetAnimationScale(); set => InternalSetAnimationScale(value); }
		protected void InternalSetWind(in vec3 wind)
		{
			FieldAnimation_setWind(self, in wind);
		}
		protected vec3 InternalGetWind()
		{
			vec3 tmp;
			FieldAnimation_getWind(self, out tmp);
			return tmp;
		}
		/// <summary>
		/// Wind is a vec3, so one value carries both direction and magnitude.
		/// </summary>
		public vec3 Wind { get => InternalGetWind(); set => InternalSetWind(in value); }
	}
}
