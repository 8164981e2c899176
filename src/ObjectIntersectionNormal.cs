/*
 * Extends the base intersection handle with a surface normal. Each override sends its call to an
 * ObjectIntersectionNormal_* entry point instead of the base one. The self handle, disposal,
 * operators and hashing all come unchanged from the base class. The public constructor creates a
 * native object of this kind, and the internal one wraps a pointer that already exists.
 */
using System.Runtime.InteropServices;
using System;

namespace Dravorix
{
	public class ObjectIntersectionNormal : ObjectIntersection
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ObjectIntersectionNormal_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersectionNormal_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ObjectIntersectionNormal_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersectionNormal_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersectionNormal_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersectionNormal_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersectionNormal_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersectionNormal_deleteForcePtr(HandleRef self);

	/// <summary>
	/// Only stores the handle through the base constructor; no native object is created.
	/// </summary>
	internal ObjectIntersectionNormal(IntPtr ptr) : base(ptr) {
	}

		/// <summary>
		/// Callers that reach GetPtr through a base-typed reference still get this entry point,
		/// because the method is virtual.
		/// </summary>
		public override IntPtr GetPtr() {
			return ObjectIntersectionNormal_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return ObjectIntersectionNormal_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return ObjectIntersectionNormal_isNullPtr(self); }
		}

		public override void DeleteLater() {
			ObjectIntersectionNormal_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return ObjectIntersectionNormal_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			ObjectIntersectionNormal_deleteForcePtr(self);
		}

		private bool disposed = false;

		/// <summary>
		/// Chosen only when the argument is statically typed ObjectIntersectionNormal; == and
		/// Equals(object) go through the base overload and the base getPtr entry point.
		/// </summary>
		public bool Equals(ObjectIntersectionNormal other) {
			if(((object)other) == null) return false;
			else return ObjectIntersectionNormal_getPtr(self) == ObjectIntersectionNormal_getPtr(other.self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersectionNormal_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectIntersectionNormal_isOwner(HandleRef self);

		protected override void SetOwner(bool owner) {
			ObjectIntersectionNormal_setOwner(self, owner);
		}

		/// <summary>
		/// As in the base class, any positive native result means owner.
		/// </summary>
		protected override bool GetOwner() {
			return ObjectIntersectionNormal_isOwner(self) > 0;
		}

		/// <summary>
		/// Overridden so that reads and writes of Owner through a base-typed reference reach this
		/// class's native entry points.
		/// </summary>
		public override bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectIntersectionNormal_create();
		/// <summary>
		/// Allocates a native normal intersection and passes the pointer to the internal
		/// constructor, which forwards it to the base.
		/// </summary>
		public ObjectIntersectionNormal() : this(ObjectIntersectionNormal_create()) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersectionNormal_setNormal(HandleRef self, in vec3 normal);
		protected void InternalSetNormal(in vec3 normal) {
			ObjectIntersectionNormal_setNormal(self, in normal);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersectionNormal_getNormal(HandleRef self, out vec3 ret);
		protected vec3 InternalGetNormal() {
			vec3 ret;
			ObjectIntersectionNormal_getNormal(self, out ret);
			return ret;
		}
		/// <summary>
		/// Returns a struct copy filled through an out pointer; to change the stored normal, assign
		/// a whole new vec3 back to this property.
		/// </summary>
		public vec3 Normal {
			get { return InternalGetNormal(); }
			set { InternalSetNormal(value); }
		}
	}
}
